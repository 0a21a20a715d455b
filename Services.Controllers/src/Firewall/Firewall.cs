/*
 * Relays calls from the firewall and intrusion-detection interfaces to the engine object behind
 * ControllerInstance. Enums are converted by cast, and booleans become signed bytes. Each public
 * event attaches its matching engine callback only when its first subscriber arrives and detaches
 * it when the last one leaves, so this class handles engine notifications only while someone
 * listens. The callbacks wrap their XML or status argument in event-args objects and raise the
 * stored delegate. The configuration string is cached in a field shared by the Configuration
 * property, GetConfiguration and FWConfigChangeCB, and a flag lets one echo of a local write pass
 * silently.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

using DataModel.Controllers.Firewall;

namespace Services.Controllers.Firewall
{
    /// <summary>
    /// Singleton front end for the firewall and its intrusion detection; engine notifications are
    /// raised as events.
    /// </summary>
    public sealed class Firewall
        : ControllerWrapper<Firewall, NorveLin.SBFirewallClass,
            NorveLin.SBFirewall>, Interfaces.Firewall.IFirewall, Interfaces.IConfigurable<string>
    {
        #region Fields

        /// <summary>
        /// Backing delegate for Connected; while it is null the engine's connections callback is
        /// detached, and the same rule holds for each event field below.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.ConnectionEventArgs> connected;
        /// <summary>
        /// Cached engine configuration; null means it has not been read yet or a failed set
        /// invalidated it, and either case makes the next get query the engine.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private string configuration;
        [Obfuscation(Exclude = false)]
        private EventHandler configurationChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.FilterStatisticsEventArgs> filterStatisticsChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.IdsStatisticsEventArgs> idsStatisticsChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.NetworkStatisticsEventArgs> networkStatisticsChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.PublishingEventArgs> publishing;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.ReportingEventArgs> reporting;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.StatusEventArgs> statusChanged;
        /// <summary>
        /// Starts true so the first outside change is reloaded and reported; the setter clears it
        /// and FWConfigChangeCB sets it back.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool canRaiseConfigurationChangedEvent = true;
        /// <summary>
        /// Callback delegates are created once in the constructor and kept, so each attach and its
        /// later detach use the same delegate instance.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBFirewallEvents_FWConnectionsCBEventHandler fwConnectionsCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBFirewallEvents_FWConfigChangeCBEventHandler fwConfigChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBFirewallEvents_FWFilterStatsCBEventHandler fwFilterStatsCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBFirewallEvents_FWIDSStatsCBEventHandler fwIDSStatsCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBFirewallEvents_FWNetworkStatsCBEventHandler fwNetworkStatsCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBFirewallEvents_FWPublishingCBEventHandler fwPublishingCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBFirewallEvents_FWReportingCBEventHandler fwReportingCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBFirewallEvents_FWStatusChangeCBEventHandler fwStatusChangeCBEventHandler;
        #endregion

        #region Constructors

        /// <summary>
        /// Private, so no code outside this class can create an instance; the callback fields must
        /// be filled here because every event accessor hands them to the engine.
        /// </summary>
        private Firewall() : base()
        {
            // Each construction writes one log line.
            log.Info("Firewall Controller.");

            this.fwConnectionsCBEventHandler = FWConnectionsCB;
            this.fwConfigChangeCBEventHandler = FWConfigChangeCB;
            this.fwFilterStatsCBEventHandler = FWFilterStatsCB;
            this.fwIDSStatsCBEventHandler = FWIDSStatsCB;
            this.fwNetworkStatsCBEventHandler = FWNetworkStatsCB;
            this.fwPublishingCBEventHandler = FWPublishingCB;
            this.fwReportingCBEventHandler = FWReportingCB;
            this.fwStatusChangeCBEventHandler = FWStatusChangeCB;
        }
        #endregion

        #region Events

        public event EventHandler<Interfaces.Firewall.ConnectionEventArgs> Connected
        {
            add
            {
                // Attaching only when the delegate is still null keeps the engine callback
                // attached at most once. For example, two subscribers cause one attach; removing
                // the first leaves the delegate non-null, so the callback stays, and removing the
                // second detaches it.
                if (this.connected == null) this.ControllerInstance.FWConnectionsCB += this.fwConnectionsCBEventHandler;
                this.connected += value;
            }
            remove
            {
                // The handler is removed before the null test, so the test sees the remaining
                // subscribers and detaches only when none are left.
                this.connected -= value;
                if (this.connected == null) this.ControllerInstance.FWConnectionsCB -= this.fwConnectionsCBEventHandler;
            }
        }

        /// <summary>
        /// Besides notifying, subscribing here is what attaches FWConfigChangeCB, the only path by
        /// which outside engine changes refresh the cached configuration; with no subscribers the
        /// cache keeps whatever value it last held.
        /// </summary>
        public event EventHandler ConfigurationChanged
        {
            add
            {
                if (this.configurationChanged == null) this.ControllerInstance.FWConfigChangeCB += this.fwConfigChangeCBEventHandler;
                this.configurationChanged += value;
            }
            remove
            {
                this.configurationChanged -= value;
                if (this.configurationChanged == null) this.ControllerInstance.FWConfigChangeCB -= this.fwConfigChangeCBEventHandler;
            }
        }

        /// <summary>
        /// Filter, IDS and network statistics arrive as separate engine callbacks, each carrying an
        /// XML string that is passed on unparsed.
        /// </summary>
        public event EventHandler<Interfaces.Firewall.FilterStatisticsEventArgs> FilterStatisticsChanged
        {
            add
            {
                if (this.filterStatisticsChanged == null) this.ControllerInstance.FWFilterStatsCB += this.fwFilterStatsCBEventHandler;
                this.filterStatisticsChanged += value;
            }
            remove
            {
                this.filterStatisticsChanged -= value;
                if (this.filterStatisticsChanged == null) this.ControllerInstance.FWFilterStatsCB -= this.fwFilterStatsCBEventHandler;
            }
        }

        public event EventHandler<Interfaces.Firewall.IdsStatisticsEventArgs> IdsStatisticsChanged
        {
            add
            {
                if (this.idsStatisticsChanged == null) this.ControllerInstance.FWIDSStatsCB += this.fwIDSStatsCBEventHandler;
                this.idsStatisticsChanged += value;
            }
            remove
            {
                this.idsStatisticsChanged -= value;
                if (this.idsStatisticsChanged == null) this.ControllerInstance.FWIDSStatsCB -= this.fwIDSStatsCBEventHandler;
            }
        }

        public event EventHandler<Interfaces.Firewall.NetworkStatisticsEventArgs> NetworkStatisticsChanged
        {
            add
            {
                if (this.networkStatisticsChanged == null) this.ControllerInstance.FWNetworkStatsCB += this.fwNetworkStatsCBEventHandler;
                this.networkStatisticsChanged += value;
            }
            remove
            {
                this.networkStatisticsChanged -= value;
                if (this.networkStatisticsChanged == null) this.ControllerInstance.FWNetworkStatsCB -= this.fwNetworkStatsCBEventHandler;
            }
        }

        /// <summary>
        /// Publishing and reporting events pass the engine's event XML through unchanged.
        /// </summary>
        public event EventHandler<Interfaces.Firewall.PublishingEventArgs> Publishing
        {
            add
            {
                if (this.publishing == null) this.ControllerInstance.FWPublishingCB += this.fwPublishingCBEventHandler;
                this.publishing += value;
            }
            remove
            {
                this.publishing -= value;
                if (this.publishing == null) this.ControllerInstance.FWPublishingCB -= this.fwPublishingCBEventHandler;
            }
        }

        public event EventHandler<Interfaces.Firewall.ReportingEventArgs> Reporting
        {
            add
            {
                if (this.reporting == null) this.ControllerInstance.FWReportingCB += this.fwReportingCBEventHandler;
                this.reporting += value;
            }
            remove
            {
                this.reporting -= value;
                if (this.reporting == null) this.ControllerInstance.FWReportingCB -= this.fwReportingCBEventHandler;
            }
        }

        public event EventHandler<Interfaces.Firewall.StatusEventArgs> StatusChanged
        {
            add
            {
                if (this.statusChanged == null) this.ControllerInstance.FWStatusChangeCB += this.fwStatusChangeCBEventHandler;
                this.statusChanged += value;
            }
            remove
            {
                this.statusChanged -= value;
                if (this.statusChanged == null) this.ControllerInstance.FWStatusChangeCB -= this.fwStatusChangeCBEventHandler;
            }
        }
        #endregion

        #region FirewallController Implementation

        public string Configuration
        {
            get
            {
                // Loaded lazily from the engine; later reads use the cache until a change callback
                // or a set refreshes it.
                if (this.configuration == null)
                {
                    this.GetConfiguration();
                }

                return this.configuration;
            }
            set
            {
                // Plain string equality, so assigning the current value makes no engine call and
                // leaves the suppression flag untouched.
                if (value != this.configuration)
                {
                    this.configuration = value;
                    // The engine echoes this change through the config-change callback; the flag
                    // keeps that echo from re-reading or notifying.
                    this.canRaiseConfigurationChangedEvent = false;

                    try
                    {
                        // The cache is updated before the engine call, so a get issued during
                        // SetConfig already returns the new value.
                        this.ControllerInstance.SetConfig(this.configuration);
                    }
                    catch
                    {
                        // After a failed set the configuration is read from the engine again on the next
                        // get, and the next change notification is passed on.
                        this.configuration = null;
                        this.canRaiseConfigurationChangedEvent = true;
                        // The bare throw rethrows the original exception with its stack trace,
                        // after the cache and flag have been restored.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Not cached: each read asks the engine again. The engine enum is cast to Status by its
        /// underlying number, so both enums must keep matching values.
        /// </summary>
        public Status FirewallStatus
        {
            get
            {
                NorveLin.SBFirewall_StatusEnum status;

                this.ControllerInstance.GetFWStatus(out status);

                return (Status)status;
            }
        }

        public string IdsRules
        {
            get
            {
                // Starts as null so that a COM failure while fetching the rules yields null
                // instead of an exception.
                string rulesXml=null;
                try
                {
                    // Only COMException is absorbed; any other exception from the engine still
                    // reaches the caller.
                    this.ControllerInstance.GetIDSRules(out rulesXml);
                }
                catch(COMException)
                {

                }

                // May be null, both after a swallowed COM failure and whenever the engine itself
                // returns no rules.
                return rulesXml;
            }
        }

        /// <summary>
        /// Read fresh on every access and cast by underlying number to IdsStatus, in the same way
        /// as FirewallStatus.
        /// </summary>
        public IdsStatus IdsStatus
        {
            get
            {
                NorveLin.SBFirewall_IDSStatusEnum status;

                this.ControllerInstance.GetFWIDSStatus(out status);

                return (IdsStatus)status;
            }
        }

        public bool LoggingState
        {
            get
            {
                sbyte state;

                // Any nonzero byte counts as enabled; for example, a returned -1 makes the
                // property true.
                this.ControllerInstance.GetFWLoggingState(out state);

                return 0 != state;
            }
            set
            {
                uint result;
                // Booleans go to the engine as signed bytes, 1 for true and 0 for false; the
                // result code is not checked.
                this.ControllerInstance.SetFWLoggingState((sbyte)(value ? 1 : 0), out result);
            }
        }

        /// <summary>
        /// The IDS rule methods send their argument to the engine unchanged; nothing is validated
        /// or cached here, so IdsRules reflects their effect only when it next queries the engine.
        /// </summary>
        public void CreateUserIdsRule(string idsInfo)
        {
            this.ControllerInstance.CreateUserIDSRule(idsInfo);
        }

        public void DeleteUserIdsRule(uint ruleId)
        {
            this.ControllerInstance.DeleteUserIDSRule(ruleId);
        }

        public void Disable()
        {
            this.ControllerInstance.DisableFW();
        }

        /// <summary>
        /// Acts on the firewall as a whole through the engine's all-parts call, unlike Disable.
        /// </summary>
        public void DisableAll()
        {
            this.ControllerInstance.DisableAllFW();
        }

        public void Enable()
        {
            this.ControllerInstance.EnableFW();
        }

        public void EnableAll()
        {
            this.ControllerInstance.EnableAllFW();
        }

        /// <summary>
        /// The request enum is cast by underlying number to the engine's event-request enum, so
        /// both must keep matching values.
        /// </summary>
        public void EventRequest(string eventXml, EventRequest request)
        {
            this.ControllerInstance.FWEventRequest(eventXml, (NorveLin.SBFirewall_EventRequestEnum)request);
        }

        public void LoadIdsRules()
        {
            this.ControllerInstance.LoadIDSRules();
        }

        /// <summary>
        /// Forwards the caller's answer XML unchanged.
        /// </summary>
        public void PromptAnswer(string eventXml)
        {
            this.ControllerInstance.FWPromptAnswer(eventXml);
        }

        public string ResetRules(string configXml, DefaultState state)
        {
            string ruleset;

            // Returns the ruleset the engine produces after resetting from configXml to the given
            // default state.
            this.ControllerInstance.FWResetRules(configXml, (NorveLin.SBFirewall_DefaultStateEnum)state, out ruleset);

            return ruleset;
        }

        public void ResetStatistics()
        {
            this.ControllerInstance.FWResetStatistics();
        }

        /// <summary>
        /// DefaultState is cast by number to the engine's default-state enum, as in ResetRules.
        /// </summary>
        public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules)
        {
            // The flag is passed as a signed byte: 1 also deletes user-defined rules, 0 keeps
            // them.
            this.ControllerInstance.FWResetToDefaults((NorveLin.SBFirewall_DefaultStateEnum)state, (sbyte)(deleteUserDefinedRules ? 1 : 0));
        }

        public void ResetToPolicyDefaults()
        {
            this.ControllerInstance.FWResetToPolicyDefaults();
        }

        /// <summary>
        /// ResumeAllTraffic and StopAllTraffic keep no state in this class; the current status is
        /// seen only through FirewallStatus or the StatusChanged event.
        /// </summary>
        public void ResumeAllTraffic()
        {
            this.ControllerInstance.ResumeAllTraffic();
        }

        /// <summary>
        /// Asks the engine to simulate a publishing event; if Publishing has subscribers, any
        /// resulting notification returns through FWPublishingCB.
        /// </summary>
        public void SimulatePublishingEvent(string eventXml)
        {
            this.ControllerInstance.FWSimulatePublishingEvent(eventXml);
        }

        public void StopAllTraffic()
        {
            this.ControllerInstance.StopAllTraffic();
        }

        public void UpdateUserIdsRule(string idsInfo)
        {
            this.ControllerInstance.UpdateUserIDSRule(idsInfo);
        }

        #region Event Handling
        /// <summary>
        /// Called by the engine only while Connected has subscribers. The null-conditional call
        /// still tolerates a null delegate, which can occur once the last subscriber has been
        /// removed.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void FWConnectionsCB(string statsXml)
        {
            // Raised for each connection notification.
            connected?.Invoke(this, new Interfaces.Firewall.ConnectionEventArgs(statsXml));
        }

        /// <summary>
        /// Trace: setting "A" clears the flag and calls SetConfig; the engine's echo then reaches
        /// this method, sets the flag back to true and raises nothing. A later outside change finds
        /// the flag true, so the configuration is reloaded and subscribers are notified.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void FWConfigChangeCB()
        {
            // Only an outside change re-reads the configuration and notifies; a change made
            // through the setter clears the flag and stays silent.
            if (this.canRaiseConfigurationChangedEvent)
            {
                // The reload comes before the event, so handlers that read Configuration see the
                // new value and not the cached one.
                this.GetConfiguration();
                this.configurationChanged?.Invoke(this, EventArgs.Empty);
            }
            else this.canRaiseConfigurationChangedEvent = true;
        }

        [Obfuscation(Exclude = false)]
        private void FWFilterStatsCB(string statsXml)
        {
            this.filterStatisticsChanged?.Invoke(this, new Interfaces.Firewall.FilterStatisticsEventArgs(statsXml));
        }

        [Obfuscation(Exclude = false)]
        private void FWIDSStatsCB(string statsXml)
        {
            this.idsStatisticsChanged?.Invoke(this, new Interfaces.Firewall.IdsStatisticsEventArgs(statsXml));
        }

        [Obfuscation(Exclude = false)]
        private void FWNetworkStatsCB(string statsXml)
        {
            this.networkStatisticsChanged?.Invoke(this, new Interfaces.Firewall.NetworkStatisticsEventArgs(statsXml));
        }

        [Obfuscation(Exclude = false)]
        private void FWPublishingCB(string eventXml)
        {
            this.publishing?.Invoke(this, new Interfaces.Firewall.PublishingEventArgs(eventXml));
        }

        [Obfuscation(Exclude = false)]
        private void FWReportingCB(string eventXml)
        {
            this.reporting?.Invoke(this, new Interfaces.Firewall.ReportingEventArgs(eventXml));
        }

        [Obfuscation(Exclude = false)]
        private void FWStatusChangeCB(NorveLin.SBFirewall_StatusEnum status)
        {
            // The engine status is cast by its underlying number to Status before it is wrapped.
            this.statusChanged?.Invoke(this, new Interfaces.Firewall.StatusEventArgs((Status)status));
        }
        #endregion

        /// <summary>
        /// Overwrites the cache unconditionally; if the engine returns null, the next Configuration
        /// get calls the engine again.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void GetConfiguration()
        {
            string configuration;
            this.ControllerInstance.GetConfig(out configuration);
            this.configuration = configuration;
        }
        #endregion
    }
}
