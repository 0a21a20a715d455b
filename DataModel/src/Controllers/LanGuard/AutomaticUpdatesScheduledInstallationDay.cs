/*
 * Values 0 to 7 are cast by value to ScheduledInstallationDay, whose day order matches.
 */
namespace DataModel.Controllers.LanGuard {
    public enum AutomaticUpdatesScheduledInstallationDay {
      EveryDay,
      Sunday,
      Monday,
      Tuesday,
      Wednesday,
      Thursday,
      Friday,
      Saturday
    }
}
