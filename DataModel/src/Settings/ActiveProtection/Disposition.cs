/*
 * Outcomes for a handled item. Unspecified is 0, so it is the default.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum Disposition
    {
        Allowed = 1,
        Blocked = 2,
        Quarantined = 3,
        Unspecified = 0
    }
}
