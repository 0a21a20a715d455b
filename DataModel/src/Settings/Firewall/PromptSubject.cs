/*
 * Sources of a prompt's answer; None is 0, the default.
 */
namespace DataModel.Settings.Firewall
{
    public enum PromptSubject
    {
        None = 0,
        Policy = 3,
        Timeout = 2,
        User = 1
    }
}
