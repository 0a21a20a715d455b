/*
 * Values 0 to 4 are cast by value to NotificationLevel, which names no 3.
 */
namespace DataModel.Controllers.LanGuard {
    public enum AutomaticUpdatesNotificationLevel {
      NotConfigured,
      Disabled,
      NotifyBeforeDownload,
      NotifyBeforeInstallation,
      ScheduledInstallation,
    }
}
