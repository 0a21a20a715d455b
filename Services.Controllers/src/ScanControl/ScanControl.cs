/*
 * Wraps an engine scanner. Properties report the current scan type, boot-time registration, last
 * results path, next scheduled scan, counters and state. Methods start, pause, resume, abort and
 * clean scans and manage history and the boot-time scanner, and four engine callbacks are
 * re-raised as .NET events. Getters read through out parameters, turn sbyte flags into bool by
 * testing against zero, and cast engine enums to data-model enums by value. The configuration
 * cache and its echo-swallowing flag work as in the other configurable controllers, and the state
 * callback raises its event only when the state differs from the last one seen.
 */
using System;
using System.Diagnostics;
using System.Reflection;

using NorveLin;
using DataModel.Controllers.ScanControl;
using Interfaces;
using Interfaces.ScanControl;

namespace Services.Controllers.ScanControl
{
    public sealed class ScanControl : ControllerWrapper<ScanControl, NorveLin.SBScanControlClass, NorveLin.SBScanControl>, IScanControl, IConfigurable<string>
    {
        /// <summary>
        /// Engine-side delegates, each built once in the constructor, so its event accessors attach
        /// and detach the same instance.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private _ISBScanControlEvents_CleanerProgressCBEventHandler cleanerProgressCBEventHandler;
        /// <summary>
        /// Subscriber lists for the four events. A null list means the matching engine callback is
        /// detached.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private EventHandler<CleanerProgressChangedEventArgs> cleanerProgressChanged;
        [Obfuscation(Exclude = false)]
        private string configuration;
        [Obfuscation(Exclude = false)]
        private EventHandler configurationChanged;
        [Obfuscation(Exclude = false)]
        private _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler scanControlConfigChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private EventHandler<ScanProgressChangedEventArgs> scanProgressChanged;
        [Obfuscation(Exclude = false)]
        private _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler scanProgressDetailsCbExEventHandler;
        [Obfuscation(Exclude = false)]
        private EventHandler<ScanProgressStateChangedEventArgs> scanProgressStateChanged;
        [Obfuscation(Exclude = false)]
        private _ISBScanControlEvents_ScanProgressStateCBEventHandler scanProgressStateCBEventHandler;
        /// <summary>
        /// The last state reported by ScanProgressStateCB, used only to drop repeats. It starts at
        /// the enum's default value.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private SBScanControl_StateEnum state;

        /// <summary>
        /// Cleared by the setter before SetConfig and restored by the next config-change callback,
        /// which is then not re-raised.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool canRaiseConfigurationChangedEvent = true;
        /// <summary>
        /// Current process id, read once when the instance is built and sent with impersonated
        /// scans.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private int processId = Process.GetCurrentProcess().Id;

        private ScanControl()
            : base()
        {
            cleanerProgressCBEventHandler = CleanerProgressCB;
            scanControlConfigChangeCBEventHandler = ScanControlConfigChangeCB;
            scanProgressDetailsCbExEventHandler = ScanProgressDetailsCBEx;
            scanProgressStateCBEventHandler = ScanProgressStateCB;
            log.Info("Scan Controller.");
        }

        #region Properties

