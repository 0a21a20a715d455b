/*
 * Rule categories numbered 0 to 9 with no gaps; Application is 0, so it is the default.
 */
namespace DataModel.Model.Settings.Firewall
{
    public enum ClientRuleType
    {
        Adapter = 7,
        Advanced = 3,
        Application = 0,
        ChangeSetting = 9,
        Hips = 6,
        Ids = 5,
        Network = 2,
        Port = 1,
        Pup = 8,
        WebFilter = 4
    }
}
