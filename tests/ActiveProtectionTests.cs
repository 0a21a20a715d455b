/*
 * Drives the shared active-protection controller against the AV service: snoozing and waking up
 * must raise both state and status events, and answering a simulated prompt must return the
 * service's result and report the answering user.
 */
using DataModel.Controllers.ActiveProtection;
using Xunit;
using ActiveProtectionController = Services.Controllers.ActiveProtection.ActiveProtection;

/// <summary>
/// Tests in one xUnit collection run one after another, so these do not race the other controller
/// tests over the same service.
/// </summary>
[Collection("AV service")]
public class ActiveProtectionTests
{
    private static ActiveProtectionController ActiveProtection => ActiveProtectionController.Instance;

    [Fact]
    public void SnoozeAndWakeUpRaiseStateAndStatus()
    {
        State? state = null;
        Status? status = null;
        ActiveProtection.StateChanged += (s, e) => state = e.State;
        ActiveProtection.StatusChanged += (s, e) => status = e.Status;
        ActiveProtection.Snooze();
        Assert.Equal(State.Snoozed, state);
        Assert.Equal(Status.Unspecified, status);
        Assert.Equal(State.Snoozed, ActiveProtection.State.State);
        ActiveProtection.WakeUp();
        Assert.Equal(State.Enabled, state);
        Assert.Equal(Status.OK, status);
    }

    [Fact]
    public void PromptIsAnsweredWithItsResult()
    {
        string reported = null;
        ActiveProtection.Reporting += (s, e) => reported = e.Event;
        ActiveProtection.SimulatePublishingEvent("<APEvent MsgID=\"m1\" IsAllowOk=\"true\" IsQuarantineOk=\"false\" />");
        // The event has IsQuarantineOk false, so a Quarantine answer is expected back as
        // UnableToQuarantine.
        Assert.Equal(ActionResult.UnableToQuarantine, ActiveProtection.PromptAnswer("m1", PromptAnswer.Quarantine, "ann"));
        Assert.Contains("UserName=\"ann\"", reported);
    }
}
