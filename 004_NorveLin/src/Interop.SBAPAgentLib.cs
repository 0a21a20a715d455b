namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface for SBHIPS Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7B0A583D-A49E-467C-9DA3-2BCC7C5D03B4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISBHIPS {
        
        /// <summary>
        /// Get the HIPS agent configuration.
        /// </summary>
        void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// Set the HIPS agent configuration.
        /// </summary>
        void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Reset the HIPS agent settings back to their default state.
        /// </summary>
        void HIPSResetToDefaults([System.Runtime.InteropServices.In()] SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.In()] sbyte DeleteUserDefinedRules);
        
        /// <summary>
        /// Query the HIPS agent for its state.
        /// </summary>
        void GetHIPSState(out SBHIPS_StateEnum HIPSState);
        
        /// <summary>
        /// Enable the HIPS agent protection.
        /// </summary>
        void EnableHIPS();
        
        /// <summary>
        /// Disable the HIPS agent protection if allowed by current configuration settings.
        /// </summary>
        void DisableHIPS();
        
        /// <summary>
        /// Simulate a publishing event to the HIPS agent over this Explicit Interface.
        /// Debug purpose only. Not intended for resale.
        /// </summary>
        void HIPSSimulatePublishingEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
    }
    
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
    }

    /// <summary>
    /// Support for dispatch-only clients, like Visual Basic, that cannot make use of the CoClasses directly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("303DC6AF-F363-4745-9350-D45544CC573B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBHIPS {
        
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
        /// Receive the state of the AP component
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AvastPacksState(SBHIPS_StateEnum APState);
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
}
