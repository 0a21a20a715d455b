/*
 * Quarantine outcomes. Unspecified is 0, so an unset value reads as Unspecified.
 */
namespace Models.Settings.ActiveProtection
{
    public enum QuarantineResultCode
    {
        Failure = 2,
        RebootNeeded = 3,
        Success = 1,
        Unspecified = 0
    }
}
