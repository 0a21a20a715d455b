namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Members of the AutomaticUpdatesNotificationTypeEnum, which provides values
  /// that indicate the notification level to use for automatic updates.
  /// </summary>
  public enum NotificationLevel {
    /// <summary>
    /// The numbers must match AutomaticUpdatesNotificationLevel because of the cast by number. 3
    /// has no member here.
    /// </summary>
    Disabled = 1,
    NotConfigured = 0,
    BeforeDownload = 2,
    ScheduleInstallation = 4
  }
}
