/*
 * Exposes an active-protection engine object to the rest of the program. Properties and methods
 * forward to the engine object that the base wrapper creates on first use, and engine enums are
 * converted to data model enums by numeric value. Five engine callbacks become .NET events, and
 * each callback is attached to the engine only while its event has at least one subscriber. The
 * configuration string is cached and shares a one-shot flag with the config-change callback, so
 * the callback set off by this class's own write is not reported back. A timer ends a timed snooze
 * by calling WakeUp.
 */
using System;
using System.Timers;
using System.Reflection;

using Interfaces.ActiveProtection;

namespace Services.Controllers.ActiveProtection
{
    public sealed class ActiveProtection
        : ControllerWrapper<ActiveProtection, NorveLin.SBActiveProtectionClass, NorveLin.SBActiveProtection>,
          IActiveProtection, Interfaces.IConfigurable<string>
    {
        #region Fields

        /// <summary>
        /// Cached engine configuration. Null means it has not been read yet or was dropped after a
        /// failed write, so the next get reads it from the engine.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private string configuration;
        [Obfuscation(Exclude = false)]
        private EventHandler configurationChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<PublishingEventArgs> publishing;
        [Obfuscation(Exclude = false)]
        private EventHandler<ReportingEventArgs> reporting;
        [Obfuscation(Exclude = false)]
        private EventHandler<StateChangedEventArgs> stateChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<StatusChangedEventArgs> statusChanged;
        /// <summary>
        /// Starts true so that changes made elsewhere are reported. It is cleared just before this
        /// class writes the configuration, so the engine's change callback for that write is
        /// swallowed once; the callback then sets it back to true.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool canRaiseConfigurationChangedEvent = true;
        /// <summary>
        /// One delegate per engine callback is built once in the constructor and kept in these
        /// fields. The event accessors therefore attach and detach the same instance.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBActiveProtectionEvents_APConfigChangeCBEventHandler apConfigChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBActiveProtectionEvents_APPublishingCBEventHandler apPublishingCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBActiveProtectionEvents_APReportingCBEventHandler apReportingCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBActiveProtectionEvents_APStateChangeCBEventHandler apStateChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBActiveProtectionEvents_APStatusChangeCBEventHandler apStatusChangeCBEventHandler;
        /// <summary>
        /// Drives timed snoozes. A System.Timers.Timer repeats by default, so the Elapsed handler
        /// turns it off to make each timed snooze end exactly once.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private Timer activeProtectionSnoozeTimer = new Timer();

        #endregion

        #region Constructors

        private ActiveProtection() : base()
        {
            log.Info("Active Protection Controller.");

            // These are bound only here; the event accessors below never create new delegates,
            // they only attach or detach these stored ones.
            this.apConfigChangeCBEventHandler = APConfigChangeCB;
            this.apPublishingCBEventHandler = APPublishingCB;
            this.apReportingCBEventHandler = APReportingCB;
            this.apStateChangeCBEventHandler = APStateChangeCB;
            this.apStatusChangeCBEventHandler = APStatusChangeCB;

            // Elapsed runs on a thread-pool thread, so WakeUp reaches the engine from a different
            // thread than the one that called Snooze.
            activeProtectionSnoozeTimer.Elapsed += (o, e) =>
            {
                activeProtectionSnoozeTimer.Enabled = false;

                this.WakeUp();
            };
        }
        #endregion

        #region Events

        public event EventHandler ConfigurationChanged
        {
            add
            {
                // The engine callback is hooked only when the first handler arrives. Until then,
                // engine config changes do not reach this object, and they do not refresh the
                // cached configuration.
                if (this.configurationChanged == null) this.ControllerInstance.APConfigChangeCB += this.apConfigChangeCBEventHandler;
                this.configurationChanged += value;
            }
            remove
            {
                this.configurationChanged -= value;
                // Checked after the removal, so the engine callback is detached only once the last
                // handler is gone.
                if (this.configurationChanged == null) this.ControllerInstance.APConfigChangeCB -= this.apConfigChangeCBEventHandler;
            }
        }

        public event EventHandler<PublishingEventArgs> Publishing
        {
            add
            {
                // Same scheme as ConfigurationChanged: the engine callback is attached on the
                // first subscriber and detached after the last one.
                if (this.publishing == null) this.ControllerInstance.APPublishingCB += this.apPublishingCBEventHandler;
                this.publishing += value;
            }
            remove
            {
                this.publishing -= value;
                if (this.publishing == null) this.ControllerInstance.APPublishingCB -= this.apPublishingCBEventHandler;
            }
        }

        public event EventHandler<ReportingEventArgs> Reporting
        {
            add
            {
                if (this.reporting == null) this.ControllerInstance.APReportingCB += this.apReportingCBEventHandler;
                this.reporting += value;
            }
            remove
            {
                this.reporting -= value;
                if (this.reporting == null) this.ControllerInstance.APReportingCB -= this.apReportingCBEventHandler;
            }
        }

        public event EventHandler<StateChangedEventArgs> StateChanged
        {
            add
            {
                if (this.stateChanged == null) this.ControllerInstance.APStateChangeCB += this.apStateChangeCBEventHandler;
                this.stateChanged += value;
            }
            remove
            {
                this.stateChanged -= value;
                if (this.stateChanged == null) this.ControllerInstance.APStateChangeCB -= this.apStateChangeCBEventHandler;
            }
        }

        public event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            add
            {
                if (this.statusChanged == null) this.ControllerInstance.APStatusChangeCB += this.apStatusChangeCBEventHandler;
                this.statusChanged += value;
            }
            remove
            {
                this.statusChanged -= value;
                if (this.statusChanged == null) this.ControllerInstance.APStatusChangeCB -= this.apStatusChangeCBEventHandler;
            }
        }
        #endregion

