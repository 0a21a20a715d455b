/*
 * Exposes an engine's scanning and patch remediation, reached through ControllerInstance from the
 * base wrapper, as .NET properties, events and methods. Each getter calls the engine with out
 * parameters and packs the results into a data-model object, casting engine enums to data-model
 * enums by underlying value. The configuration string is cached: it is read on the first get or
 * after a change notification. A set sends it to the engine while a flag swallows the one
 * notification that echoes that set. Engine callbacks stay attached only while the matching .NET
 * event has subscribers, and are re-raised with this object as sender.
 */
using System;
using System.Reflection;

using NorveLin;
using DataModel.Controllers.LanGuard;
using Interfaces;
using Interfaces.LanGuard;

namespace Services.Controllers.LanGuard
{
    /// <summary>
    /// The constructor is private, so code outside this class cannot create an instance with new.
    /// </summary>
    public sealed class LanGuard : ControllerWrapper<LanGuard, NorveLin.SBLanGuardClass, NorveLin.SBLanGuard>, ILanGuard, IConfigurable<string>
    {
        /// <summary>
        /// Cached configuration text. Null means it has not been read yet or was dropped after a
        /// failed set, and the Configuration getter then reads it from the engine.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private string configuration;
        /// <summary>
        /// Subscribers of ConfigurationChanged. While this is null, the engine config-change
        /// callback is detached.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private EventHandler configurationChanged;
        /// <summary>
        /// Subscribers of StateChanged. While this is null, the engine state callback is detached.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private EventHandler<StateEventArgs> stateChanged;
        /// <summary>
        /// Built once in the constructor, so the event accessors attach and detach the same
        /// delegate instance.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private _ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler lanGuardConfigChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private _ISBLanGuardEvents_NewLanGuardStateEventHandler lanGuardStateChangeCBEventHandler;

        /// <summary>
        /// True when the next engine config-change callback should be re-raised. The setter clears
        /// it so the callback caused by its own SetConfig is consumed instead, and that callback
        /// sets it back.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool canRaiseConfigurationChangedEvent = true;

        private LanGuard()
            : base()
        {
            log.Info("LanGuard Controller.");

            this.lanGuardConfigChangeCBEventHandler = LanGuardConfigChangeCB;
            this.lanGuardStateChangeCBEventHandler = LanGuardStateChangeCB;
        }

        #region Properties

        public string Configuration
        {
            get
            {
                if(null == configuration)
                {
                    // Lazy read: the engine is queried only while nothing is cached, so repeated
                    // gets return the same text without another engine call.
                    GetConfiguration();
                }

                return configuration;
            }
            set
            {
                // Strings compare by value, so setting the text already cached makes no engine
                // call and changes no flag. With nothing cached, any non-null value is sent.
                if(value != configuration)
                {
                    configuration = value;
                    // Cleared before SetConfig, so a change callback the engine raises while
                    // SetConfig is still running already finds the flag cleared and is swallowed.
                    canRaiseConfigurationChangedEvent = false;
                    try
                    {
                        ControllerInstance.SetConfig(configuration);
                    }
                    catch
                    {
                        // After a failed set the configuration is read from the engine again on the next
                        // get, and the next change notification is passed on.
                        configuration = null;
                        canRaiseConfigurationChangedEvent = true;
                        throw;
                    }
                }
            }
        }

        public DefinitionsVersion DefinitionsVersion
        {
            get
            {
                // The version and the local and UTC update times come back as three strings and
                // are passed to DefinitionsVersion unparsed.
                string definitionsVersion = null;
                string definitionsUpdateTimeLocal = null;
                string definitionsUpdateTimeUTC = null;
                ControllerInstance.GetLanGuardDefinitionsVersion(out definitionsVersion, out definitionsUpdateTimeLocal, out definitionsUpdateTimeUTC);
                return new DefinitionsVersion(definitionsVersion, definitionsUpdateTimeLocal, definitionsUpdateTimeUTC);
            }
        }

        public string LastScanResultsPath
        {
            get
            {
                String pathToScanResults;
                ControllerInstance.GetLastScanResultsPath(out pathToScanResults);
                return pathToScanResults;
            }
        }

        public ScanState State
        {
            get
            {
                SBLanGuard_StateEnum scannerState;
                sbyte rebootRequired;
                ControllerInstance.GetScanState(out scannerState, out rebootRequired);
                // The engine state is cast to State by underlying value. The sbyte reboot flag
                // goes to ScanState unconverted.
                return new ScanState((State)scannerState, rebootRequired);
            }
        }

        public UpdateCounts UpdateCounts
        {
            get
            {
                uint compliance;
                uint endOfLifeSoftware;
                uint missingPatches;
                uint remediationFailures;
                uint remediationSuccesses;
                // The five counters come from one engine call, and the out arguments and the
                // constructor arguments are in the same order.
                ControllerInstance.GetUpdateCounts(out compliance, out endOfLifeSoftware, out missingPatches, out remediationFailures, out remediationSuccesses);
                return new UpdateCounts(compliance, endOfLifeSoftware, missingPatches, remediationFailures, remediationSuccesses);
            }
        }

