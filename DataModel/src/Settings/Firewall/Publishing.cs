/*
 * Ways an event is presented. AutoProcessing is 0, the default.
 */
namespace DataModel.Settings.Firewall
{
    public enum Publishing
    {
        AutoProcessing = 0,
        Notification = 1,
        Prompt = 2
    }
}
