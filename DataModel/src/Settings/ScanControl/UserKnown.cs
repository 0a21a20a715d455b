/*
 * Known-status labels. Plain KnownGood and KnownBad are 1–2, and the User-prefixed labels take -1
 * and 0 to 5.
 */
namespace DataModel.Settings.ScanControl
{
    public enum UserKnown
    {
        KnownBad = 2,
        KnownGood = 1,
        UserKnownBad = 5,
        UserKnownGood = 4,
        UserKnownSuspicious = 3,
        UserKnownUnknown = 0,
        UserKnownUnspecified = (-1)
    }
}
