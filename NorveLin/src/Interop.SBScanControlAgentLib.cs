/*
 * Declares the managed view of a COM scanner control component. It covers the ISBScanControl call
 * interface, the _ISBScanControlEvents dispatch callbacks with their .NET event mirror and
 * delegates, a creatable coclass, and the enums its calls and callbacks use. Creating
 * SBScanControlClass with new activates the COM class by its GUID; each extern member forwards to
 * that object, strings go as BStr, and failed HRESULTs come back as exceptions. Callers start work
 * with Scan, ScanImpersonate or ScanFile, poll it with GetScanState and the count getters, or
 * receive state, progress and cleaner progress through the four events once handlers are added.
 * Enum numbers travel as plain integers and must match the component's.
 */
namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface for SBScanControl Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6F5CAE0B-3A4F-4676-A04D-0719D9E2E24B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISBScanControl {
        
        /// <summary>
        /// Get the scanner configuration.
        /// </summary>
        void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// Set the scanner configuration.
        /// </summary>
        void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Retrieve the scanner state and the reboot needed flag.
        /// </summary>
        void GetScanState(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired);
        
        /// <summary>
        /// Retrieve the type of the running or last scan and whether it was started by hand.
        /// </summary>
        void GetCurrentScanType(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsManual);
        
        /// <summary>
        /// Retrieve the counts of the running or last scan.
        /// </summary>
        void GetScanCounts(out uint fileCountScanned, out uint fileRisksFound, out uint registryCountScanned, out uint registryRisksFound, out uint processCountScanned, out uint processRisksFound, out uint traceCountThisScan, out uint traceCountLastScan, out uint compliance, out uint cookieCountScanned, out uint cookieRisksFound);
        
        /// <summary>
        /// Retrieve the path of the last scan results XML file.
        /// </summary>
        void GetLastScanResultsPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);
        
        /// <summary>
        /// Retrieve the type and date of the next scheduled scan.
        /// </summary>
        void GetNextScheduledScanDateTime(out SBScanControl_ScanTypeEnum ScanType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string NextScanDateTime);
        
        /// <summary>
        /// Query whether the boot time scanner is registered.
        /// </summary>
        void GetBootTimeRegistrationStatus(out sbyte RegistrationStatus);
        
        /// <summary>
        /// Compute the signature of a file.
        /// </summary>
        void GetFileSignature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string signature);
        
        /// <summary>
        /// Start a scan of the given type.
        /// </summary>
        void Scan([System.Runtime.InteropServices.In()] SBScanControl_ScanTypeEnum ScanType);
        
        /// <summary>
        /// Start a scan of the given type in the context of the given process.
        /// </summary>
        void ScanImpersonate([System.Runtime.InteropServices.In()] SBScanControl_ScanTypeEnum ScanType, [System.Runtime.InteropServices.In()] uint ClientPID);
        
        /// <summary>
        /// Scan a file or folder and return the number of risks found.
        /// </summary>
        void ScanFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, out uint RiskCount);
        
        /// <summary>
        /// Pause the running scan.
        /// </summary>
        void Pause();
        
        /// <summary>
        /// Resume the paused scan.
        /// </summary>
        void Resume();
        
        /// <summary>
        /// Abort the running scan.
        /// </summary>
        void Abort();
        
        /// <summary>
        /// Clean the threats listed in a scan results file.
        /// </summary>
        void Clean([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// Clear the state of a finished scan.
        /// </summary>
        void ResetStickyState();
        
        /// <summary>
        /// Register the boot time scanner.
        /// </summary>
        void RegisterBootTimeScanner();
        
        /// <summary>
        /// Unregister the boot time scanner.
        /// </summary>
        void UnRegisterBootTimeScanner();
        
        /// <summary>
        /// Delete a history file.
        /// </summary>
        void DeleteHistoryFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// Delete the history files of a history type.
        /// </summary>
        void PurgeHistory([System.Runtime.InteropServices.In()] SBScanControl_HistoryTypeEnum HistoryType);
    }
    
    /// <summary>
    /// The event types provided by the scanner component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("53B72BB8-0CA0-4CF4-979F-F9462FBB4D2A")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBScanControlEvents {
        
        /// <summary>
        /// The cleaner has worked on a threat item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void CleanerProgressCB(uint ThreatId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ThreatName, SBThreatDefinitions_TraceEnum TraceType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemData, uint PercentComplete);
        
        /// <summary>
        /// The scanner configuration has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ScanControlConfigChangeCB();
        
        /// <summary>
        /// An item was scanned or found; carries the counts of the running scan.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ScanProgressDetailsCB_Ex(SBScanControl_StateEnum ScannerState, SBThreatDefinitions_TraceEnum TraceType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FoundThreatName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category, uint ThreatId, uint NumScanned, uint NumFound, uint ProcessCountScanned, uint ProcessRisksFound, uint RegistryCountScanned, uint RegistryRisksFound, uint FileCountScanned, uint FileRisksFound, uint CookieCountScanned, uint CookieRisksFound, uint TraceCountThisScan, uint TotalTimePreviousScanSeconds, uint TotalTimeCurrentScanSeconds);
        
        /// <summary>
        /// The scanner state has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void ScanProgressStateCB(SBScanControl_StateEnum ScannerState, sbyte RebootRequired);
    }
    
    /// <summary>
    /// Events of the ScanControl coclass, one for each callback of _ISBScanControlEvents.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A9177DF5-167C-4787-AD85-5CA87CE110ED")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBScanControlEvents_Event {
        
        /// <summary>
        /// Bound by name to the DispId 1 callback; each call reports one threat item with its
        /// ThreatId, name, trace type, item text and a uint PercentComplete.
        /// </summary>
        event _ISBScanControlEvents_CleanerProgressCBEventHandler CleanerProgressCB;
        
        /// <summary>
        /// Bound to the DispId 2 callback, which carries no data, so a handler that needs the new
        /// settings reads them again with GetConfig.
        /// </summary>
        event _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler ScanControlConfigChangeCB;
        
        /// <summary>
        /// Bound to the DispId 3 callback, whose nineteen arguments carry both the item just
        /// handled and the running totals and times of the scan.
        /// </summary>
        event _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler ScanProgressDetailsCB_Ex;
        
        /// <summary>
        /// Bound to the DispId 4 callback; it passes the new SBScanControl_StateEnum value and the
        /// reboot flag as an sbyte, the same pair that GetScanState returns.
        /// </summary>
        event _ISBScanControlEvents_ScanProgressStateCBEventHandler ScanProgressStateCB;
    }
    
    /// <summary>
    /// Handler of the CleanerProgressCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_CleanerProgressCBEventHandler(uint ThreatId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ThreatName, SBThreatDefinitions_TraceEnum TraceType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemData, uint PercentComplete);
    
    /// <summary>
    /// Handler of the ScanControlConfigChangeCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler();
    
    /// <summary>
    /// Handler of the ScanProgressDetailsCB_Ex callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler(SBScanControl_StateEnum ScannerState, SBThreatDefinitions_TraceEnum TraceType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FoundThreatName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category, uint ThreatId, uint NumScanned, uint NumFound, uint ProcessCountScanned, uint ProcessRisksFound, uint RegistryCountScanned, uint RegistryRisksFound, uint FileCountScanned, uint FileRisksFound, uint CookieCountScanned, uint CookieRisksFound, uint TraceCountThisScan, uint TotalTimePreviousScanSeconds, uint TotalTimeCurrentScanSeconds);
    
    /// <summary>
    /// Handler of the ScanProgressStateCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_ScanProgressStateCBEventHandler(SBScanControl_StateEnum ScannerState, sbyte RebootRequired);
    
    /// <summary>
    /// The class interface of the ScanControl coclass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("AB0AFFF3-9262-4889-B866-D661454824EC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBScanControl : ISBScanControl, _ISBScanControlEvents_Event {
    }
    
    /// <summary>
    /// Represents the runtime class implementing the interface ISBScanControl that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBScanControl interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBScanControlEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("83CFE7C5-E469-4B16-B2FE-DA50D566C572")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBScanControlClass : ISBScanControl, SBScanControl, _ISBScanControlEvents_Event {
        
        /// <summary>
        /// As with every extern member here, the call is an InternalCall on a ComImport class. The
        /// runtime forwards it to the COM object behind the instance and turns a failed HRESULT
        /// into an exception. The configuration comes back as one XML string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// Counterpart of GetConfig, taking the whole configuration as one BStr string, so a read,
        /// edit and write round trip passes the string back whole.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Returns two values at once; RebootRequired is an sbyte, not a bool, and is passed on
        /// without any conversion here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetScanState(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired);
        
        /// <summary>
        /// IsManual is likewise an sbyte, and ScanType is one of the SBScanControl_ScanTypeEnum
        /// values, for example SBScanControl_ScanTypeFull (1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentScanType(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsManual);
        
        /// <summary>
        /// Eleven uint outputs are filled by position. Their order here is file, registry, process,
        /// trace, compliance and then cookie. ScanProgressDetailsCB_Ex instead lists process,
        /// registry, file and then cookie, so code that copies counts from one to the other must
        /// pair them by name. Swapping two arguments, for example fileCountScanned and
        /// fileRisksFound, still compiles but silently mixes the counts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetScanCounts(out uint fileCountScanned, out uint fileRisksFound, out uint registryCountScanned, out uint registryRisksFound, out uint processCountScanned, out uint processRisksFound, out uint traceCountThisScan, out uint traceCountLastScan, out uint compliance, out uint cookieCountScanned, out uint cookieRisksFound);
        
        /// <summary>
        /// Returns a file path as a string; Clean, which takes the path of a scan results file, can
        /// be given this value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastScanResultsPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);
        
        /// <summary>
        /// The date and time come back as a string, not a DateTime, so a caller that needs a date
        /// value has to parse it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNextScheduledScanDateTime(out SBScanControl_ScanTypeEnum ScanType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string NextScanDateTime);
        
        /// <summary>
        /// RegistrationStatus is an sbyte flag rather than a bool, as with the other flags of this
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBootTimeRegistrationStatus(out sbyte RegistrationStatus);
        
        /// <summary>
        /// The path goes in and the signature comes out, both marshalled as BStr strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFileSignature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string signature);
        
        /// <summary>
        /// Takes only the scan type and has no outputs; the course of the scan is seen through
        /// ScanProgressStateCB, ScanProgressDetailsCB_Ex or GetScanState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scan([System.Runtime.InteropServices.In()] SBScanControl_ScanTypeEnum ScanType);
        
        /// <summary>
        /// Same as Scan, with an added ClientPID, a process id passed as uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanImpersonate([System.Runtime.InteropServices.In()] SBScanControl_ScanTypeEnum ScanType, [System.Runtime.InteropServices.In()] uint ClientPID);
        
        /// <summary>
        /// Unlike Scan, this call returns a result directly: the number of risks found, in
        /// RiskCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, out uint RiskCount);
        
        /// <summary>
        /// Pause, Resume and Abort take no arguments and return nothing, so their effect shows only
        /// in later state reads or state callbacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pause();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resume();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        
        /// <summary>
        /// path names the results file to work from; CleanerProgressCB is the callback that reports
        /// cleaner progress per threat item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clean([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetStickyState();
        
        /// <summary>
        /// Register and unregister take no arguments; GetBootTimeRegistrationStatus reads whether
        /// the boot time scanner is registered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterBootTimeScanner();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnRegisterBootTimeScanner();
        
        /// <summary>
        /// Removes one file named by path, whereas PurgeHistory removes every file of a history
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteHistoryFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// HistoryType selects one SBScanControl_HistoryTypeEnum value, for example
        /// SBScanControl_HistoryQuarantine (5).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PurgeHistory([System.Runtime.InteropServices.In()] SBScanControl_HistoryTypeEnum HistoryType);
        
        /// <summary>
        /// The event accessors are InternalCall as well. Because ComSourceInterfaces on the class
        /// names _ISBScanControlEvents, adding a handler makes the runtime connect to the
        /// component's event source and route the DispId 1 callback to it.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBScanControlEvents_CleanerProgressCBEventHandler CleanerProgressCB;
        
        /// <summary>
        /// Wired the same way, for the DispId 2 callback.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler ScanControlConfigChangeCB;
        
        /// <summary>
        /// Wired the same way, for the DispId 3 callback, which is raised for each item scanned or
        /// found, so handler cost adds up over a long scan.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler ScanProgressDetailsCB_Ex;
        
        /// <summary>
        /// Wired the same way, for the DispId 4 callback.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBScanControlEvents_ScanProgressStateCBEventHandler ScanProgressStateCB;
    }
    
    /// <summary>
    /// The states of the scanning state machine.
    /// </summary>
    public enum SBScanControl_StateEnum {
        /// <summary>
        /// Zero, the default, is idle, so an unset state reads as idle.
        /// </summary>
        SBScanControl_StateIdle = 0,
        
        /// <summary>
        /// Values 1 to 7 name the scanning steps and are contiguous; the remaining values start at
        /// 107.
        /// </summary>
        SBScanControl_StateScanningStarted = 1,
        
        SBScanControl_StateScanRegistry = 2,
        
        SBScanControl_StateScanCookies = 3,
        
        SBScanControl_StateScanFiles = 4,
        
        SBScanControl_StateScanFolders = 5,
        
        SBScanControl_StateScanProcess = 6,
        
        SBScanControl_StateScanRootkit = 7,
        
        /// <summary>
        /// 107 begins a second run of values. A range test such as state &gt;=
        /// SBScanControl_StateScanningStarted &amp;&amp; state &lt;= SBScanControl_StateScanRootkit
        /// picks out only the steps 1 to 7 and excludes this one.
        /// </summary>
        SBScanControl_StateScanResults = 107,
        
        SBScanControl_StateMissedScheduleScan = 108,
        
        /// <summary>
        /// Cleaning is 109 and CleaningComplete is 111; 110 has no name, so casting 110 to this
        /// enum gives an unnamed value.
        /// </summary>
        SBScanControl_StateCleaning = 109,
        
        SBScanControl_StateCleaningComplete = 111,
        
        SBScanControl_StateCleaningInvalid = 112,
        
        /// <summary>
        /// Failed, Paused, Aborted and Dead are 113 to 116, each a separate value rather than a
        /// flag.
        /// </summary>
        SBScanControl_StateFailed = 113,
        
        SBScanControl_StatePaused = 114,
        
        SBScanControl_StateAborted = 115,
        
        SBScanControl_StateDead = 116,
        
        /// <summary>
        /// UpdatingDefs (117) is a state of its own, so code that waits for idle sees it between
        /// other states.
        /// </summary>
        SBScanControl_StateUpdatingDefs = 117,
        
        /// <summary>
        /// 118 is the highest value of this enum.
        /// </summary>
        SBScanControl_StateRecommendedDeepScan = 118,
    }
    
    /// <summary>
    /// The scan types.
    /// </summary>
    public enum SBScanControl_ScanTypeEnum {
        /// <summary>
        /// Zero, the default, is the quick scan, so an unset ScanType means quick.
        /// </summary>
        SBScanControl_ScanTypeQuick = 0,
        
        SBScanControl_ScanTypeFull = 1,
        
        SBScanControl_ScanTypeCustom = 2,
        
        /// <summary>
        /// MissedQuick (3) is separate from Quick (0), so code that matches only Quick does not see
        /// it.
        /// </summary>
        SBScanControl_ScanTypeMissedQuick = 3,
        
        /// <summary>
        /// RightClick (4) is the highest value of this enum.
        /// </summary>
        SBScanControl_ScanTypeRightClick = 4,
    }
    
    /// <summary>
    /// The types of history files.
    /// </summary>
    public enum SBScanControl_HistoryTypeEnum {
        /// <summary>
        /// Passed to PurgeHistory; zero, the default, is the scan history.
        /// </summary>
        SBScanControl_HistoryScanHistory = 0,
        
        SBScanControl_HistoryActiveProtection = 1,
        
        SBScanControl_HistoryEmailProtection = 2,
        
        SBScanControl_HistorySystemHistory = 3,
        
        SBScanControl_HistoryUpdateHistory = 4,
        
        /// <summary>
        /// Quarantine is 5; the values of this enum run from 0 to 18 without gaps.
        /// </summary>
        SBScanControl_HistoryQuarantine = 5,
        
        /// <summary>
        /// Values 6, 7 and 10 to 17 carry Firewall in their names, while 8 and 9 do not, so a
        /// firewall range test cannot use one contiguous span.
        /// </summary>
        SBScanControl_HistoryFirewallHourlyStats = 6,
        
        SBScanControl_HistoryFirewallEvents = 7,
        
        SBScanControl_HistoryWebFilterEvents = 8,
        
        /// <summary>
        /// HipsEvents (9) sits between WebFilterEvents (8) and the second firewall group that
        /// starts at 10.
        /// </summary>
        SBScanControl_HistoryHipsEvents = 9,
        
        SBScanControl_HistoryFirewallAppEvents = 10,
        
        SBScanControl_HistoryFirewallPortEvents = 11,
        
        SBScanControl_HistoryFirewallNetEvents = 12,
        
        SBScanControl_HistoryFirewallAdveEvents = 13,
        
        SBScanControl_HistoryFirewallIdsEvents = 14,
        
        SBScanControl_HistoryFirewallAdpeEvents = 15,
        
        SBScanControl_HistoryFirewallPupEvents = 16,
        
        SBScanControl_HistoryFirewallChgEvents = 17,
        
        /// <summary>
        /// LanGuardEvents (18) is the highest value of this enum.
        /// </summary>
        SBScanControl_HistoryLanGuardEvents = 18,
    }
}
