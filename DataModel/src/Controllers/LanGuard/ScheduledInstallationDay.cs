namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Provides names for the scheduled installation days.
  /// </summary>
  public enum ScheduledInstallationDay {
    /// <summary>
    /// This enum lines up by number with AutomaticUpdatesScheduledInstallationDay.
    /// </summary>
    EveryDay = 0,
    EverySunday,
    EveryMonday,
    EveryTuesday,
    EveryWednesday,
    EveryThursday,
    EveryFriday,
    EverySaturday
  }
}
