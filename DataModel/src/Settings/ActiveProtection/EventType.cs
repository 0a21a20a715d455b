/*
 * Ways an event is handled. Unspecified is 0, so it is the default.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum EventType
    {
        AutoProcess = 3,
        Notify = 2,
        Prompt = 1,
        Unspecified = 0
    }
}
