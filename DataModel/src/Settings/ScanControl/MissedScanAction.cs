/*
 * Responses to a missed scan; DoNothing is 0, the default.
 */
namespace DataModel.Settings.ScanControl
{
    public enum MissedScanAction
    {
        DoNothing = 0,
        PromptUserForQuickScan = 2,
        StartQuickScan = 1
    }
}
