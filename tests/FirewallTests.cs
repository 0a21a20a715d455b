/*
 * Exercises the shared firewall controller against the AV service: stopping and resuming traffic,
 * the create, update and delete cycle of a user IDS rule, IDS statistics on request, reset to
 * defaults, and configuration changes made directly on the service's firewall component.
 */
using System.Xml.Linq;
using AVService.Stub;
using DataModel.Controllers.Firewall;
using Xunit;
using FirewallController = Services.Controllers.Firewall.Firewall;

[Collection("AV service")]
public class FirewallTests
{
    private static FirewallController Firewall => FirewallController.Instance;

    [Fact]
    public void StopAndResumeTrafficRaiseStatusChanged()
    {
        Status? raised = null;
        Firewall.StatusChanged += (s, e) => raised = e.Status;
        Firewall.StopAllTraffic();
        Assert.Equal(Status.StopAllTraffic, raised);
        Assert.Equal(Status.StopAllTraffic, Firewall.FirewallStatus);
        Firewall.ResumeAllTraffic();
        Assert.Equal(Status.Running, raised);
    }

    [Fact]
    public void UserIdsRuleIsCreatedUpdatedReadBackAndDeleted()
    {
        Firewall.CreateUserIdsRule("<FWIDSRule RuleID=\"500\" RuleLevelEnum=\"1\" Category=\"User\" Msg=\"Telnet in\" RuleData=\"tcp any any -> any 23\" />");
        // The update carries the same RuleID 500 with a new Msg, and the assert then looks for the
        // edited Msg in the IdsRules XML.
        Firewall.UpdateUserIdsRule("<FWIDSRule RuleID=\"500\" RuleLevelEnum=\"1\" Category=\"User\" Msg=\"Telnet in, edited\" RuleData=\"tcp any any -> any 23\" />");
        Assert.Contains(XElement.Parse(Firewall.IdsRules).Elements("FWIDSRule"), r => (string)r.Attribute("Msg") == "Telnet in, edited");
        Firewall.DeleteUserIdsRule(500);
        Assert.DoesNotContain(XElement.Parse(Firewall.IdsRules).Elements("FWIDSRule"), r => (string)r.Attribute("RuleID") == "500");
    }

    [Fact]
    public void EventRequestRaisesTheRequestedStatistics()
    {
        string statistics = null;
        Firewall.IdsStatisticsChanged += (s, e) => statistics = e.Statistics;
        // Statistics are reset first, so the one simulated IDS event with RuleLevelEnum 2 is
        // expected to leave HighIntrusions at exactly 1.
        Firewall.ResetStatistics();
        Firewall.SimulatePublishingEvent("<FWEvent><IDSEvent RuleID=\"1\" RuleLevelEnum=\"2\" /></FWEvent>");
        Firewall.EventRequest("<FWIDSStats />", EventRequest.None);
        Assert.Equal("1", (string)XElement.Parse(statistics).Attribute("HighIntrusions"));
    }

    [Fact]
    public void ResetToDefaultsInSimpleStateTurnsTheFirewallOnAndDropsUserRules()
    {
        Firewall.CreateUserIdsRule("<FWIDSRule RuleID=\"501\" RuleLevelEnum=\"0\" Msg=\"Mine\" />");
        Firewall.Disable();
        // Rule 501 and the disabled state are set up first so the reset has to undo both: the
        // status goes back to Running and the rule is gone from IdsRules.
        Firewall.ResetToDefaults(DefaultState.Simple, true);
        Assert.Equal(Status.Running, Firewall.FirewallStatus);
        Assert.DoesNotContain("\"501\"", Firewall.IdsRules);
    }

    [Fact]
    public void ConfigurationChangedByAnotherClientIsRaisedAndRead()
    {
        var raised = false;
        Firewall.ConfigurationChanged += (s, e) => raised = true;
        // string.Replace changes the text only if the current configuration holds
        // DefaultFirewallStateOnReset="0".
        var changed = Firewall.Configuration.Replace("DefaultFirewallStateOnReset=\"0\"", "DefaultFirewallStateOnReset=\"1\"");
        // SetConfig on the service's component acts as another client, so the controller must
        // learn of the change through ConfigurationChanged.
        ServiceHost.Component<AVService.Stub.Firewall>().SetConfig(changed);
        Assert.True(raised);
        Assert.Equal(changed, Firewall.Configuration);
    }
}
