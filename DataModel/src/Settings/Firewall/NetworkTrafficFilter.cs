/*
 * Traffic filtering modes. PermitAll is 0, so it is the default.
 */
namespace DataModel.Settings.Firewall
{
    public enum NetworkTrafficFilter
    {
        DenyAll = 1,
        Filter = 2,
        PermitAll = 0
    }
}
