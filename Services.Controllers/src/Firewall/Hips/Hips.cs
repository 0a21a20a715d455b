/*
 * Wraps a host-intrusion-prevention engine behind ControllerInstance with the same structure as
 * the firewall controller. Five public events each attach their engine callback on the first
 * subscription and detach it when the last subscriber leaves. The configuration string is cached
 * and shared by the property, GetConfiguration and HIPSConfigChangeCB, while a flag swallows the
 * single echo of a local write. State is read fresh and cast, and the reset call reuses the
 * firewall's default-state enum.
 */
using System;
using System.Reflection;

using DataModel.Controllers.Firewall;

namespace Services.Controllers.Firewall.Hips
{
    /// <summary>
    /// Singleton front end for host intrusion prevention; it follows the same lazy configuration
    /// caching and echo suppression as the firewall.
    /// </summary>
    public sealed class Hips
        : ControllerWrapper<Hips, NorveLin.SBHIPSClass, NorveLin.SBHIPS>,
          Interfaces.Firewall.Hips.IHips, Interfaces.IConfigurable<string>

    {
        #region Fields

        /// <summary>
        /// Null until first read or after a failed set; a null value makes the next get fetch from
        /// the engine.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private string configuration;
        [Obfuscation(Exclude = false)]
        private EventHandler configurationChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.Hips.PublishingEventArgs> publishing;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.Hips.ReportingEventArgs> reporting;
        [Obfuscation(Exclude = false)]
        private EventHandler<Interfaces.Firewall.Hips.StateEventArgs> stateChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler statisticsChanged;
        /// <summary>
        /// True means the next config-change callback comes from outside and must reload and
        /// notify; the setter sets it to false for its own write.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool canRaiseConfigurationChangedEvent = true;
        /// <summary>
        /// Created once in the constructor so that attach and detach in the event accessors use the
        /// same delegate instances.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBHIPSEvents_HIPSConfigChangeCBEventHandler hipsConfigChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBHIPSEvents_HIPSPublishingCBEventHandler hipsPublishingCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBHIPSEvents_HIPSReportingCBEventHandler hipsReportingCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBHIPSEvents_HIPSStateChangeCBEventHandler hipsStateChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBHIPSEvents_HIPSStatsChangeCBEventHandler hipsStatsChangeCBEventHandler;
        #endregion

        #region Constructors

        /// <summary>
        /// Private, so instances come only from inside this class; the callback delegates must
        /// exist before any event subscription uses them.
        /// </summary>
        private Hips() : base()
        {
            log.Info("HIPS Controller.");

            this.hipsConfigChangeCBEventHandler = HIPSConfigChangeCB;
            this.hipsPublishingCBEventHandler = HIPSPublishingCB;
            this.hipsReportingCBEventHandler = HIPSReportingCB;
            this.hipsStateChangeCBEventHandler = HIPSStateChangeCB;
            this.hipsStatsChangeCBEventHandler = HIPSStatsChangeCB;
        }
        #endregion

        #region Events

        public event EventHandler ConfigurationChanged
        {
            add
            {
                // The engine callback is attached only when the first subscriber arrives, so it is
                // attached at most once no matter how many subscribe.
                if (this.configurationChanged == null) this.ControllerInstance.HIPSConfigChangeCB += this.hipsConfigChangeCBEventHandler;
                this.configurationChanged += value;
            }
            remove
            {
                // The handler is removed first, then the callback is detached only if no
                // subscribers remain.
                this.configurationChanged -= value;
                if (this.configurationChanged == null) this.ControllerInstance.HIPSConfigChangeCB -= this.hipsConfigChangeCBEventHandler;
            }
        }

        public event EventHandler<Interfaces.Firewall.Hips.PublishingEventArgs> Publishing
        {
            add
            {
                if (this.publishing == null) this.ControllerInstance.HIPSPublishingCB += this.hipsPublishingCBEventHandler;
                this.publishing += value;
            }
            remove
            {
                this.publishing -= value;
                if (this.publishing == null) this.ControllerInstance.HIPSPublishingCB -= this.hipsPublishingCBEventHandler;
            }
        }

        public event EventHandler<Interfaces.Firewall.Hips.ReportingEventArgs> Reporting
        {
            add
            {
                if (this.reporting == null) this.ControllerInstance.HIPSReportingCB += this.hipsReportingCBEventHandler;
                this.reporting += value;
            }
            remove
            {
                this.reporting -= value;
                if (this.reporting == null) this.ControllerInstance.HIPSReportingCB -= this.hipsReportingCBEventHandler;
            }
        }

        public event EventHandler<Interfaces.Firewall.Hips.StateEventArgs> StateChanged
        {
            add
            {
                if (this.stateChanged == null) this.ControllerInstance.HIPSStateChangeCB += this.hipsStateChangeCBEventHandler;
                this.stateChanged += value;
            }
            remove
            {
                this.stateChanged -= value;
                if (this.stateChanged == null) this.ControllerInstance.HIPSStateChangeCB -= this.hipsStateChangeCBEventHandler;
            }
        }

        /// <summary>
        /// Statistics arrive without a payload, unlike the firewall's statistics events, which
        /// carry XML.
        /// </summary>
        public event EventHandler StatisticsChanged
        {
            add
            {
                if (this.statisticsChanged == null) this.ControllerInstance.HIPSStatsChangeCB += this.hipsStatsChangeCBEventHandler;
                this.statisticsChanged += value;
            }
            remove
            {
                this.statisticsChanged -= value;
                if (this.statisticsChanged == null) this.ControllerInstance.HIPSStatsChangeCB -= this.hipsStatsChangeCBEventHandler;
            }
        }
        #endregion

        #region HipsController Implementation

        public string Configuration
        {
            get
            {
                // Fetched from the engine on first read and cached afterwards.
                if (this.configuration == null)
                {
                    this.GetConfiguration();
                }

                return this.configuration;
            }
            set
            {
                // String equality; an unchanged value causes no engine call and leaves the flag as
                // it is.
                if (value != this.configuration)
                {
                    this.configuration = value;
                    // Makes the next config-change callback, expected from this set, skip the
                    // reload and the event.
                    this.canRaiseConfigurationChangedEvent = false;

                    try
                    {
                        // The new value is already cached, so a get issued during SetConfig
                        // returns it.
                        this.ControllerInstance.SetConfig(this.configuration);
                    }
                    catch
                    {
                        // After a failed set the configuration is read from the engine again on the next
                        // get, and the next change notification is passed on.
                        this.configuration = null;
                        this.canRaiseConfigurationChangedEvent = true;
                        // Rethrows the original exception after the cache and flag have been
                        // restored.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Not cached; every read queries the engine and casts its enum by underlying number, so
        /// the two enums must keep matching values.
        /// </summary>
        public DataModel.Controllers.Firewall.Hips.State State
        {
            get
            {
                NorveLin.SBHIPS_StateEnum state;
                this.ControllerInstance.GetHIPSState(out state);

                return (DataModel.Controllers.Firewall.Hips.State)state;
            }
        }

        /// <summary>
        /// Enable and Disable pass straight to the engine; the resulting state is seen through
        /// State or StateChanged.
        /// </summary>
        public void Disable()
        {
            this.ControllerInstance.DisableHIPS();
        }

        public void Enable()
        {
            this.ControllerInstance.EnableHIPS();
        }

        /// <summary>
        /// DefaultState, the firewall's enum, is cast to the firewall engine's default-state enum
        /// even though this call goes to the HIPS engine.
        /// </summary>
        public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules)
        {
            // True is sent as 1 so user-defined rules are deleted as well; false sends 0 and keeps
            // them.
            this.ControllerInstance.HIPSResetToDefaults((NorveLin.SBFirewall_DefaultStateEnum)state, (sbyte)(deleteUserDefinedRules ? 1 : 0));
        }

        /// <summary>
        /// Forwards the XML unchanged; if Publishing has subscribers, any resulting notification
        /// comes back through HIPSPublishingCB.
        /// </summary>
        public void SimulatePublishingEvent(string eventXml)
        {
            this.ControllerInstance.HIPSSimulatePublishingEvent(eventXml);
        }

        #region Event Handling
        /// <summary>
        /// Trace: a set clears the flag, and its echo lands here and only sets the flag back to
        /// true. The next outside change reloads the configuration and raises ConfigurationChanged.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void HIPSConfigChangeCB()
        {
            // Self-made changes only reset the flag; other changes reload the configuration and
            // raise the event.
            if (this.canRaiseConfigurationChangedEvent)
            {
                // Reloading before the event lets handlers read the refreshed Configuration.
                this.GetConfiguration();
                configurationChanged?.Invoke(this, EventArgs.Empty);
            }
            else this.canRaiseConfigurationChangedEvent = true;
        }

        [Obfuscation(Exclude = false)]
        private void HIPSPublishingCB(string eventXml)
        {
            this.publishing?.Invoke(this, new Interfaces.Firewall.Hips.PublishingEventArgs(eventXml));
        }

        [Obfuscation(Exclude = false)]
        private void HIPSReportingCB(string eventXml)
        {
            this.reporting?.Invoke(this, new Interfaces.Firewall.Hips.ReportingEventArgs(eventXml));
        }

        /// <summary>
        /// The engine state is cast by number to the data-model State before it is wrapped.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void HIPSStateChangeCB(NorveLin.SBHIPS_StateEnum state)
        {
            this.stateChanged?.Invoke(this, new Interfaces.Firewall.Hips.StateEventArgs((DataModel.Controllers.Firewall.Hips.State)state));
        }

        [Obfuscation(Exclude = false)]
        private void HIPSStatsChangeCB()
        {
            // Carries no data; listeners must query for new statistics.
            this.statisticsChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// Replaces the cache with whatever the engine returns; a null result makes the next get
        /// query the engine again.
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
