/*
 * Per-category threat actions. Failed is 0, so it is the default.
 */
namespace DataModel.Settings.ScanControl
{
    public enum ThreatCategoryAction
    {
        Delete = 1,
        Failed = 0,
        Ignore = 2,
        Quarantine = 3,
        ReportOnly = 4
    }
}
