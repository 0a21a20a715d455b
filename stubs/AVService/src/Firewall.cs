// Stand-in for the AV service's firewall object, NorveLin.SBFirewallClass: firewall and IDS status,
// IDS rules (FWIDSRules XML), logging, prompts, published events and their statistics, kept in memory
// and started from the shipped configuration and rules.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using NorveLin;

namespace AVService.Stub
{
    [Serves(typeof(SBFirewallClass))]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Firewall : SBFirewall
    {
        private static readonly string InitialConfig = File.ReadAllText(Path.Combine(ServiceHost.ShippedDataFolder, "Firewall.Config.xml"));
        private static readonly string InitialRules = File.ReadAllText(Path.Combine(ServiceHost.ShippedDataFolder, "Firewall.IDSRules.xml"));
        private string config = InitialConfig;
        private XElement rules = XElement.Parse(InitialRules);
        private SBFirewall_StatusEnum status = SBFirewall_StatusEnum.SBFirewall_StatusRunning;
        private SBFirewall_StatusEnum statusBeforeStop = SBFirewall_StatusEnum.SBFirewall_StatusRunning;
        private SBFirewall_IDSStatusEnum idsStatus = SBFirewall_IDSStatusEnum.SBFirewall_IDSStatusRunning;
        private sbyte logging;
        /// <summary>Published or answered events counted by kind, reported by FWEventRequest.</summary>
        private readonly Dictionary<string, uint> counters = new Dictionary<string, uint>();

        public event _ISBFirewallEvents_FWConfigChangeCBEventHandler FWConfigChangeCB;
        public event _ISBFirewallEvents_FWStatusChangeCBEventHandler FWStatusChangeCB;
        public event _ISBFirewallEvents_FWPublishingCBEventHandler FWPublishingCB;
        public event _ISBFirewallEvents_FWReportingCBEventHandler FWReportingCB;
        public event _ISBFirewallEvents_FWNetworkStatsCBEventHandler FWNetworkStatsCB;
        public event _ISBFirewallEvents_FWIDSStatsCBEventHandler FWIDSStatsCB;
        public event _ISBFirewallEvents_FWFilterStatsCBEventHandler FWFilterStatsCB;
        public event _ISBFirewallEvents_FWConnectionsCBEventHandler FWConnectionsCB;

        public void GetConfig(out string ConfigXml) { ConfigXml = config; }

        /// <summary>Any client's SetConfig; the host side calls it to act as another client.</summary>
        public void SetConfig(string ConfigXml)
        {
            config = ConfigXml;
            FWConfigChangeCB?.Invoke();
        }

        public void GetFWStatus(out SBFirewall_StatusEnum FWStatus) { FWStatus = status; }
        public void GetFWIDSStatus(out SBFirewall_IDSStatusEnum IDSStatus) { IDSStatus = idsStatus; }
        public void EnableFW() { SetStatus(SBFirewall_StatusEnum.SBFirewall_StatusRunning); }
        public void DisableFW() { SetStatus(SBFirewall_StatusEnum.SBFirewall_StatusStopped); }

        public void EnableAllFW()
        {
            idsStatus = SBFirewall_IDSStatusEnum.SBFirewall_IDSStatusRunning;
            EnableFW();
        }

        public void DisableAllFW()
        {
            idsStatus = SBFirewall_IDSStatusEnum.SBFirewall_IDSStatusStopped;
            DisableFW();
        }

        public void StopAllTraffic()
        {
            if (status != SBFirewall_StatusEnum.SBFirewall_StatusStopAllTraffic)
                statusBeforeStop = status;
            SetStatus(SBFirewall_StatusEnum.SBFirewall_StatusStopAllTraffic);
        }

        public void ResumeAllTraffic()
        {
            if (status == SBFirewall_StatusEnum.SBFirewall_StatusStopAllTraffic)
                SetStatus(statusBeforeStop);
        }

        public void SetFWLoggingState(sbyte enable, out uint result)
        {
            logging = enable;
            result = 0;
        }

        public void GetFWLoggingState(out sbyte enable) { enable = logging; }

        /// <summary>Adds a user rule (an FWIDSRule element); one without a RuleID gets the next free id.</summary>
        public void CreateUserIDSRule(string IdsInfo)
        {
            var rule = XElement.Parse(IdsInfo);
            if (rule.Attribute("RuleID") == null)
                rule.SetAttributeValue("RuleID", rules.Elements("FWIDSRule").Select(r => (ulong)r.Attribute("RuleID")).DefaultIfEmpty().Max() + 1);
            rule.SetAttributeValue("IsDefsRule", "false");
            rules.Add(rule);
        }

        public void UpdateUserIDSRule(string IdsInfo)
        {
            var rule = XElement.Parse(IdsInfo);
            var old = FindRule((ulong)rule.Attribute("RuleID"));
            if (old == null)
                throw new COMException("No IDS rule " + rule.Attribute("RuleID").Value);
            rule.SetAttributeValue("IsDefsRule", (string)old.Attribute("IsDefsRule"));
            old.ReplaceWith(rule);
        }

        public void DeleteUserIDSRule(uint RuleId)
        {
            var rule = FindRule(RuleId);
            if (rule == null || (bool)rule.Attribute("IsDefsRule"))
                throw new COMException("No user IDS rule " + RuleId);
            rule.Remove();
        }

        /// <summary>Reloads the shipped rules: user rules are dropped.</summary>
        public void LoadIDSRules() { rules = XElement.Parse(InitialRules); }

        public void GetIDSRules(out string IdsInfoPtr) { IdsInfoPtr = rules.ToString(SaveOptions.DisableFormatting); }

        /// <summary>The answer to a prompt is reported; a blocking answer counts as blocked by an application rule.</summary>
        public void FWPromptAnswer(string FWEventXML)
        {
            if ((string)XElement.Parse(FWEventXML).Attribute("PromptAnswerEnum") == ((int)SBFirewall_PromptAnswerEnum.SBFirewall_PromptAnswerBlock).ToString())
                Count("Block");
            FWReportingCB?.Invoke(FWEventXML);
        }

        /// <summary>Answers with the statistics named by the request's root element, built from the counters.</summary>
        public void FWEventRequest(string FWEventXML, SBFirewall_EventRequestEnum request)
        {
            switch (XElement.Parse(FWEventXML).Name.LocalName)
            {
                case "FWConnections":
                    FWConnectionsCB?.Invoke(new XElement("FWConnections", new XAttribute("SchemaVersion", "1")).ToString());
                    break;
                case "FWNetworkStats":
                    FWNetworkStatsCB?.Invoke(Stats("FWNetworkStats", "OtherInPackets", "NetworkEvent", "OtherInBytes", "AdapterEvent"));
                    break;
                case "FWIDSStats":
                    FWIDSStatsCB?.Invoke(Stats("FWIDSStats", "LowIntrusions", "IDS0", "MediumIntrusions", "IDS1", "HighIntrusions", "IDS2", "PortScanIntrusions", "PacketToUnopenedPortEvent"));
                    break;
                case "FWFilterStats":
                    FWFilterStatsCB?.Invoke(Stats("FWFilterStats", "BlockedByApplicationRules", "Block"));
                    break;
            }
        }

        /// <summary>Restores the shipped configuration and rules and turns the firewall on.</summary>
        public void FWResetToPolicyDefaults()
        {
            LoadIDSRules();
            SetConfig(InitialConfig);
            EnableAllFW();
        }

        /// <summary>Restores the shipped configuration, and the rules when asked; the mode sets the status (Save keeps it).</summary>
        public void FWResetToDefaults(SBFirewall_DefaultStateEnum fwMode, sbyte DeleteUserDefinedRules)
        {
            if (DeleteUserDefinedRules != 0)
                LoadIDSRules();
            SetConfig(InitialConfig);
            if (fwMode == SBFirewall_DefaultStateEnum.SBFirewall_DefaultStateOn) EnableFW();
            else if (fwMode == SBFirewall_DefaultStateEnum.SBFirewall_DefaultStateOff) DisableFW();
        }

        /// <summary>Returns the old configuration with the shipped rules in place of its own; applies nothing.</summary>
        public void FWResetRules(string OldConfigXml, SBFirewall_DefaultStateEnum fwMode, out string NewConfigXml)
        {
            var configuration = XElement.Parse(OldConfigXml);
            configuration.Elements("Rules").Remove();
            configuration.Add(XElement.Parse(InitialConfig).Element("Rules"));
            NewConfigXml = configuration.ToString(SaveOptions.DisableFormatting);
        }

        public void FWResetStatistics() { counters.Clear(); }

        /// <summary>Publishes the event and counts what it carries for the statistics.</summary>
        public void FWSimulatePublishingEvent(string FWEventXML)
        {
            foreach (var item in XElement.Parse(FWEventXML).Elements())
                Count(item.Name.LocalName == "IDSEvent" ? "IDS" + (string)item.Attribute("RuleLevelEnum") : item.Name.LocalName);
            FWPublishingCB?.Invoke(FWEventXML);
        }

        private XElement FindRule(ulong id) => rules.Elements("FWIDSRule").FirstOrDefault(r => (ulong)r.Attribute("RuleID") == id);

        private void Count(string kind)
        {
            counters.TryGetValue(kind, out var count);
            counters[kind] = count + 1;
        }

        /// <summary>A statistics element: attribute, counter, attribute, counter, ...</summary>
        private string Stats(string name, params string[] attributeCounter)
        {
            var stats = new XElement(name);
            for (int i = 0; i < attributeCounter.Length; i += 2)
            {
                counters.TryGetValue(attributeCounter[i + 1], out var count);
                stats.SetAttributeValue(attributeCounter[i], count);
            }
            return stats.ToString();
        }

        private void SetStatus(SBFirewall_StatusEnum newStatus)
        {
            if (status == newStatus)
                return;
            status = newStatus;
            FWStatusChangeCB?.Invoke(status);
        }
    }
}
