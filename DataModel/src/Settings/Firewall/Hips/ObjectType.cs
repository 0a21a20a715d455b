/*
 * Object kinds matching the separate ProcessAccess and ThreadAccess flag sets.
 */
namespace DataModel.Settings.Firewall.Hips
{
    public enum ObjectType
    {
        Process = 0,
        Thread = 1,
        Unspecified = 0
    }
}
