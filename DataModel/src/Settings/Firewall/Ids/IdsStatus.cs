/*
 * Detection service states. Running is 0, so it is the default.
 */
namespace DataModel.Settings.Firewall.Ids
{
    public enum IdsStatus
    {
        Error = 2,
        Running = 0,
        Stoped = 1
    }
}
