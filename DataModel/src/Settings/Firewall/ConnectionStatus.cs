/*
 * Connection states numbered 1 to 10. Connect states are 4 to 7, with outbound on 4–5 and inbound
 * on 6–7; teardown states are 8 to 10.
 */
namespace DataModel.Settings.Firewall
{
    public enum ConnectionStatus
    {
        ConnectedIn = 7,
        ConnectedOut = 5,
        ConnectingIn = 6,
        ConnectingOut = 4,
        Created = 1,
        Disconnected = 10,
        Disconnecting = 8,
        IsClosing = 9,
        Listening = 3,
        Sending = 2

    }
}
