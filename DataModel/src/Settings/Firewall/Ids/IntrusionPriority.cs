/*
 * Intrusion priorities rise from Low (0) to High (2).
 */
namespace DataModel.Settings.Firewall.Ids
{
    public enum IntrusionPriority
    {
        High = 2,
        Low = 0,
        Medium = 1
    }
}
