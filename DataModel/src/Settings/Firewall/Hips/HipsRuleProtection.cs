/*
 * Rule protection states; Disabled is 0, so it is the default.
 */
namespace DataModel.Settings.Firewall.Hips
{
    public enum HipsRuleProtection
    {
        AlwaysEnabled = 2,
        Disabled = 0,
        Enabled = 1
    }
}
