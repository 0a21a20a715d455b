namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The state of the HIPS agent protection component.
    /// </summary>
    public enum SBHIPS_StateEnum {
        
        /// <summary>
        /// Unspecified is -1, so zero here means Stopped, not "not yet known".
        /// </summary>
        SBHIPS_StateUnspecified = -1,
        
        SBHIPS_StateStopped = 0,
        
        SBHIPS_StateRunning = 1,
        
        SBHIPS_StatePaused = 2,
        
        SBHIPS_StateError = 3,
    }
    
    /// <summary>
    /// Represents the runtime class implementing the interface ISBHIPS that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBHIPS interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBHIPSEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("4BB09156-340D-491A-B86B-A0C2A7BA26A9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBHIPSClass : ISBHIPS, SBHIPS, _ISBHIPSEvents_Event {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// The reset mode uses the firewall default-state enum, and the delete flag is an sbyte
        /// where zero means false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSResetToDefaults([System.Runtime.InteropServices.In()] SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.In()] sbyte DeleteUserDefinedRules);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetHIPSState(out SBHIPS_StateEnum HIPSState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableHIPS();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableHIPS();
        
        /// <summary>
        /// The event XML is passed through as a string and its schema is left to the agent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSSimulatePublishingEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSConfigChangeCBEventHandler HIPSConfigChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSStateChangeCBEventHandler HIPSStateChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSPublishingCBEventHandler HIPSPublishingCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSReportingCBEventHandler HIPSReportingCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSStatsChangeCBEventHandler HIPSStatsChangeCB;
    }

    /// <summary>
    /// Support for dispatch-only clients, like Visual Basic, that cannot make use of the CoClasses directly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("303DC6AF-F363-4745-9350-D45544CC573B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBHIPS : _ISBHIPSEvents_Event {
        
        /// <summary>
        /// Get the HIPS agent configuration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// Set the HIPS agent configuration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Reset the HIPS agent settings back to their default state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void HIPSResetToDefaults([System.Runtime.InteropServices.In()] SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.In()] sbyte DeleteUserDefinedRules);
        
        /// <summary>
        /// Query the HIPS agent for its state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void GetHIPSState(out SBHIPS_StateEnum HIPSState);
        
        /// <summary>
        /// Enable the HIPS agent protection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        void EnableHIPS();
        
        /// <summary>
        /// Disable the HIPS agent protection if allowed by current configuration settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        void DisableHIPS();
        
        /// <summary>
        /// Simulate a publishing event to the HIPS agent over this Explicit Interface.
        /// Debug purpose only. Not intended for resale.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        void HIPSSimulatePublishingEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
    }
    
    /// <summary>
    /// The event types provided by the HIPS component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8D4E5C7E-3160-4E28-9606-04DAC955E8BD")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBHIPSEvents {
        
        /// <summary>
        /// Receive the state of the HIPS component
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void HIPSStateChangeCB(SBHIPS_StateEnum HIPSState);
        
        /// <summary>
        /// The configuration of the HIPS agent has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void HIPSConfigChangeCB();
        
        /// <summary>
        /// Receive a HIPS event published to the user.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void HIPSPublishingCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
        
        /// <summary>
        /// Receive a HIPS event reported for the log.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void HIPSReportingCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
        
        /// <summary>
        /// The HIPS statistics have changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void HIPSStatsChangeCB();
    }
    
    /// <summary>
    /// The HIPS agents desired action if configured rule is matched by an application.
    /// </summary>
    public enum SBHIPS_ActionEnum {
        
        /// <summary>
        /// Allow and Block each come in a plain and a notify form, so the low bit of the value
        /// marks the notify variant.
        /// </summary>
        SBHIPS_ActionAllow = 0,
        
        SBHIPS_ActionAllowWithNotify = 1,
        
        SBHIPS_ActionBlock = 2,
        
        SBHIPS_ActionBlockWithNotify = 3,
    }
    
    /// <summary>
    /// Executible process object types (via process or thread handle).
    /// </summary>
    public enum SBHIPS_ObjectTypeEnum {
        
        SBHIPS_ObjectTypeUnspecified = -1,
        
        SBHIPS_ObjectTypeProcess = 0,
        
        SBHIPS_ObjectTypeThread = 1,
    }
    
    /// <summary>
    /// Process access rights for OpenProcess() API call.
    /// </summary>
    public enum SBHIPS_ProcessAccessEnum {
        
        /// <summary>
        /// These are single-bit flags, so rights combine by bitwise OR; for example Terminate plus
        /// VmWrite gives 1 | 32 = 33. The enum has no Flags attribute, so ToString on a combination
        /// prints a number.
        /// </summary>
        SBHIPS_ProcessAccessTerminate = 1,
        
        SBHIPS_ProcessAccessCreateThread = 2,
        
        SBHIPS_ProcessAccessVmOperation = 8,
        
        SBHIPS_ProcessAccessVmWrite = 32,
        
        SBHIPS_ProcessAccessDuplicateHandle = 64,
        
        SBHIPS_ProcessAccessCreateProcess = 128,
        
        SBHIPS_ProcessAccessSetQuota = 256,
        
        SBHIPS_ProcessAccessSetInformation = 512,
        
        SBHIPS_ProcessAccessSuspendResume = 2048,
    }
    
    /// <summary>
    /// Thread access rights for OpenThread() API call.
    /// </summary>
    public enum SBHIPS_ThreadAccessEnum {
        
        /// <summary>
        /// The values are bit flags that combine by OR; for example SuspendResume plus SetContext
        /// gives 2 | 16 = 18.
        /// </summary>
        SBHIPS_ThreadAccessTerminate = 1,
        
        SBHIPS_ThreadAccessSuspendResume = 2,
        
        SBHIPS_ThreadAccessSetContext = 16,
        
        SBHIPS_ThreadAccessSetInformation = 32,
        
        SBHIPS_ThreadAccessSetThreadToken = 128,
        
        SBHIPS_ThreadAccessImpersonate = 256,
        
        SBHIPS_ThreadAccessDirectImpersonation = 512,
        
        SBHIPS_ThreadAccessSetLimitedInformation = 1024,
    }
    
    /// <summary>
    /// Values for default state of Windows Firewall on product disable or uninstall.
    /// </summary>
    public enum SBFirewall_DefaultStateEnum {
        
        /// <summary>
        /// Zero means On, so a default-initialized mode turns the firewall on rather than off.
        /// </summary>
        SBFirewall_DefaultStateOn = 0,
        
        SBFirewall_DefaultStateOff = 1,
        
        SBFirewall_DefaultStateSave = 2,
    }

    /// <summary>
    /// Handler for the HIPSConfigChangeCB callback of _ISBHIPSEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSConfigChangeCBEventHandler();

    /// <summary>
    /// Handler for the HIPSStateChangeCB callback of _ISBHIPSEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSStateChangeCBEventHandler(SBHIPS_StateEnum HIPSState);

    /// <summary>
    /// Handler for the HIPSPublishingCB callback of _ISBHIPSEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSPublishingCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);

    /// <summary>
    /// Handler for the HIPSReportingCB callback of _ISBHIPSEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSReportingCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);

    /// <summary>
    /// Handler for the HIPSStatsChangeCB callback of _ISBHIPSEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSStatsChangeCBEventHandler();

    /// <summary>
    /// The callbacks of _ISBHIPSEvents as .NET events; adding a handler connects it to the component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("AA074B83-C937-4C24-82CF-AC0736431D93")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBHIPSEvents_Event {

        event _ISBHIPSEvents_HIPSConfigChangeCBEventHandler HIPSConfigChangeCB;

        event _ISBHIPSEvents_HIPSStateChangeCBEventHandler HIPSStateChangeCB;

        event _ISBHIPSEvents_HIPSPublishingCBEventHandler HIPSPublishingCB;

        event _ISBHIPSEvents_HIPSReportingCBEventHandler HIPSReportingCB;

        event _ISBHIPSEvents_HIPSStatsChangeCBEventHandler HIPSStatsChangeCB;
    }

    /// <summary>
    /// The state of the Active Protection component.
    /// </summary>
    public enum SBActiveProtection_StateEnum {

        SBActiveProtection_StateUnspecified = 0,

        SBActiveProtection_StateDisabled = 1,

        SBActiveProtection_StateEnabled = 2,

        SBActiveProtection_StateSnoozed = 3,
    }

    /// <summary>
    /// The status of the Active Protection component.
    /// </summary>
    public enum SBActiveProtection_StatusEnum {

        SBActiveProtection_StatusUnspecified = 0,

        SBActiveProtection_StatusOK = 1,

        SBActiveProtection_StatusRebootRequired = 2,

        SBActiveProtection_StatusError = 3,
    }

    /// <summary>
    /// The user's answer to an Active Protection prompt.
    /// </summary>
    public enum SBActiveProtection_PromptAnswerEnum {

        SBActiveProtection_PromptAnswerUnspecified = 0,

        SBActiveProtection_PromptAnswerAllow = 1,

        SBActiveProtection_PromptAnswerAllowAlways = 2,

        SBActiveProtection_PromptAnswerBlock = 3,

        SBActiveProtection_PromptAnswerBlockAlways = 4,

        SBActiveProtection_PromptAnswerQuarantine = 5,

        SBActiveProtection_PromptAnswerPromptAcknowledgement = 6,
    }

    /// <summary>
    /// The result of the action taken on a prompt's application.
    /// </summary>
    public enum SBActiveProtection_ActionResultEnum {

        SBActiveProtection_ActionResultUnspecified = 0,

        SBActiveProtection_ActionResultSuccess = 1,

        SBActiveProtection_ActionResultUnableToQuarantine = 2,

        SBActiveProtection_ActionResultUnableToKillProcess = 3,
    }

    /// <summary>
    /// The event types provided by the Active Protection component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B62EFDFF-676A-46EB-BD95-AABD25845DEA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBActiveProtectionEvents {

        /// <summary>
        /// Receive an Active Protection event published to the user.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void APPublishingCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);

        /// <summary>
        /// Receive an Active Protection event reported for the log.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void APReportingCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);

        /// <summary>
        /// Receive the state of the Active Protection component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void APStateChangeCB([System.Runtime.InteropServices.In()] SBActiveProtection_StateEnum APState);

        /// <summary>
        /// Receive the status of the Active Protection component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void APStatusChangeCB([System.Runtime.InteropServices.In()] SBActiveProtection_StatusEnum APStatus);

        /// <summary>
        /// The configuration of the Active Protection component has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void APConfigChangeCB();
    }

    /// <summary>
    /// Handler for the APPublishingCB callback of _ISBActiveProtectionEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APPublishingCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);

    /// <summary>
    /// Handler for the APReportingCB callback of _ISBActiveProtectionEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APReportingCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);

    /// <summary>
    /// Handler for the APStateChangeCB callback of _ISBActiveProtectionEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APStateChangeCBEventHandler([System.Runtime.InteropServices.In()] SBActiveProtection_StateEnum APState);

    /// <summary>
    /// Handler for the APStatusChangeCB callback of _ISBActiveProtectionEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APStatusChangeCBEventHandler([System.Runtime.InteropServices.In()] SBActiveProtection_StatusEnum APStatus);

    /// <summary>
    /// Handler for the APConfigChangeCB callback of _ISBActiveProtectionEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APConfigChangeCBEventHandler();

    /// <summary>
    /// The callbacks of _ISBActiveProtectionEvents as .NET events; adding a handler connects it to the component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9AD4086E-94C1-49C8-8B49-9B0E59CC0E7A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBActiveProtectionEvents_Event {

        event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB;

        event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB;

        event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB;

        event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB;

        event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB;
    }

    /// <summary>
    /// The class interface of SBActiveProtectionClass: ISBActiveProtection and its events.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("AF9AD10F-D949-404D-9E54-6ED8CEB86CA8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBActiveProtection : ISBActiveProtection, _ISBActiveProtectionEvents_Event {
    }

    /// <summary>
    /// Represents the runtime class implementing the interface ISBActiveProtection that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBActiveProtection interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBActiveProtectionEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B28F7108-8466-46C7-B567-4AE8F1772C90")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBActiveProtectionClass : ISBActiveProtection, SBActiveProtection, _ISBActiveProtectionEvents_Event {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAPState([Out] out SBActiveProtection_StateEnum APState, [Out] out SBActiveProtection_StatusEnum APstatus);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string ConfigXml);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([MarshalAs(UnmanagedType.BStr)][In] string ConfigXml);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void APPromptAnswer([MarshalAs(UnmanagedType.BStr)][In] string msgId, [In] SBActiveProtection_PromptAnswerEnum Answer, [MarshalAs(UnmanagedType.BStr)][In] string userName, out SBActiveProtection_ActionResultEnum result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAP();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAP();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SnoozeAP([In] sbyte snooze);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void APSimulatePublishingEvent([MarshalAs(UnmanagedType.BStr)][In] string APEventXML);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAPLoggingState([In] sbyte enable, out uint result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAPLoggingState([Out] out sbyte enable);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddPid([In] uint Pid, out uint result);

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB;
    }
}
