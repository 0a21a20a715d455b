/*
 * Declares the .NET side of a COM firewall component. It holds enums of the numeric codes the
 * component exchanges, the _ISBFirewallEvents callback interface with one delegate per callback,
 * and the SBFirewallClass coclass. The runtime's COM interop forwards each extern method of
 * SBFirewallClass to the native object registered under the class Guid. Requests go out through
 * these methods, mostly as XML strings marshalled as BSTRs. Results come back either through out
 * parameters or later through the callbacks, which the runtime raises as .NET events via the
 * source interface named in ComSourceInterfaces. Enum values cross the boundary as plain integers,
 * so their numbers, not their names, are what the component sees.
 */
namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Protocol types
    /// </summary>
    public enum SBFirewall_ProtocolEnum {
        
        /// <summary>
        /// Values are the IANA assigned IP protocol numbers, which is why they jump from 2 to 6 to
        /// 17 instead of counting up.
        /// </summary>
        SBFirewall_Protocol_ICMP = 1,
        
        SBFirewall_Protocol_IGMP = 2,
        
        SBFirewall_Protocol_TCP = 6,
        
        SBFirewall_Protocol_UDP = 17,
    }
    
    /// <summary>
    /// Port number constants
    /// </summary>
    public enum SBFirewall_PortEnum {
        
        /// <summary>
        /// Each member holds only a well-known port number and says nothing about TCP or UDP, so
        /// the transport has to come from a separate SBFirewall_ProtocolEnum value.
        /// </summary>
        SBFirewall_Port_Echo = 7,
        
        SBFirewall_Port_FTP_Data = 20,
        
        SBFirewall_Port_FTP_Control = 21,
        
        SBFirewall_Port_Telnet = 23,
        
        SBFirewall_Port_SMTP = 25,
        
        SBFirewall_Port_DNS = 53,
        
        /// <summary>
        /// 67 and 68 are the DHCP server and client ports, so the two members differ only in which
        /// end of the exchange they name.
        /// </summary>
        SBFirewall_Port_Dhcps = 67,
        
        SBFirewall_Port_Dhcpc = 68,
        
        SBFirewall_Port_tFTP = 69,
        
        SBFirewall_Port_HTTP = 80,
        
        SBFirewall_Port_POP2 = 109,
        
        SBFirewall_Port_POP3 = 110,
        
        SBFirewall_Port_sFTP = 115,
        
        SBFirewall_Port_Nntp = 119,
        
        SBFirewall_Port_Ntp = 123,
        
        /// <summary>
        /// 137 to 139 form one contiguous block of ports, which a SBFirewall_PortType_Range entry
        /// can cover in place of three single ports.
        /// </summary>
        SBFirewall_Port_Netbios_ns = 137,
        
        SBFirewall_Port_Netbios_dgm = 138,
        
        SBFirewall_Port_Netbios_ssn = 139,
        
        SBFirewall_Port_Imap4 = 143,
        
        SBFirewall_Port_Irc = 194,
        
        SBFirewall_Port_IPX = 213,
        
        SBFirewall_Port_LDAP = 389,
        
        SBFirewall_Port_Netware_ip = 396,
        
        SBFirewall_Port_Https = 443,
        
        SBFirewall_Port_Microsoft_ds = 445,
        
        SBFirewall_Port_Conference = 531,
        
        SBFirewall_Port_Ldaps = 636,
    }
    
    /// <summary>
    /// Enum of the status of the Firewall State
    /// </summary>
    public enum SBFirewall_StatusEnum {
        
        /// <summary>
        /// Running is 0, so an SBFirewall_StatusEnum that was never assigned, such as a fresh
        /// field, reads as Running rather than Undefined.
        /// </summary>
        SBFirewall_StatusRunning = 0,
        
        SBFirewall_StatusStopped = 1,
        
        SBFirewall_StatusStopAllTraffic = 2,
        
        SBFirewall_StatusPassThrough = 3,
        
        SBFirewall_StatusError = 4,
        
        /// <summary>
        /// Undefined sits at 999, well away from 0 to 4. Any other integer from the component still
        /// casts to this enum without error but matches no member, so a switch over the status
        /// needs a default branch.
        /// </summary>
        SBFirewall_StatusUndefined = 999,
    }
    
    /// <summary>
    /// Rule scope types.
    /// </summary>
    public enum SBFirewall_RuleScopeEnum {
        
        /// <summary>
        /// The four values form a 2 by 2 grid: 0 and 1 are the Trust pair, and 2 and 3 are the Inet
        /// pair. In each pair the even value is In and the odd value is Out.
        /// </summary>
        SBFirewall_RuleScope_TrustIn = 0,
        
        SBFirewall_RuleScope_TrustOut = 1,
        
        SBFirewall_RuleScope_InetIn = 2,
        
        SBFirewall_RuleScope_InetOut = 3,
    }
    
    /// <summary>
    /// Server port range type.
    /// </summary>
    public enum SBFirewall_PortTypeEnum {
        
        /// <summary>
        /// Single is 0, so it is also what an unset SBFirewall_PortTypeEnum holds.
        /// </summary>
        SBFirewall_PortType_Single = 0,
        
        SBFirewall_PortType_Range = 1,
    }
    
    /// <summary>
    /// If the source of a Prompt received from Window Firewall is from the user directly.
    /// </summary>
    public enum SBFirewall_PromptSubjectEnum {
        
        /// <summary>
        /// None is 0 and the default, and User is 1. The two remaining values name a prompt settled
        /// by a timeout or by policy rather than by someone answering it.
        /// </summary>
        SBFirewall_PromptSubjectNone = 0,
        
        SBFirewall_PromptSubjectUser = 1,
        
        SBFirewall_PromptSubjectTimeout = 2,
        
        SBFirewall_PromptSubjectPolicy = 3,
    }
    
    /// <summary>
    /// Values for prompt events the calling application would like Windows Firewall to take.
    /// </summary>
    public enum SBFirewall_PromptAnswerEnum {
        
        /// <summary>
        /// Unspecified is 0, so an answer left unset stays distinct from Allow and Block.
        /// </summary>
        SBFirewall_PromptAnswerUnspecified = 0,
        
        SBFirewall_PromptAnswerAllow = 1,
        
        SBFirewall_PromptAnswerBlock = 2,
        
        /// <summary>
        /// PromptAcknowledgement is 268435456, that is 0x10000000, not 3. Code that treats answers
        /// as a dense 0 to 2 range, or indexes an array by them, does not cover it.
        /// </summary>
        SBFirewall_PromptAnswerPromptAcknowledgement = 268435456,
    }
    
    /// <summary>
    /// How Firewall events are published.
    /// </summary>
    public enum SBFirewall_PublishingEnum {
        
        /// <summary>
        /// AutoProcessing, at 0, is what a zeroed or unset publishing field means.
        /// </summary>
        SBFirewall_PublishingAutoProcessing = 0,
        
        SBFirewall_PublishingNotification = 1,
        
        SBFirewall_PublishingPrompt = 2,
    }
    
    /// <summary>
    /// The status of the intrusion detection system.
    /// </summary>
    public enum SBFirewall_IDSStatusEnum {

        /// <summary>
        /// Returned by GetFWIDSStatus. As in SBFirewall_StatusEnum, Running is 0, but this enum has
        /// no Undefined member, so an unset value cannot be told apart from Running.
        /// </summary>
        SBFirewall_IDSStatusRunning = 0,

        SBFirewall_IDSStatusStopped = 1,

        SBFirewall_IDSStatusError = 2,
    }

    /// <summary>
    /// The data or action requested with a firewall event.
    /// </summary>
    public enum SBFirewall_EventRequestEnum {

        /// <summary>
        /// Passed as the second argument of FWEventRequest together with an event XML string. None,
        /// at 0, is what an unset request holds.
        /// </summary>
        SBFirewall_EventRequestNone = 0,

        SBFirewall_EventRequestCreateRule = 1,

        SBFirewall_EventRequestDisableRule = 2,

        SBFirewall_EventRequestAddToTrustedZone = 3,

        SBFirewall_EventRequestAddToInetZone = 4,

        SBFirewall_EventRequestRemoveNotify = 5,
    }

    /// <summary>
    /// The event types provided by the Firewall component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("21F7A7E0-1821-496C-B7F5-AEE8A9730DC9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBFirewallEvents {

        /// <summary>
        /// The configuration of the firewall has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void FWConfigChangeCB();

        /// <summary>
        /// Receive the status of the firewall.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void FWStatusChangeCB([System.Runtime.InteropServices.In()] SBFirewall_StatusEnum FWStatus);

        /// <summary>
        /// Receive a firewall event published to the user.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void FWPublishingCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);

        /// <summary>
        /// Receive a firewall event reported for the log.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void FWReportingCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);

        /// <summary>
        /// Receive the network statistics requested by FWEventRequest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void FWNetworkStatsCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

        /// <summary>
        /// Receive the IDS statistics requested by FWEventRequest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void FWIDSStatsCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

        /// <summary>
        /// Receive the filter statistics requested by FWEventRequest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void FWFilterStatsCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

        /// <summary>
        /// Receive the connections requested by FWEventRequest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void FWConnectionsCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);
    }

    /// <summary>
    /// Handler for the FWConfigChangeCB callback of _ISBFirewallEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWConfigChangeCBEventHandler();

    /// <summary>
    /// Handler for the FWStatusChangeCB callback of _ISBFirewallEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWStatusChangeCBEventHandler([System.Runtime.InteropServices.In()] SBFirewall_StatusEnum FWStatus);

    /// <summary>
    /// Handler for the FWPublishingCB callback of _ISBFirewallEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWPublishingCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);

    /// <summary>
    /// Handler for the FWReportingCB callback of _ISBFirewallEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWReportingCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);

    /// <summary>
    /// Handler for the FWNetworkStatsCB callback of _ISBFirewallEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWNetworkStatsCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

    /// <summary>
    /// Handler for the FWIDSStatsCB callback of _ISBFirewallEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWIDSStatsCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

    /// <summary>
    /// Handler for the FWFilterStatsCB callback of _ISBFirewallEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWFilterStatsCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

    /// <summary>
    /// Handler for the FWConnectionsCB callback of _ISBFirewallEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWConnectionsCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

    /// <summary>
    /// The callbacks of _ISBFirewallEvents as .NET events; adding a handler connects it to the component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9C6A94AC-3129-42DA-B5DE-D7251304717B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBFirewallEvents_Event {

        /// <summary>
        /// Each event has the same name and parameters as one of the eight _ISBFirewallEvents
        /// callbacks, so a handler receives exactly the arguments the component sends with that
        /// callback.
        /// </summary>
        event _ISBFirewallEvents_FWConfigChangeCBEventHandler FWConfigChangeCB;

        /// <summary>
        /// Handlers get the new SBFirewall_StatusEnum value directly as the argument, so they need
        /// no follow-up GetFWStatus call to learn it.
        /// </summary>
        event _ISBFirewallEvents_FWStatusChangeCBEventHandler FWStatusChangeCB;

        /// <summary>
        /// Publishing and reporting both hand over an event XML string; the two differ in which
        /// callback the component raises, not in the type of data.
        /// </summary>
        event _ISBFirewallEvents_FWPublishingCBEventHandler FWPublishingCB;

        event _ISBFirewallEvents_FWReportingCBEventHandler FWReportingCB;

        /// <summary>
        /// The four statistics events each deliver one XML string in StatsXml, and which event
        /// fires tells the handler what kind of statistics that string holds.
        /// </summary>
        event _ISBFirewallEvents_FWNetworkStatsCBEventHandler FWNetworkStatsCB;

        event _ISBFirewallEvents_FWIDSStatsCBEventHandler FWIDSStatsCB;

        event _ISBFirewallEvents_FWFilterStatsCBEventHandler FWFilterStatsCB;

        event _ISBFirewallEvents_FWConnectionsCBEventHandler FWConnectionsCB;
    }

    /// <summary>
    /// The class interface of SBFirewallClass: ISBFirewall and its events.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C1030D81-AF45-4546-9B2A-BCE28707833A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBFirewall : ISBFirewall, _ISBFirewallEvents_Event {
    }

    /// <summary>
    /// Represents the runtime class implementing the interface ISBFirewall that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBFirewall interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBFirewallEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("FCB5CD72-3B42-4817-962A-83E461E08BD0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBFirewallClass : ISBFirewall, SBFirewall, _ISBFirewallEvents_Event {

        /// <summary>
        /// Every method below is an extern InternalCall member of a ComImport class, so the runtime
        /// forwards the call to the COM object. A failing HRESULT from the component surfaces as an
        /// exception, and the caller never sees that call's out values. GetConfig returns the whole
        /// configuration as one XML string, and SetConfig takes the same form, so this class has no
        /// call that changes a single setting on its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string ConfigXml);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([MarshalAs(UnmanagedType.BStr)][In] string ConfigXml);

        /// <summary>
        /// Reads the current status synchronously. FWStatusChangeCB delivers the same type when the
        /// status changes, so both can feed one state variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWStatus([Out] out SBFirewall_StatusEnum FWStatus);

        /// <summary>
        /// The IDS status has its own enum and is not part of SBFirewall_StatusEnum, so it must be
        /// queried separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWIDSStatus([Out] out SBFirewall_IDSStatusEnum IDSStatus);

        /// <summary>
        /// EnableFW and DisableFW take no arguments. The All variants below are separate calls with
        /// their own entry points, not options of these two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableFW();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableFW();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAllFW();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAllFW();

        /// <summary>
        /// ResumeAllTraffic is the counterpart of this call. GetFWStatus can report
        /// SBFirewall_StatusStopAllTraffic, value 2, for this state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllTraffic();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResumeAllTraffic();

        /// <summary>
        /// The enable flag is an sbyte rather than a bool, so callers convert it explicitly. Result
        /// is a uint the component writes in addition to the HRESULT of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFWLoggingState([In] sbyte enable, out uint result);

        /// <summary>
        /// Returns the flag in the same sbyte form that SetFWLoggingState accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWLoggingState([Out] out sbyte enable);

        /// <summary>
        /// Create and update both take the rule as one string in IdsInfo, while DeleteUserIDSRule
        /// identifies a rule only by its uint RuleId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateUserIDSRule([MarshalAs(UnmanagedType.BStr)][In] string IdsInfo);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUserIDSRule([MarshalAs(UnmanagedType.BStr)][In] string IdsInfo);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserIDSRule([In] uint RuleId);

        /// <summary>
        /// LoadIDSRules takes and returns nothing. GetIDSRules hands the rules back as a single
        /// string through IdsInfoPtr, which arrives as a .NET string despite its name because of
        /// the BSTR marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadIDSRules();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIDSRules([MarshalAs(UnmanagedType.BStr)][Out] out string IdsInfoPtr);

        /// <summary>
        /// The only argument is an event XML string, so any answer given to a prompt has to travel
        /// inside that string; SBFirewall_PromptAnswerEnum is not a parameter of this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWPromptAnswer([MarshalAs(UnmanagedType.BStr)][In] string FWEventXML);

        /// <summary>
        /// Couples an event XML string with one SBFirewall_EventRequestEnum value that names the
        /// data or action wanted for that event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWEventRequest([MarshalAs(UnmanagedType.BStr)][In] string FWEventXML, [In] SBFirewall_EventRequestEnum request);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToPolicyDefaults();

        /// <summary>
        /// fwMode uses SBFirewall_DefaultStateEnum, the same type HIPSResetToDefaults takes.
        /// DeleteUserDefinedRules is an sbyte flag, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToDefaults([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules);

        /// <summary>
        /// Takes an old configuration string and a mode, and returns a new configuration string
        /// through NewConfigXml. .NET strings are immutable, so the caller's OldConfigXml stays as
        /// it was and the result has to be read from NewConfigXml.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetRules([MarshalAs(UnmanagedType.BStr)][In] string OldConfigXml, [In] SBFirewall_DefaultStateEnum fwMode, [MarshalAs(UnmanagedType.BStr)][Out] out string NewConfigXml);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetStatistics();

        /// <summary>
        /// Firewall counterpart of HIPSSimulatePublishingEvent; it hands the component an event XML
        /// string to treat as a published event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWSimulatePublishingEvent([MarshalAs(UnmanagedType.BStr)][In] string FWEventXML);

        /// <summary>
        /// The runtime implements these extern events for the ComImport class. Adding or removing a
        /// handler goes through the COM connection point of _ISBFirewallEvents, the source
        /// interface named in ComSourceInterfaces.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWConfigChangeCBEventHandler FWConfigChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWStatusChangeCBEventHandler FWStatusChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWPublishingCBEventHandler FWPublishingCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWReportingCBEventHandler FWReportingCB;

        /// <summary>
        /// The network statistics arrive asynchronously through this event rather than as a return
        /// value, as they do for the other three statistics events.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWNetworkStatsCBEventHandler FWNetworkStatsCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWIDSStatsCBEventHandler FWIDSStatsCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWFilterStatsCBEventHandler FWFilterStatsCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWConnectionsCBEventHandler FWConnectionsCB;
    }
}
