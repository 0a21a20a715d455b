/*
 * Authority ranks from None (0) up to High (3), in numeric order.
 */
namespace DataModel.Settings.Firewall.Hips
{
    public enum HipsRuleAuthority
    {
        High = 3,
        Low = 1,
        Medium = 2,
        None = 0
    }
}
