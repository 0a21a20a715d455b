/*
 * Two adapter media, numbered from 1: Ethernet and Ras.
 */
namespace DataModel.Settings.Firewall.Adapter
{
    public enum AdapterMedium
    {
        Ethernet = 1,
        Ras = 2
    }
}
