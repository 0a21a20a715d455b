/*
 * Sources of knowledge about an item. Unspecified is 0, so it is the default.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum Authority
    {
        Unknown = 3,
        Unspecified = 0,
        UserKnown = 1,
        ZenvivioKnown = 2
    }
}
