namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Represents Microsoft's Windows Update settings.
  /// </summary>
  public sealed class WindowsUpdateSettings {
    /// <summary>
    /// Casts the notification level and install day across enums with different members and leaves
    /// the install time as given.
    /// </summary>
    public WindowsUpdateSettings(sbyte enabled, 
      AutomaticUpdatesNotificationLevel notificationLevel, 
      sbyte readOnly, sbyte required, 
      AutomaticUpdatesScheduledInstallationDay installDay, 
      int installTime) {
    
      // The cast keeps the number only. NotifyBeforeDownload, 2, becomes BeforeDownload, and
      // NotifyBeforeInstallation, 3, becomes a value with no named member.
      this.NotificationLevel = (NotificationLevel)notificationLevel;
      // Every value other than zero counts as true, so -1 and 1 both give true.
      IsReadOnly = !(0 == readOnly);
      IsRequired = !(0 == required);
      InstallDay = (ScheduledInstallationDay)installDay;
      InstallTime = installTime;
      // Windows Update is disabled when the flag is zero or the level is Disabled, 1. This must
      // run after NotificationLevel is assigned, because it reads that property.
      IsEnabled = enabled != 0 && !(DataModel.Controllers.LanGuard.NotificationLevel.Disabled == this.NotificationLevel);
    }

    /// <summary>
    /// Gets a value indicating that Windows Update is enabled.
    /// </summary>
    public bool IsEnabled { get; private set; }

    /// <summary>
    /// Gets a value indicating that Windows Update is enabled as read-only.
    /// </summary>
    public bool IsReadOnly { get; private set; }

    /// <summary>
    /// Gets a value indicating that Windows Update is required.
    /// </summary>
    public bool IsRequired { get; private set; }

    /// <summary>
    /// This is a cast from AutomaticUpdatesScheduledInstallationDay. Both enums count from EveryDay
    /// = 0, so Sunday, 1, becomes EverySunday.
    /// </summary>
    public ScheduledInstallationDay InstallDay { get; private set; }

    /// <summary>
    /// The value is passed through unchanged, and no unit or range is checked here.
    /// </summary>
    public int InstallTime { get; private set; }

    /// <summary>
    /// Gets the notification level.
    /// </summary>
    public NotificationLevel NotificationLevel { get; private set; }
  }
}
