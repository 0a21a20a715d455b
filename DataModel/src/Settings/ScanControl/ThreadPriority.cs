/*
 * Thread priorities whose values match the Win32 thread priority constants, from Idle (-15) to
 * TimeCritical (15).
 */
namespace DataModel.Settings.ScanControl
{
    public enum ThreadPriority
    {
        AboveNormal = 1,
        BelowNormal = -1,
        Highest = 2,
        Idle = -15,
        Lowest = -2,
        Normal = 0,
        TimeCritical = 15
    }
}