        public string Configuration
        {
            get
            {
                if(null == configuration)
                {
                    // Queries the engine only while nothing is cached.
                    GetConfiguration();
                }

                return configuration;
            }
            set
            {
                // Strings compare by value, so setting the cached text makes no engine call.
                if(value != configuration)
                {
                    configuration = value;
                    // Cleared before SetConfig, so a callback raised during the call is already
                    // treated as the echo of this set.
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

        public CurrentScanType CurrentScanType
        {
            get
            {
                SBScanControl_ScanTypeEnum type;
                sbyte isManual = 0;
                ControllerInstance.GetCurrentScanType(out type, out isManual);

                // The service returns sbyte flags; any nonzero value means manual, so a scheduled
                // scan is one whose flag is zero.
                return new CurrentScanType((ScanType)type, isManual == 0);
            }
        }

        public bool IsRegisteredForBootTime
        {
            get
            {
                sbyte registrationStatus = 0;
                ControllerInstance.GetBootTimeRegistrationStatus(out registrationStatus);

                // Any nonzero flag means registered; 0 means not registered.
                return registrationStatus != 0;
            }
        }

        public string LastScanResultsPath
        {
            get
            {
                String pathToScanResults = null;
                ControllerInstance.GetLastScanResultsPath(out pathToScanResults);
                return pathToScanResults;
            }
        }

        public NextScheduledScan NextScheduledScan
        {
            get
            {
                SBScanControl_ScanTypeEnum type;
                String nextScheduledScan;
                ControllerInstance.GetNextScheduledScanDateTime(out type, out nextScheduledScan);
                // The date and time arrive as text and are parsed with DateTime.Parse, which uses
                // the current culture. Text it cannot parse makes this getter throw
                // FormatException, and null text makes it throw ArgumentNullException.
                return new NextScheduledScan((ScanType)type, DateTime.Parse(nextScheduledScan));
            }
        }

        public ScanCounts ScanCounts
        {
            get
            {
                uint compliance, fileCountScanned, fileRisksFound, registryCountScanned, registryRisksFound, processCountScanned;
                uint processRisksFound, cookieCountScanned, cookieRisksFound, traceCountLastScan, traceCountThisScan;
                // The service returns the counts in a different order than the ScanCounts
                // constructor takes them, so each value goes to the parameter of its own name;
                // traceCountLastScan and compliance, which have no namesake, go to the two time
                // parameters in the order the service returns them.
                ControllerInstance.GetScanCounts(out fileCountScanned, out fileRisksFound, out registryCountScanned, out registryRisksFound,
                    out processCountScanned, out processRisksFound, out traceCountThisScan, out traceCountLastScan, out compliance,
                    out cookieCountScanned, out cookieRisksFound);
                // For example, fileCountScanned, the first value returned, is the third argument
                // here, and cookieCountScanned, returned tenth, is the first.
                return new ScanCounts(cookieCountScanned, cookieRisksFound, fileCountScanned, fileRisksFound, processCountScanned,
                    processRisksFound, registryCountScanned, registryRisksFound, traceCountLastScan, compliance, traceCountThisScan);
            }
        }

        public ScanState ScanState
        {
            get
            {
                SBScanControl_StateEnum scannerState;
                sbyte rebootRequired = 0;
                ControllerInstance.GetScanState(out scannerState, out rebootRequired);
                // A nonzero reboot flag becomes true; the LanGuard wrapper passes its flag on as
                // the raw sbyte.
                return new ScanState((State)scannerState, rebootRequired != 0);
            }
        }

        #endregion

        #region Events

        public event EventHandler<CleanerProgressChangedEventArgs> CleanerProgressChanged
        {
            add
            {
                // The service event is attached for the first subscriber and detached after the
                // last, so each notification reaches every subscriber once.
                if (cleanerProgressChanged == null) ControllerInstance.CleanerProgressCB += cleanerProgressCBEventHandler;
                cleanerProgressChanged += value;
            }
            remove
            {
                cleanerProgressChanged -= value;
                if (cleanerProgressChanged == null) ControllerInstance.CleanerProgressCB -= cleanerProgressCBEventHandler;
            }
        }

        public event EventHandler ConfigurationChanged
        {
            add
            {
                // Attaches the engine config-change callback for the first subscriber and detaches
                // it after the last.
                if (configurationChanged == null) ControllerInstance.ScanControlConfigChangeCB += scanControlConfigChangeCBEventHandler;
                configurationChanged += value;
            }
            remove
            {
                configurationChanged -= value;
                if (configurationChanged == null) ControllerInstance.ScanControlConfigChangeCB -= scanControlConfigChangeCBEventHandler;
            }
        }

        public event EventHandler<ScanProgressChangedEventArgs> ScanProgressChanged
        {
            add
            {
                // Bound to the engine's extended progress-details callback, with the same attach
                // and detach rule.
                if (scanProgressChanged == null) ControllerInstance.ScanProgressDetailsCB_Ex += scanProgressDetailsCbExEventHandler;
                scanProgressChanged += value;
            }
            remove
            {
                scanProgressChanged -= value;
                if (scanProgressChanged == null) ControllerInstance.ScanProgressDetailsCB_Ex -= scanProgressDetailsCbExEventHandler;
            }
        }

        public event EventHandler<ScanProgressStateChangedEventArgs> ScanProgressStateChanged
        {
            add
            {
                // Same rule; repeats of one state are filtered in ScanProgressStateCB, not here.
                if (scanProgressStateChanged == null) ControllerInstance.ScanProgressStateCB += scanProgressStateCBEventHandler;
                scanProgressStateChanged += value;
            }
            remove
            {
                scanProgressStateChanged -= value;
                if (scanProgressStateChanged == null) ControllerInstance.ScanProgressStateCB -= scanProgressStateCBEventHandler;
            }
        }

        #endregion

        #region Methods

        public void Abort()
        {
            ControllerInstance.Abort();
        }

        public void Clean(String path)
        {
            ControllerInstance.Clean(path);
        }

        public void CleanMostRecent()
        {
            // Reads LastScanResultsPath from the engine at call time and cleans that path, so it
            // equals Clean(LastScanResultsPath).
            ControllerInstance.Clean(LastScanResultsPath);
        }

        public void DeleteHistoryFile(String path)
        {
            ControllerInstance.DeleteHistoryFile(path);
        }

        public String GetFileSignature(String path)
        {
            string signature = null;
            // The initial null is replaced by the signature text the engine writes through out.
            ControllerInstance.GetFileSignature(path, out signature);
            return signature;
        }

        public void Pause()
        {
            ControllerInstance.Pause();
        }

        public void PurgeHistory(HistoryType type)
        {
            // The history type is cast to the engine enum by underlying value.
            ControllerInstance.PurgeHistory((SBScanControl_HistoryTypeEnum)type);
        }

        public void RegisterBootTimeScanner()
        {
            ControllerInstance.RegisterBootTimeScanner();
        }

        public void ResetStickyState()
        {
            ControllerInstance.ResetStickyState();
        }

        public void Resume()
        {
            ControllerInstance.Resume();
        }

        public void Scan(ScanType type)
        {
            ControllerInstance.Scan((SBScanControl_ScanTypeEnum)type);
        }

        public uint ScanFile(string path)
        {
            uint riskCount = 0;
            // Returns the count the engine writes to its out parameter; 0 is only the starting
            // value.
            ControllerInstance.ScanFile(path, out riskCount);
            return riskCount;
        }

        public void ScanImpersonate(ScanType type)
        {
            // Unlike Scan, sends the process id captured at construction along with the type.
            ControllerInstance.ScanImpersonate((SBScanControl_ScanTypeEnum)type, (uint)processId);
        }

        public void UnRegisterBootTimeScanner()
        {
            ControllerInstance.UnRegisterBootTimeScanner();
        }

        [Obfuscation(Exclude = false)]
        private void CleanerProgressCB(uint threatId, String threatName, SBThreatDefinitions_TraceEnum traceType, String itemData, uint percentComplete)
        {
            // The trace type is cast to the threat-definition Trace enum by value; the other
            // values pass through unchanged.
            cleanerProgressChanged?.Invoke(this, new CleanerProgressChangedEventArgs(threatId, threatName, (DataModel.Controllers.ThreatDefinition.Trace)traceType, itemData, percentComplete));
        }

        [Obfuscation(Exclude = false)]
        private void ScanControlConfigChangeCB()
        {
            // With the flag set, the cache is refreshed before subscribers run. With it cleared,
            // this callback is the echo of this object's own set, and only the flag is restored.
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
        private void ScanProgressDetailsCBEx(SBScanControl_StateEnum scannerState, SBThreatDefinitions_TraceEnum traceType, String foundThreatName,
            String itemData, String category, uint threatId, uint numScanned, uint numFound, uint processCountScanned, uint processRisksFound,
            uint registryCountScanned, uint registryRisksFound, uint fileCountScanned, uint fileRisksFound, uint cookieCountScanned,
            uint cookieRisksFound, uint traceCountThisScan, uint totalTimePreviousScanSeconds, uint totalTimeCurrentScanSeconds)
        {
            // The trace type is cast to the ScanControl Trace enum here, not the threat-definition
            // one the cleaner callback uses. The two time values are passed current first, then
            // previous, the reverse of the order this callback receives them: previous 120 and
            // current 45 arrive as (120, 45) and are passed as (45, 120).
            scanProgressChanged?.Invoke(this, new ScanProgressChangedEventArgs((State)scannerState, (DataModel.Controllers.ScanControl.Trace)traceType, foundThreatName, itemData, category, threatId,
                numScanned, numFound, processCountScanned, processRisksFound, registryCountScanned, registryRisksFound, fileCountScanned, fileRisksFound,
                cookieCountScanned, cookieRisksFound, traceCountThisScan, totalTimeCurrentScanSeconds, totalTimePreviousScanSeconds));
        }

        [Obfuscation(Exclude = false)]
        private void ScanProgressStateCB(SBScanControl_StateEnum scannerState, sbyte rebootRequired)
        {
            // Repeated reports of one state are dropped: states A, A, B raise two events, for A
            // and B. Because the field starts at the enum default, a first report of that default
            // value is dropped as well.
            if(state != scannerState)
            {
                // Updated before subscribers run, so a state callback that arrives while a handler
                // is running is compared against the new state.
                state = scannerState;

                scanProgressStateChanged?.Invoke(this, new ScanProgressStateChangedEventArgs((State)scannerState, rebootRequired));
            }
        }

        [Obfuscation(Exclude = false)]
        private void GetConfiguration()
        {
            string configuration;
            ControllerInstance.GetConfig(out configuration);
            // Overwrites any cached text with what the engine returns.
            this.configuration = configuration;
        }

        #endregion
    }
}