        public ProductVersion Version
        {
            get
            {
                string lanGuardVersion;
                string engineVersion;
                ControllerInstance.GetLanGuardVersion(out lanGuardVersion, out engineVersion);
                return new ProductVersion(lanGuardVersion, engineVersion);
            }
        }

        public WindowsUpdateSettings WindowsUpdateSettings
        {
            get
            {
                sbyte isEnabled;
                NorveLin.AutomaticUpdatesNotificationLevel notificationLevel;
                sbyte readOnly;
                sbyte required;
                NorveLin.AutomaticUpdatesScheduledInstallationDay installDay;
                int installTime;
                ControllerInstance.GetWindowsUpdateSettings(out isEnabled, out notificationLevel, out readOnly, out required, out installDay, out installTime);
                // The flags arrive as sbyte. The two engine enums are cast to the data-model enums
                // of the same names by underlying value, so the numbers must match.
                return new WindowsUpdateSettings(isEnabled, (DataModel.Controllers.LanGuard.AutomaticUpdatesNotificationLevel)notificationLevel, readOnly, required, (DataModel.Controllers.LanGuard.AutomaticUpdatesScheduledInstallationDay)installDay, installTime);
            }
            // IsEnabled becomes 1 or 0 because the engine takes an sbyte flag.
            set
            {
                // Only enabled, notification level, install day and install time are sent; the
                // read-only and required flags read by the getter are not written back.
                ControllerInstance.SetWindowsUpdateSettings((sbyte)(value.IsEnabled ? 1 : 0), (NorveLin.AutomaticUpdatesNotificationLevel)value.NotificationLevel, (NorveLin.AutomaticUpdatesScheduledInstallationDay)value.InstallDay, value.InstallTime);
            }
        }

        #endregion

        #region Events

        public event EventHandler ConfigurationChanged
        {
            add
            {
                // The engine callback is attached only for the first subscriber, so it is never
                // attached twice. The remove accessor detaches it once the last subscriber leaves
                // the list null.
                if (configurationChanged == null) ControllerInstance.LanGuardConfigChangeCB += lanGuardConfigChangeCBEventHandler;
                configurationChanged += value;
            }
            remove
            {
                configurationChanged -= value;
                if (configurationChanged == null) ControllerInstance.LanGuardConfigChangeCB -= lanGuardConfigChangeCBEventHandler;
            }
        }

        public event EventHandler<StateEventArgs> StateChanged
        {
            add
            {
                // Same attach-on-first, detach-after-last rule as ConfigurationChanged, here for
                // the engine state callback.
                if (stateChanged == null) ControllerInstance.NewLanGuardState += lanGuardStateChangeCBEventHandler;
                stateChanged += value;
            }
            remove
            {
                stateChanged -= value;
                if (stateChanged == null) ControllerInstance.NewLanGuardState -= lanGuardStateChangeCBEventHandler;
            }
        }
        #endregion

        #region Methods

        public void LaunchScan()
        {
            // Always passes the fixed text "Missing Patches" to the engine; callers cannot choose
            // another.
            ControllerInstance.LaunchScan("Missing Patches");
        }

        public void LaunchScanPostRemediation()
        {
            // Sends the same fixed text as LaunchScan, here to the post-remediation scan call.
            ControllerInstance.LaunchScanPostRemediation("Missing Patches");
        }

        public void RemediatePatches(string patchesToDeploy)
        {
            // patchesToDeploy goes to the engine as one unchanged string.
            ControllerInstance.RemediatePatches(patchesToDeploy);
        }

        public void RemediateScanResults(string pathToScanResults)
        {
            ControllerInstance.RemediateScanResults(pathToScanResults);
        }

        public void StopAllRemediationOperations()
        {
            ControllerInstance.StopAllRemediationOperations();
        }

        public void StopAllScans()
        {
            ControllerInstance.StopAllScans();
        }

        public void UpdateAgent()
        {
            ControllerInstance.UpdateAgent();
        }

        [Obfuscation(Exclude = false)]
        private void LanGuardConfigChangeCB()
        {
            // With the flag set, the change came from elsewhere: the cache is refreshed first, so
            // handlers that read Configuration see the new text. With the flag cleared, the
            // callback is taken as the echo of this object's own set. Only the flag is restored,
            // so the next change is raised.
            if(canRaiseConfigurationChangedEvent)
            {
                GetConfiguration();

                configurationChanged?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }

        [Obfuscation(Exclude = false)]
        private void LanGuardStateChangeCB(SBLanGuard_StateEnum scannerState, sbyte rebootRequired)
        {
            // Every callback is raised, including repeats of the same state, with the state cast
            // to State by value and the sbyte reboot flag unconverted.
            stateChanged?.Invoke(this, new StateEventArgs((State)scannerState, rebootRequired));
        }

        [Obfuscation(Exclude = false)]
        private void GetConfiguration()
        {
            // Overwrites any cached text with what the engine returns.
            string configuration;
            ControllerInstance.GetConfig(out configuration);
            this.configuration = configuration;
        }

        #endregion
    }
}
