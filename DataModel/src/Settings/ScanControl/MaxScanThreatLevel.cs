/*
 * Lower values mean more severe levels, with Severe at 1; None is -1.
 */
namespace DataModel.Settings.ScanControl
{
    public enum MaxScanThreatLevel
    {
        Elevated = 3,
        High = 2,
        Low = 5,
        Moderate = 4,
        None = -1,
        Severe = 1
    }
}
