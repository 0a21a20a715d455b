/*
 * Scheduled installation days: zero is every day, then Sunday through Saturday as one to seven.
 */
namespace NorveLin
{
    public enum AutomaticUpdatesScheduledInstallationDay
    {
        ausidEveryDay = 0,
        ausidEverySunday,
        ausidEveryMonday,
        ausidEveryTuesday,
        ausidEveryWednesday,
        ausidEveryThursday,
        ausidEveryFriday,
        ausidEverySaturday
    }
}