        #region ActiveProtectionController Implementation

        public string Configuration
        {
            get
            {
                // The first get, and the first get after a failed set, fetch the string from the
                // engine. If the engine returns null, every get asks the engine again.
                if (this.configuration == null) this.GetConfiguration();

                return this.configuration;
            }
            set
            {
                // String comparison is by value, so writing the current text again makes no engine
                // call and leaves the flag untouched.
                if (value != this.configuration)
                {
                    this.configuration = value;
                    // Cleared before SetConfig because the engine's config-change callback can
                    // come from that call. Example: writing "A" clears the flag, the callback
                    // finds it false, resets it to true and raises nothing, and the next outside
                    // change is reported as usual.
                    this.canRaiseConfigurationChangedEvent = false;

                    try
                    {
                        this.ControllerInstance.SetConfig(this.configuration);
                    }
                    catch
                    {
                        // After a failed set the configuration is read from the engine again on the next
                        // get, and the next change notification is passed on.
                        this.configuration = null;
                        this.canRaiseConfigurationChangedEvent = true;
                        throw;
                    }
                }
            }
        }

        public bool IsLoggingEnabled {
            get
            {
                sbyte state;
                this.ControllerInstance.GetAPLoggingState(out state);

                // The engine reports logging as an sbyte; any nonzero value counts as enabled.
                return 0 != state;
            }
            set { this.EnableLogging(value); }
        }

        public DataModel.Controllers.ActiveProtection.ActiveProtectionState State
        {
            get
            {
                NorveLin.SBActiveProtection_StateEnum state;
                NorveLin.SBActiveProtection_StatusEnum status;
                this.ControllerInstance.GetAPState(out state, out status);

                // Both engine enums are converted by numeric value, so the engine and data model
                // enums must keep matching values.
                return new DataModel.Controllers.ActiveProtection.ActiveProtectionState((DataModel.Controllers.ActiveProtection.State)state, (DataModel.Controllers.ActiveProtection.Status)status);
            }
        }

        #region Event Handling
        [Obfuscation(Exclude = false)]
        private void APConfigChangeCB()
        {
            // A change caused by this class's own Configuration write arrives with the flag
            // cleared. That change is consumed and the flag is reset, so only later changes reload
            // the cache and notify subscribers.
            if (this.canRaiseConfigurationChangedEvent)
            {
                // The cache is refreshed before invoking, so handlers that read Configuration get
                // the new text without another engine call.
                this.GetConfiguration();
                configurationChanged?.Invoke(this, EventArgs.Empty);
            }
            else this.canRaiseConfigurationChangedEvent = true;
        }

        [Obfuscation(Exclude = false)]
        private void APPublishingCB(string apEventXml)
        {
            // The engine's event XML is passed to subscribers as it is, wrapped in the event
            // arguments.
            publishing?.Invoke(this, new PublishingEventArgs(apEventXml));
        }

