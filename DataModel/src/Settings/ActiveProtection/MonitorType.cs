/*
 * Monitored resource kinds: registry, file or process. Unspecified is 0.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum MonitorType
    {
        File = 2,
        Process = 3,
        Registry = 1,
        Unspecified = 0
    }
}
