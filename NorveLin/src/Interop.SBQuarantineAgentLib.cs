/*
 * Declares the .NET side of a COM quarantine component. It holds SBQuarantineClass, whose extern
 * methods the runtime forwards to the object registered under its Guid, the _ISBQuarantineEvents
 * callback with its delegate and event interface, and enums of the numeric codes exchanged. Items
 * go into quarantine from a file path or from a byte buffer and come back as a quarantine id
 * string. The other methods then take that id to read, restore or delete the item. Changes to an
 * item are announced later through QuarantineStateChangeCB, with the id, an action code and a
 * cleaner result.
 */
namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Represents the runtime class implementing the interface ISBQuarantine that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBQuarantine interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8B404080-4780-4199-92ED-B05B61C657EE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBQuarantineEvents\0\0")]
    public class SBQuarantineClass : ISBQuarantine, SBQuarantine, _ISBQuarantineEvents_Event {
        
        /// <summary>
        /// Takes the item named by quarantineId together with a target folder. MoveToAlwaysAllowed
        /// is an sbyte flag, and ClientPID is a uint process id handed to the component with the
        /// request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnquarantineThreat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string folder, [System.Runtime.InteropServices.In()] sbyte MoveToAlwaysAllowed, [System.Runtime.InteropServices.In()] uint ClientPID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteQuarantinedThreat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId);
        
        /// <summary>
        /// maxQuarantineAgeDays is unsigned, so a negative age cannot be passed; the test of which
        /// items are older runs inside the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PurgeQuarantine([System.Runtime.InteropServices.In()] uint maxQuarantineAgeDays);
        
        /// <summary>
        /// Returns the new quarantine id through outQId and the cleaning result through
        /// CleanerResult. QuarantineFile2 does the same and also records which
        /// SBQuarantine_SourceEnum component found the threat.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuarantineFile([System.Runtime.InteropServices.In()] uint ThreatId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuarantineFile2([System.Runtime.InteropServices.In()] SBQuarantine_SourceEnum SourceId, [System.Runtime.InteropServices.In()] uint ThreatId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        
        /// <summary>
        /// pBuffer is a ref to one byte: pass the first element of the data array, as ref data[0],
        /// with its length in uBufLen. uBufLen must not exceed the array length, because the
        /// component reads that many bytes from that address. An empty array cannot be passed this
        /// way, since data[0] throws IndexOutOfRangeException before the call is made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuarantineBuffer([System.Runtime.InteropServices.In()] SBQuarantine_SourceEnum SourceId, [System.Runtime.InteropServices.In()] uint ThreatId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] ref byte pBuffer, [System.Runtime.InteropServices.In()] uint uBufLen, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        
        /// <summary>
        /// Looks up a record by an id returned from the quarantine calls and hands its contents
        /// back as one string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetQuarantineRecord([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQuarantineContents);
        
        /// <summary>
        /// The id string travels both ways: its value goes in, and on return the variable holds
        /// whatever string the component wrote back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryQuarantineID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string outQuarantineId);
        
        /// <summary>
        /// The runtime implements this extern event. Handlers are connected through the
        /// _ISBQuarantineEvents source named in ComSourceInterfaces and receive the id, action and
        /// cleaner result of the changed item.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler QuarantineStateChangeCB;
    }
    
    /// <summary>
    /// The event types provided by the quarantine component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C55AF3B8-B9B5-4699-A5F4-B629B5060C79")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBQuarantineEvents {
        
        /// <summary>
        /// A quarantined item has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void QuarantineStateChangeCB([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, SBQuarantine_ActionEnum action, SBQuarantine_CleanerEnum cleanerResult);
    }
    
    /// <summary>
    /// Events of the Quarantine coclass, one for each callback of _ISBQuarantineEvents.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("13EBAA1C-6BB3-4251-9B9C-E10B5BD0CB54")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBQuarantineEvents_Event {
        
        /// <summary>
        /// Has the same name and parameters as the single _ISBQuarantineEvents callback, so
        /// handlers see exactly the three values the component sends.
        /// </summary>
        event _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler QuarantineStateChangeCB;
    }
    
    /// <summary>
    /// Handler of the QuarantineStateChangeCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, SBQuarantine_ActionEnum action, SBQuarantine_CleanerEnum cleanerResult);
    
    /// <summary>
    /// The class interface of the Quarantine coclass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1331FFD7-A45F-43E9-A0C4-DD08144E2A07")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBQuarantine : ISBQuarantine, _ISBQuarantineEvents_Event {
    }
    
    /// <summary>
    /// Quarantine actions.
    /// </summary>
    public enum SBQuarantine_ActionEnum {
        
        /// <summary>
        /// These codes arrive as the action argument of QuarantineStateChangeCB as plain integers 0
        /// to 3, so the numbers, not the names, must match the component.
        /// </summary>
        SBQuarantine_Action_DFQ = 0,
        
        SBQuarantine_Action_QRN = 1,
        
        SBQuarantine_Action_UNQ = 2,
        
        SBQuarantine_Action_Purge = 3,
    }
    
    /// <summary>
    /// Result of cleaning a quarantined item.
    /// </summary>
    public enum SBQuarantine_CleanerEnum {
        
        /// <summary>
        /// Failed is 0, so a default or unset SBQuarantine_CleanerEnum reads as Failed. The value
        /// comes back from the quarantine calls and from the state change callback.
        /// </summary>
        SBQuarantine_CleanerFailed = 0,
        
        SBQuarantine_CleanerCompleted = 1,
        
        SBQuarantine_CleanerRebootNeeded = 2,
    }
    
    /// <summary>
    /// The component that found the quarantined item.
    /// </summary>
    public enum SBQuarantine_SourceEnum {
        
        /// <summary>
        /// Passed as SourceId to QuarantineFile2 and QuarantineBuffer; QuarantineFile has no
        /// SourceId parameter.
        /// </summary>
        SBQuarantine_Source_SCANNER = 0,
        
        SBQuarantine_Source_AP = 1,
        
        SBQuarantine_Source_EMAILAV = 2,
        
        SBQuarantine_Source_OTHER = 3,
    }
}
