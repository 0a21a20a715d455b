/*
 * Declares the managed view of a COM e-mail protection component: a dispatch callback interface,
 * its .NET event mirror and delegates, a creatable coclass and the enums its calls and callbacks
 * use. Creating SBEmailAVClass with new activates the COM class by its GUID. Each extern member
 * then forwards to that object, with BStr strings marshalled to and from .NET strings and failed
 * HRESULTs raised as exceptions. Adding a handler to one of the three events makes the runtime
 * connect a sink for _ISBEmailAVEvents and route the callback with the same name and DispId to the
 * delegate. Enum values cross the boundary as plain integers, so their numbers must match the
 * component's.
 */
namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The event types provided by the e-mail protection component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("597192B8-7D41-4A72-996C-B5622E10CDC6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBEmailAVEvents {
        
        /// <summary>
        /// The e-mail protection state has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void EmailAVStateChangeCB(SBEmailAV_StateEnum state);
        
        /// <summary>
        /// The e-mail protection configuration has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void EmailAVConfigChangeCB();
        
        /// <summary>
        /// The e-mail protection notifies its clients.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void EmailAVNotifyCB([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
    }
    
    /// <summary>
    /// Events of the EmailAV coclass, one for each callback of _ISBEmailAVEvents.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2F20C33F-D050-49F1-964C-1D0E46506B40")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBEmailAVEvents_Event {
        
        /// <summary>
        /// Bound by name to the DispId 1 callback of _ISBEmailAVEvents; the handler receives the
        /// new state as one of the SBEmailAV_StateEnum values below.
        /// </summary>
        event _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler EmailAVStateChangeCB;
        
        /// <summary>
        /// Bound to the DispId 2 callback, which carries no arguments, so a handler that needs the
        /// changed settings has to read them again, for example with GetConfig.
        /// </summary>
        event _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler EmailAVConfigChangeCB;
        
        /// <summary>
        /// Bound to the DispId 3 callback; the message arrives as a BStr and reaches the handler as
        /// an ordinary .NET string.
        /// </summary>
        event _ISBEmailAVEvents_EmailAVNotifyCBEventHandler EmailAVNotifyCB;
    }
    
    /// <summary>
    /// Handler of the EmailAVStateChangeCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler(SBEmailAV_StateEnum state);
    
    /// <summary>
    /// Handler of the EmailAVConfigChangeCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler();
    
    /// <summary>
    /// Handler of the EmailAVNotifyCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBEmailAVEvents_EmailAVNotifyCBEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
    
    /// <summary>
    /// The class interface of the EmailAV coclass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FAFA8438-075F-404A-9588-18FED315992A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBEmailAV : ISBEmailAV, _ISBEmailAVEvents_Event {
    }
    
    /// <summary>
    /// Represents the runtime class implementing the interface ISBEmailAV that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBEmailAV interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBEmailAVEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("B445EABE-4620-4149-B933-EC7904AE17BF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBEmailAVClass : ISBEmailAV, SBEmailAV, _ISBEmailAVEvents_Event {
        
        /// <summary>
        /// Every extern member of this class is an InternalCall on a ComImport type, so the runtime
        /// forwards the call to the COM object behind the instance, and a failed HRESULT surfaces
        /// as an exception rather than a return value. The whole configuration comes back as one
        /// XML string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string ConfigXml);
        
        /// <summary>
        /// Counterpart of GetConfig; both carry the configuration as a single BStr string, so a
        /// read, edit and write round trip passes the whole string back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string ConfigXml);
        
        /// <summary>
        /// The state is returned through an out value rather than a property, so each read is a
        /// fresh call to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEmailAVState([System.Runtime.InteropServices.Out()] out SBEmailAV_StateEnum EmailAVState);
        
        /// <summary>
        /// MessageAttachment is declared as ref byte and marshalled both in and out. The caller
        /// therefore passes the first byte of its buffer, for example ref data[0], and gives the
        /// length in OriginalBufferSize. Results come back as a size in pReplacementBufferSize, the
        /// action in pActionEnum and a text in pNotificationText. DateTime and Subject are passed
        /// as strings, not as a .NET DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanAttachmentBuffer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte MessageAttachment, [System.Runtime.InteropServices.In()] uint OriginalBufferSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string AttachmentName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string DateTime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Subject, out uint pReplacementBufferSize, [System.Runtime.InteropServices.Out()] out SBEmailAV_ActionEnum pActionEnum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string pNotificationText);
        
        /// <summary>
        /// Returns two outputs at once: IsAppendedTextEnabled comes back as an sbyte rather than a
        /// bool, with no conversion done here, and AppendedText comes back as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAppendedInboundText([System.Runtime.InteropServices.Out()] out sbyte IsAppendedTextEnabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string AppendedText);
        
        /// <summary>
        /// Has the same shape as GetAppendedInboundText, for the outbound direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAppendedOutboundText([System.Runtime.InteropServices.Out()] out sbyte IsAppendedTextEnabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string AppendedText);
        
        /// <summary>
        /// Reads a single BStr setting; like the other getters, it returns through an out parameter
        /// and has no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUndeliveredSubjectPrefix([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string UndeliveredSubjectPrefix);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUndeliveredBodyText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string UndeliveredBodyText);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCloseEmailWindowMsgText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string CloseEmailWindowMsgText);
        
        /// <summary>
        /// BodyType states which SBEmailAV_TextEnum form OriginalBody is in, for example
        /// SBEmailAV_TextHtml (2) for an HTML body. The result is an action together with
        /// ModifiedBody, so the caller ends up holding both the original text and the returned
        /// text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanBodyBuffer([System.Runtime.InteropServices.In()] SBEmailAV_TextEnum BodyType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string OriginalBody, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string DateTime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Subject, [System.Runtime.InteropServices.Out()] out SBEmailAV_ActionEnum pActionEnum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string ModifiedBody);
        
        /// <summary>
        /// Enabled is an sbyte flag, as in the appended text getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsBadUrlCheckingEnabled([System.Runtime.InteropServices.Out()] out sbyte Enabled);
        
        /// <summary>
        /// Despite its verb-like name, this only reads a setting: the action comes back through the
        /// out parameter as an SBEmailAV_BadUrlActionEnum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BadUrlAction([System.Runtime.InteropServices.Out()] out SBEmailAV_BadUrlActionEnum Action);
        
        /// <summary>
        /// Buffer is a ref byte marked In only, so the caller passes the first byte of its data and
        /// gives the byte count in BufferSize. The call returns an identifier string in
        /// quarantineId and a result of type SBQuarantine_CleanerEnum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuarantineMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Subject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Extension, [System.Runtime.InteropServices.In()] ref byte Buffer, [System.Runtime.InteropServices.In()] uint BufferSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string quarantineId, [System.Runtime.InteropServices.Out()] out SBQuarantine_CleanerEnum CleanerResult);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMaxAttachmentSizeMB([System.Runtime.InteropServices.Out()] out uint nSize);
        
        /// <summary>
        /// Takes the text with its SBEmailAV_TextEnum type, as ScanBodyBuffer does, and returns its
        /// findings as one XML string in BadUrlsXml.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTextForBadUrls([System.Runtime.InteropServices.In()] SBEmailAV_TextEnum TextType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Text, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out()] out string BadUrlsXml);
        
        /// <summary>
        /// The event accessors are InternalCall too. Because the ComSourceInterfaces attribute on
        /// the class names _ISBEmailAVEvents, adding a handler makes the runtime connect to the
        /// component's event source and route the DispId 1 callback to it.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler EmailAVStateChangeCB;
        
        /// <summary>
        /// Wired the same way, for the DispId 2 callback.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler EmailAVConfigChangeCB;
        
        /// <summary>
        /// Wired the same way, for the DispId 3 callback.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBEmailAVEvents_EmailAVNotifyCBEventHandler EmailAVNotifyCB;
    }
    
    /// <summary>
    /// The e-mail clients the protection is enabled for.
    /// </summary>
    public enum SBEmailAV_StateEnum {
        /// <summary>
        /// Zero, so a default or unset SBEmailAV_StateEnum value reads as disabled.
        /// </summary>
        SBEmailAV_StateDisabled = 0,
        
        SBEmailAV_StateOutlookEnabled = 1,
        
        SBEmailAV_StateOutlookExpressEnabled = 2,
        
        SBEmailAV_StateWindowsLiveMailEnabled = 3,
        
        /// <summary>
        /// Values 1 to 4 each name one client or route; they are plain numbers, not flags that
        /// combine.
        /// </summary>
        SBEmailAV_StateTDIEnabled = 4,
        
        /// <summary>
        /// 8 stands apart from the 0 to 4 run, with 5 to 7 unused. A check such as state &gt;
        /// SBEmailAV_StateDisabled would therefore count this error state as an enabled one.
        /// </summary>
        SBEmailAV_StateTDIDriverError = 8,
    }
    
    /// <summary>
    /// The action taken on an e-mail message.
    /// </summary>
    public enum SBEmailAV_ActionEnum {
        /// <summary>
        /// Zero is the default, so an unset action reads as none.
        /// </summary>
        SBEmailAV_ActionNone = 0,
        
        SBEmailAV_ActionCleaned = 1,
        
        SBEmailAV_ActionQuarantined = 2,
        
        SBEmailAV_ActionDeleted = 3,
        
        /// <summary>
        /// BadUrl (4) and Spam (5) sit in the same list as the cleaning outcomes, so a single value
        /// is reported per call, not a combination.
        /// </summary>
        SBEmailAV_ActionBadUrl = 4,
        
        SBEmailAV_ActionSpam = 5,
    }
    
    /// <summary>
    /// The types of message text.
    /// </summary>
    public enum SBEmailAV_TextEnum {
        /// <summary>
        /// Passed as BodyType to ScanBodyBuffer and as TextType to ScanTextForBadUrls; plain text
        /// is 0 and so also the default.
        /// </summary>
        SBEmailAV_TextPlain = 0,
        
        SBEmailAV_TextRtf = 1,
        
        SBEmailAV_TextHtml = 2,
        
        /// <summary>
        /// Other (3) covers a text that is none of the three named forms.
        /// </summary>
        SBEmailAV_TextOther = 3,
    }
    
    /// <summary>
    /// The action taken on a bad URL.
    /// </summary>
    public enum SBEmailAV_BadUrlActionEnum {
        /// <summary>
        /// Returned by BadUrlAction; zero, the default, means no action.
        /// </summary>
        SBEmailAV_BadUrlActionNone = 0,
        
        /// <summary>
        /// QuarantineOld (1) and Quarantine (2) are separate values, so a comparison against one of
        /// them does not match the other.
        /// </summary>
        SBEmailAV_BadUrlActionQuarantineOld = 1,
        
        SBEmailAV_BadUrlActionQuarantine = 2,
        
        SBEmailAV_BadUrlActionDelete = 3,
    }
}
