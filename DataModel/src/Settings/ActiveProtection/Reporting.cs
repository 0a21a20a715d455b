/*
 * Reporting levels. Value 3 is unused, and None is 0, the default.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum Reporting
    {
        All = 4,
        AllButWhitelisted = 5,
        Blocked = 2,
        ErrorsOnly = 1,
        None = 0
    }
}