        [Obfuscation(Exclude = false)]
        private void APReportingCB(string apEventXml)
        {
            reporting?.Invoke(this, new ReportingEventArgs(apEventXml));
        }

        [Obfuscation(Exclude = false)]
        private void APStateChangeCB(NorveLin.SBActiveProtection_StateEnum apState)
        {
            // The engine state is converted by numeric value, as in the State property.
            stateChanged?.Invoke(this, new StateChangedEventArgs((DataModel.Controllers.ActiveProtection.State)apState));
        }

        [Obfuscation(Exclude = false)]
        private void APStatusChangeCB(NorveLin.SBActiveProtection_StatusEnum apStatus)
        {
            statusChanged?.Invoke(this, new StatusChangedEventArgs((DataModel.Controllers.ActiveProtection.Status)apStatus));
        }
        #endregion

        public void AddPid(uint pid)
        {
            uint res;
            this.ControllerInstance.AddPid(pid, out res);
        }

        public void Disable()
        {
            this.ControllerInstance.DisableAP();
        }

        public void Enable()
        {
            // A pending timed snooze is cancelled and the engine is woken before enabling. Enable
            // thus ends that snooze at once instead of leaving the timer to wake the engine later.
            if (this.activeProtectionSnoozeTimer.Enabled)
            {
                this.activeProtectionSnoozeTimer.Stop();
                this.activeProtectionSnoozeTimer.Enabled = false;

                this.WakeUp();
            }
            this.ControllerInstance.EnableAP();
        }

        public DataModel.Controllers.ActiveProtection.ActionResult PromptAnswer(string msgId, DataModel.Controllers.ActiveProtection.PromptAnswer answer, string userName)
        {
            NorveLin.SBActiveProtection_ActionResultEnum result;
            // The answer is converted to the engine enum by value, and the engine's result comes
            // back through the same kind of conversion.
            this.ControllerInstance.APPromptAnswer(msgId, (NorveLin.SBActiveProtection_PromptAnswerEnum)answer, userName, out result);

            return (DataModel.Controllers.ActiveProtection.ActionResult)result;
        }

        public void SimulatePublishingEvent(string eventXml)
        {
            this.ControllerInstance.APSimulatePublishingEvent(eventXml);
        }

        public void Snooze()
        {
            // Snoozes with no timer, and stops a pending timed snooze, so protection stays snoozed
            // until WakeUp or Enable is called.
            this.activeProtectionSnoozeTimer.Stop();
            this.ControllerInstance.SnoozeAP(1);
        }

        public void Snooze(object parameter)
        {
            int minutes = 0;
            // Text that does not parse as an int leaves both the timer and the engine untouched;
            // for example, "abc" does nothing.
            if (int.TryParse(parameter.ToString(), out minutes))
            {
                // A pending timed snooze is stopped first. Zero or a negative count still snoozes
                // the engine but starts no timer, leaving it snoozed until woken by hand.
                this.activeProtectionSnoozeTimer.Stop();
                if (0 < minutes)
                {
                    // Example: a parameter of 15 gives an Interval of 900000 ms, after which the
                    // Elapsed handler turns the timer off and calls WakeUp.
                    var time = TimeSpan.FromMinutes(minutes);
                    this.activeProtectionSnoozeTimer.Interval = time.TotalMilliseconds;
                    this.activeProtectionSnoozeTimer.Enabled = true;

                    this.activeProtectionSnoozeTimer.Start();
                }

                this.ControllerInstance.SnoozeAP(1);
            }
        }

        public void WakeUp()
        {
            // Passing 0 to the engine ends the snooze; both Snooze overloads pass 1 to start one.
            this.ControllerInstance.SnoozeAP(0);
        }

        [Obfuscation(Exclude = false)]
        private void EnableLogging(bool enable)
        {
            uint result;
            // The flag is sent to the engine as the sbyte 1 or 0.
            this.ControllerInstance.SetAPLoggingState((sbyte)(enable ? 1 : 0), out result);
        }

        [Obfuscation(Exclude = false)]
        private void GetConfiguration()
        {
            string configuration;
            // Overwrites the cache with whatever the engine returns, null included, so a null
            // result makes the next Configuration get ask the engine again.
            this.ControllerInstance.GetConfig(out configuration);
            this.configuration = configuration;
        }
        #endregion
    }
}
