/*
 * Declares the threat definitions component's COM event interface, one delegate per callback for a
 * managed event sink, and two enums. COM calls each callback by its DispId, 1 to 3, so these
 * numbers and the parameter order must match the component. The status enum is the type of
 * ThreatDefMergeCB's status argument, so an update's progress arrives as one of its values. The
 * trace enum is not used by any member in this file.
 */
namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The event types provided by the threat definitions component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FCED8DFD-53E6-4D1D-B894-5F0F1DC741B4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBThreatDefinitionsEvents {
        
        /// <summary>
        /// Progress of a threat definitions update.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ThreatDefMergeCB(uint first, SBThreatDefinitions_StatusEnum status, uint second, uint third);
        
        /// <summary>
        /// The threat definitions configuration has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ThreatDefinitionsConfigChangeCB();
        
        /// <summary>
        /// Asks whether an update may start.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ThreatDefinitionsPreUpdateCB(ref sbyte result);
    }
    
    /// <summary>
    /// Handler of the ThreatDefMergeCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler(uint first, SBThreatDefinitions_StatusEnum status, uint second, uint third);
    
    /// <summary>
    /// Handler of the ThreatDefinitionsConfigChangeCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler();
    
    /// <summary>
    /// Handler of the ThreatDefinitionsPreUpdateCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler(out sbyte result);
    
    /// <summary>
    /// The status of a threat definitions update.
    /// </summary>
    public enum SBThreatDefinitions_StatusEnum {
        /// <summary>
        /// Each number is fixed because the value crosses COM as the enum's underlying int, and
        /// casting an int that matches no member still succeeds, giving a value that is not one of
        /// the named ones.
        /// </summary>
        SBThreatDefinitions_StatusDownloading = 0,
        
        SBThreatDefinitions_StatusApplying = 1,
        
        SBThreatDefinitions_StatusCancelled = 2,
        
        SBThreatDefinitions_StatusDone = 3,
        
        SBThreatDefinitions_StatusNoUpdateNeeded = 4,
        
        SBThreatDefinitions_StatusStartingManual = 5,
        
        SBThreatDefinitions_StatusStartingAuto = 6,
        
        SBThreatDefinitions_StatusFailed = 7,
        
        /// <summary>
        /// The numbering jumps from 7 to 100, so a range test such as status &gt; StatusFailed
        /// separates these two from the progress states 0 to 7.
        /// </summary>
        SBThreatDefinitions_StatusNotAllowed = 100,
        
        SBThreatDefinitions_StatusUndefined = 101,
    }
    
    /// <summary>
    /// The kind of item a threat trace is found in.
    /// </summary>
    public enum SBThreatDefinitions_TraceEnum {
        /// <summary>
        /// There are 32 members and their numbers are not contiguous, so Enum.GetValues yields only
        /// the named ones, while a loop over the ints 0 to 33 would also reach numbers that have no
        /// name.
        /// </summary>
        SBThreatDefinitions_TraceUrl = 0,
        
        SBThreatDefinitions_TraceCookie = 1,
        
        SBThreatDefinitions_TraceProcess = 2,
        
        SBThreatDefinitions_TraceRegistry = 3,
        
        SBThreatDefinitions_TraceFileFullPath = 4,
        
        SBThreatDefinitions_TraceFolder = 5,
        
        SBThreatDefinitions_TraceMd5 = 6,
        
        SBThreatDefinitions_TraceFilename = 7,
        
        /// <summary>
        /// There is no 8 or 9: the numbering goes from Filename at 7 straight to FileExtension at
        /// 10.
        /// </summary>
        SBThreatDefinitions_TraceFileExtension = 10,
        
        SBThreatDefinitions_TraceManagedKey = 11,
        
        SBThreatDefinitions_TraceManagedExe = 12,
        
        SBThreatDefinitions_TraceManagedFilePath = 13,
        
        SBThreatDefinitions_TraceManagedMd5 = 14,
        
        SBThreatDefinitions_TraceMemSig = 15,
        
        SBThreatDefinitions_TraceBuffer = 16,
        
        SBThreatDefinitions_TraceDefDate = 17,
        
        SBThreatDefinitions_TraceArchiveMember = 18,
        
        /// <summary>
        /// TraceProcess at 2 and the ProcessModule, ProcessThread and ProcessMemory kinds at 19 to
        /// 21 are not adjacent, so grouping process traces by range needs both spans.
        /// </summary>
        SBThreatDefinitions_TraceProcessModule = 19,
        
        SBThreatDefinitions_TraceProcessThread = 20,
        
        SBThreatDefinitions_TraceProcessMemory = 21,
        
        SBThreatDefinitions_TraceSystemModule = 22,
        
        SBThreatDefinitions_TraceHookSsdt = 23,
        
        /// <summary>
        /// This value falls inside the Hook run from 23 to 31 but its name has no Hook prefix, so a
        /// test by prefix and a test by range give different answers for it.
        /// </summary>
        SBThreatDefinitions_TraceNtDllExport = 24,
        
        SBThreatDefinitions_TraceHookNtOSExport = 25,
        
        SBThreatDefinitions_TraceHookIat = 26,
        
        SBThreatDefinitions_TraceHookSysEnter = 27,
        
        SBThreatDefinitions_TraceHookDevices = 28,
        
        SBThreatDefinitions_TraceHookCodeSectionRing0 = 29,
        
        SBThreatDefinitions_TraceHookCodeSectionRing3 = 30,
        
        SBThreatDefinitions_TraceHookIdt = 31,
        
        SBThreatDefinitions_TraceMbr = 32,
        
        /// <summary>
        /// This is the highest value, 33; a new member needs a number that no existing member uses.
        /// </summary>
        SBThreatDefinitions_TraceRootKit = 33,
    }
}
