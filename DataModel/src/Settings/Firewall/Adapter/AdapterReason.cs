/*
 * Reasons for an adapter change, with values 1 to 6; NoChange is 9.
 */
namespace DataModel.Settings.Firewall.Adapter
{
    public enum AdapterReason
    {
        AllowedRas = 3,
        ModifiedEthernet = 5,
        ModifiedRas = 2,
        NewEthernet = 4,
        NewNetwork = 6,
        NewRas = 1,
        NoChange = 9
    }
}
