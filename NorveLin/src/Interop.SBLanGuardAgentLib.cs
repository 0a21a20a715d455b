namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The state of LanGuard scanning/remediation.
    /// </summary>
    public enum SBLanGuard_StateEnum {
        
        /// <summary>
        /// Zero is Idle, so a default-initialized state variable reads as Idle before the first
        /// query or event.
        /// </summary>
        SBLanGuard_StateIdle = 0,
        
        /// <summary>
        /// The numbers group in threes by operation: scan 1 to 4, update 5 to 7, remediation 8 to
        /// 11, post-remediation scan 12 to 14. Code that tests ranges depends on this order.
        /// </summary>
        SBLanGuard_StateScanStarted = 1,
        
        SBLanGuard_StateScanFailed = 2,
        
        SBLanGuard_StateScanCancelled = 3,
        
        SBLanGuard_StateScanComplete = 4,
        
        SBLanGuard_StateUpdateStarted = 5,
        
        SBLanGuard_StateUpdateFailed = 6,
        
        SBLanGuard_StateUpdateComplete = 7,
        
        SBLanGuard_StateRemediationStarted = 8,
        
        SBLanGuard_StateRemediationFailed = 9,
        
        SBLanGuard_StateRemediationCancelled = 10,
        
        SBLanGuard_StateRemediationComplete = 11,
        
        /// <summary>
        /// The post-remediation scan has no cancelled state, unlike the plain scan and remediation
        /// groups.
        /// </summary>
        SBLanGuard_StateScanPostRemediationStarted = 12,
        
        SBLanGuard_StateScanPostRemediationFailed = 13,
        
        SBLanGuard_StateScanPostRemediationComplete = 14,
    }
    
    /// <summary>
    /// The LanGuard agent product status.
    /// </summary>
    public enum SBLanGuard_StatusEnum {
        
        /// <summary>
        /// This status enum has no method taking it among the shown members.
        /// </summary>
        SBLanGuard_StatusNone = 0,
        
        SBLanGuard_StatusInstalled = 1,
        
        SBLanGuard_StatusRestartNeeded = 2,
        
        SBLanGuard_StatusError = 3,
    }
    
    /// <summary>
    /// Represents the runtime class implementing the interface ISBLanGuard that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBLanGuard interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBLanGuardEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("85300480-82AD-4892-9043-35D62E097D66")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBLanGuardClass : ISBLanGuard, SBLanGuard, _ISBLanGuardEvents_Event {
        
        /// <summary>
        /// The configuration travels as one XML string in a BSTR, so any XML reader or writer on
        /// the managed side must keep the agent's schema.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLanGuardVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string build);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastScanResultsPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateAgent();
        
        /// <summary>
        /// The profile is passed as a string and its format is left to the agent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScan([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScanPostRemediation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        /// <summary>
        /// The list of patches is passed as a single string, so any list format must match what the
        /// agent parses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediatePatches([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string patchesToDeploy);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediateScanResults([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToScanResults);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllScans();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllRemediationOperations();
        
        /// <summary>
        /// The reboot flag is an sbyte rather than a bool, so test it against zero and not against
        /// 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetScanState(out SBLanGuard_StateEnum ScanState, out sbyte RebootRequired);
        
        /// <summary>
        /// Five counts come back in one call as unsigned values, so a difference between two of
        /// them needs care to avoid wrapping below zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUpdateCounts(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLanGuardDefinitionsVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string data_dir);
        
        /// <summary>
        /// Enabled, ReadOnly and Required are sbyte flags; InstallTime is an int whose unit the
        /// signature does not fix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWindowsUpdateSettings(out sbyte Enabled, [System.Runtime.InteropServices.ComAliasName("NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, [System.Runtime.InteropServices.ComAliasName("NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime);
        
        /// <summary>
        /// The getter returns six values and the setter takes four, because ReadOnly and Required
        /// cannot be set here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWindowsUpdateSettings([System.Runtime.InteropServices.In()] sbyte enable, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, [System.Runtime.InteropServices.In()] int InstallTime);

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBLanGuardEvents_NewLanGuardStateEventHandler NewLanGuardState;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler LanGuardConfigChangeCB;
    }

    /// <summary>
    /// The event types provided by the LanGuard component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6FC0E392-E694-4508-AC6D-DDDD4647878E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBLanGuardEvents {
        
        /// <summary>
        /// Receive the state of the LanGuard component
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void NewLanGuardState(SBLanGuard_StateEnum ScanState, sbyte RebootRequired);
        
        /// <summary>
        /// The configuration of the LanGuard agent has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void LanGuardConfigChangeCB();
    }

    /// <summary>
    /// Support for dispatch-only clients, like Visual Basic, that cannot make use of the CoClasses directly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("21091116-6E9E-4A81-96BC-3DC481C6E295")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBLanGuard : _ISBLanGuardEvents_Event {
        
        /// <summary>
        /// Get the LanGuard agent configuration information.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// Update the LanGuard agent with the specified configuration information.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Query the LanGuard agent product version.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void GetLanGuardVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string build);
        
        /// <summary>
        /// Query the LanGuard agent for the last scan results, or pending re-boot results, XML file path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void GetLastScanResultsPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);
        
        /// <summary>
        /// Update the LanGuard agent with all available vulnerability signature definitions from SecureServices.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void UpdateAgent();
        
        /// <summary>
        /// Launch a LanGuard scan on the system with the specific profile values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void LaunchScan([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        /// <summary>
        /// Launch a LanGuard scan on the system with the specific profile values after a remediation has occurred.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void LaunchScanPostRemediation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        /// <summary>
        /// Install and/or remediate the specified vulnerability patches on the system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void RemediatePatches([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string patchesToDeploy);
        
        /// <summary>
        /// Remediate the last scan results in the file path specified.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        void RemediateScanResults([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToScanResults);
        
        /// <summary>
        /// Stop all LanGuard scans that are currently underway on the system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void StopAllScans();
        
        /// <summary>
        /// Stop all remediation operations that are currently underway on the system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void StopAllRemediationOperations();
        
        /// <summary>
        /// Retrieve the current LanGuard component state and reboot needed flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void GetScanState(out SBLanGuard_StateEnum ScanState, out sbyte RebootRequired);
        
        /// <summary>
        /// Query the total qty of currently applicable Microsoft updates, including reboot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void GetUpdateCounts(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount);
        
        /// <summary>
        /// Retrieve the version of the vulnerability DLL used & last date & signature database folder
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        void GetLanGuardDefinitionsVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string data_dir);
        
        /// <summary>
        /// Retrieve the Microsoft update configuration on the system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        void GetWindowsUpdateSettings(out sbyte Enabled, [System.Runtime.InteropServices.ComAliasName("NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, [System.Runtime.InteropServices.ComAliasName("NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime);
        
        /// <summary>
        /// Set the Microsoft update configuration on the system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        void SetWindowsUpdateSettings([System.Runtime.InteropServices.In()] sbyte enable, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, [System.Runtime.InteropServices.In()] int InstallTime);
    }
    
    /// <summary>
    /// The action to take related to the vulnerability.
    /// </summary>
    public enum SBLanGuard_ActionEnum {
        
        /// <summary>
        /// Unassigned is -1, so zero (Install) is not a safe "nothing chosen" default for this
        /// enum.
        /// </summary>
        SBLanGuard_ActionUnassigned = -1,
        
        SBLanGuard_ActionInstall = 0,
        
        SBLanGuard_ActionIgnore = 1,
        
        SBLanGuard_ActionHide = 2,
    }
    
    /// <summary>
    /// Handler for the NewLanGuardState callback of _ISBLanGuardEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBLanGuardEvents_NewLanGuardStateEventHandler(SBLanGuard_StateEnum ScanState, sbyte RebootRequired);

    /// <summary>
    /// Handler for the LanGuardConfigChangeCB callback of _ISBLanGuardEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler();

    /// <summary>
    /// The callbacks of _ISBLanGuardEvents as .NET events; adding a handler connects it to the component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8D53CAA5-F1E0-4EE1-A973-0327AAD7E211")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBLanGuardEvents_Event {

        event _ISBLanGuardEvents_NewLanGuardStateEventHandler NewLanGuardState;

        event _ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler LanGuardConfigChangeCB;
    }
}
