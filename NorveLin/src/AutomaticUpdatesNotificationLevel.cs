/*
 * Named values for how automatic updates notify or act, starting at zero.
 */
namespace NorveLin
{
    public enum AutomaticUpdatesNotificationLevel
    {
        aunlNotConfigured = 0,
        aunlDisabled,
        aunlNotifyBeforeDownload,
        aunlNotifyBeforeInstallation,
        aunlScheduledInstallation
    }
}
