/*
 * Firewall event categories. Network is 0, so it is the default.
 */
namespace DataModel.Settings.Firewall
{
    public enum EventType
    {
        Adapter = 1,
        Ids = 2,
        Network = 0,
        PacketToUnopenedPort = 3
    }
}
