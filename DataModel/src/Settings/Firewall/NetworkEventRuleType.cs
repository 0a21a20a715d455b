/*
 * Rule kinds behind a network event; Network is 0.
 */
namespace DataModel.Settings.Firewall
{
    public enum NetworkEventRuleType
    {
        Application = 1,
        Filter = 2,
        Network = 0
    }
}
