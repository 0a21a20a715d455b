/*
 * Checks the HIPS controller singleton: disabling and then enabling must change its State and
 * raise StateChanged in that order, and one simulated event must reach both Publishing and
 * Reporting unchanged and also raise StatisticsChanged.
 */
using System.Collections.Generic;
using DataModel.Controllers.Firewall.Hips;
using Xunit;
using HipsController = Services.Controllers.Firewall.Hips.Hips;

[Collection("AV service")]
public class HipsTests
{
    [Fact]
    public void DisableAndEnableRaiseStateChanged()
    {
        var hips = HipsController.Instance;
        var states = new List<State>();
        hips.StateChanged += (s, e) => states.Add(e.State);
        hips.Disable();
        Assert.Equal(State.StateStopped, hips.State);
        hips.Enable();
        Assert.Equal(State.StateRunning, hips.State);
        // The list records every StateChanged in order, so an extra or reordered event fails this
        // assert.
        Assert.Equal(new[] { State.StateStopped, State.StateRunning }, states.ToArray());
    }

    [Fact]
    public void SimulatedPublishingEventIsPublishedReportedAndChangesStatistics()
    {
        string published = null, reported = null;
        var statisticsChanged = false;
        HipsController.Instance.Publishing += (s, e) => published = e.Event;
        HipsController.Instance.Reporting += (s, e) => reported = e.Event;
        HipsController.Instance.StatisticsChanged += (s, e) => statisticsChanged = true;
        HipsController.Instance.SimulatePublishingEvent("<HIPSEvent EventResultEnum=\"1\" />");
        Assert.Equal("<HIPSEvent EventResultEnum=\"1\" />", published);
        Assert.Equal("<HIPSEvent EventResultEnum=\"1\" />", reported);
        Assert.True(statisticsChanged);
    }
}
