/*
 * Adapter link states, numbered from 1.
 */
namespace DataModel.Settings.Firewall.Adapter
{
    public enum AdapterStatus
    {
        Connected = 1,
        Disonnected = 2
    }
}
