/*
 * Checks the LanGuard controller: a launched scan must reach ScanComplete with the expected update
 * counts and a results file, and Windows Update settings written through the controller must read
 * back in the data model's terms.
 */
using System.Threading;
using DataModel.Controllers.LanGuard;
using Xunit;
using LanGuardController = Services.Controllers.LanGuard.LanGuard;

[Collection("AV service")]
public class LanGuardTests
{
    private static LanGuardController LanGuard => LanGuardController.Instance;

    [Fact]
    public void ScanRunsToCompleteAndItsCountsAreRead()
    {
        var complete = new ManualResetEventSlim();
        // The handler is attached before LaunchScan so a quick completion is not missed; Wait
        // gives up after 10 seconds, and the assert then fails.
        LanGuard.StateChanged += (s, e) => { if (e.ScannerState == State.ScanComplete) complete.Set(); };
        LanGuard.LaunchScan();
        Assert.True(complete.Wait(10000));
        Assert.Equal(State.ScanComplete, LanGuard.State.State);
        var counts = LanGuard.UpdateCounts;
        Assert.Equal(4u, counts.TotalUpdateCount);
        Assert.Equal(1u, counts.HiddenUpdateCount);
        Assert.Equal(2u, counts.CriticalUpdateCount);
        Assert.True(System.IO.File.Exists(LanGuard.LastScanResultsPath));
    }

    [Fact]
    public void WindowsUpdateSettingsRoundTrip()
    {
        // The settings go in with AutomaticUpdates enum names and come back as NotificationLevel
        // and ScheduledInstallationDay values.
        LanGuard.WindowsUpdateSettings = new WindowsUpdateSettings(1, AutomaticUpdatesNotificationLevel.ScheduledInstallation, 0, 0,
            AutomaticUpdatesScheduledInstallationDay.Tuesday, 3);
        var settings = LanGuard.WindowsUpdateSettings;
        Assert.True(settings.IsEnabled);
        Assert.Equal(NotificationLevel.ScheduleInstallation, settings.NotificationLevel);
        Assert.Equal(ScheduledInstallationDay.EveryTuesday, settings.InstallDay);
        Assert.Equal(3, settings.InstallTime);
    }
}
