namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Protocol types
    /// </summary>
    public enum SBFirewall_ProtocolEnum {
        
        /// <summary>
        /// These values match the IP protocol numbers used in packet headers, so they can be
        /// compared with raw protocol fields.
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
        /// Each value equals its well-known port number, so a cast to int gives the port directly.
        /// </summary>
        SBFirewall_Port_Echo = 7,
        
        SBFirewall_Port_FTP_Data = 20,
        
        SBFirewall_Port_FTP_Control = 21,
        
        SBFirewall_Port_Telnet = 23,
        
        SBFirewall_Port_SMTP = 25,
        
        SBFirewall_Port_DNS = 53,
        
        SBFirewall_Port_Dhcps = 67,
        
        SBFirewall_Port_Dhcpc = 68,
        
        SBFirewall_Port_tFTP = 69,
        
        SBFirewall_Port_HTTP = 80,
        
        SBFirewall_Port_POP2 = 109,
        
        SBFirewall_Port_POP3 = 110,
        
        SBFirewall_Port_sFTP = 115,
        
        SBFirewall_Port_Nntp = 119,
        
        SBFirewall_Port_Ntp = 123,
        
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
        /// Zero is Running, so an unset status reads as running; Undefined uses 999 so that it
        /// stays clear of the real states.
        /// </summary>
        SBFirewall_StatusRunning = 0,
        
        SBFirewall_StatusStopped = 1,
        
        SBFirewall_StatusStopAllTraffic = 2,
        
        SBFirewall_StatusPassThrough = 3,
        
        SBFirewall_StatusError = 4,
        
        SBFirewall_StatusUndefined = 999,
    }
    
    /// <summary>
    /// Rule scope types.
    /// </summary>
    public enum SBFirewall_RuleScopeEnum {
        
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
        /// With Single only ServerPort applies; with Range the rule covers ServerPort up to
        /// ServerPort2.
        /// </summary>
        SBFirewall_PortType_Single = 0,
        
        SBFirewall_PortType_Range = 1,
    }
    
    /// <summary>
    /// If the source of a Prompt received from Window Firewall is from the user directly.
    /// </summary>
    public enum SBFirewall_PromptSubjectEnum {
        
        SBFirewall_PromptSubjectNone = 0,
        
        SBFirewall_PromptSubjectUser = 1,
        
        SBFirewall_PromptSubjectTimeout = 2,
        
        SBFirewall_PromptSubjectPolicy = 3,
    }
    
    /// <summary>
    /// Values for prompt events the calling application would like Windows Firewall to take.
    /// </summary>
    public enum SBFirewall_PromptAnswerEnum {
        
        SBFirewall_PromptAnswerUnspecified = 0,
        
        SBFirewall_PromptAnswerAllow = 1,
        
        SBFirewall_PromptAnswerBlock = 2,
        
        /// <summary>
        /// This value is 0x10000000, one high bit clear of the small answer codes, so it can be
        /// ORed onto Allow or Block; for example Allow plus acknowledgement is 268435457.
        /// </summary>
        SBFirewall_PromptAnswerPromptAcknowledgement = 268435456,
    }
    
    /// <summary>
    /// How Firewall events are published.
    /// </summary>
    public enum SBFirewall_PublishingEnum {
        
        SBFirewall_PublishingAutoProcessing = 0,
        
        SBFirewall_PublishingNotification = 1,
        
        SBFirewall_PublishingPrompt = 2,
    }
    
    /// <summary>
    /// Dispatch interface for SBFirewall Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1B5DBEEC-A077-4E7C-99A3-E32DE2AA873D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISBFirewall {
        
        /// <summary>
        /// Get the configuration information for the component.
        /// </summary>
        void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// Set the configuration of the component.  This method will change the configuration settings for the server side component, including flushing the cache.
        /// </summary>
        void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Remove all Firewall rules and reset the FW state to off or on.
        /// </summary>
        void ResetToDefaults([System.Runtime.InteropServices.In()] SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.In()] sbyte DeleteUserDefinedRules);
        
        /// <summary>
        /// Add an inbound Firewall rule to the device.
        /// </summary>
        void AddGenericInboundMatchSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppRulePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In()] SBFirewall_ProtocolEnum Protocol, [System.Runtime.InteropServices.In()] SBFirewall_PortTypeEnum PortType, [System.Runtime.InteropServices.In()] short ServerPort, [System.Runtime.InteropServices.In()] short ServerPort2, [System.Runtime.InteropServices.In()] SBFirewall_RuleScopeEnum Scope, [System.Runtime.InteropServices.In()] sbyte Remote);
        
        /// <summary>
        /// Add an outbound Firewall rule to the device.
        /// </summary>
        void AddGenericOutboundMatchSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppRulePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In()] SBFirewall_ProtocolEnum Protocol, [System.Runtime.InteropServices.In()] SBFirewall_PortTypeEnum PortType, [System.Runtime.InteropServices.In()] short ServerPort, [System.Runtime.InteropServices.In()] short ServerPort2, [System.Runtime.InteropServices.In()] SBFirewall_RuleScopeEnum Scope, [System.Runtime.InteropServices.In()] sbyte Remote);
        
        /// <summary>
        /// Alter an existing rule to monitor messages to a specific IP address.
        /// </summary>
        void ModifyMatchSettings([System.Runtime.InteropServices.In()] uint RuleIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddressToAdd, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddressToRemove);
        
        /// <summary>
        /// Request the number of Firewall rules defined in the Firewall.
        /// </summary>
        void GetRuleCount(out uint Count);
        
        /// <summary>
        /// Request the settings for a Firewall in memory.
        /// </summary>
        void GetRuleInfo([System.Runtime.InteropServices.In()] uint RuleIndex, out SBFirewall_RuleScopeEnum Scope, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, out sbyte Remote);
        
        /// <summary>
        /// Request the rule information for a Firewall in memory.
        /// </summary>
        void GetRuleInfo2([System.Runtime.InteropServices.In()] uint RuleIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string AppPath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string IPAddress, out SBFirewall_ProtocolEnum Protocol, out SBFirewall_PortTypeEnum PortType, out short ServerPort, out short ServerPort2, out SBFirewall_RuleScopeEnum Scope, out sbyte Remote);
        
        /// <summary>
        /// Validate an application path based on rules in the FW.
        /// </summary>
        void ApplicationPathValidation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppPath, out sbyte Match);
        
        /// <summary>
        /// Get the current status of the Firewall.
        /// </summary>
        void GetStatus(out SBFirewall_StatusEnum Status);
        
        /// <summary>
        /// Determine if the FW is initialized.
        /// </summary>
        void GetInitialized(out sbyte Initalized);
        
        /// <summary>
        /// Turn ON the Firewall.
        /// </summary>
        void Enable();
        
        /// <summary>
        /// Turn OFF the Firewall.
        /// </summary>
        void Disable();
        
        /// <summary>
        /// Records FW's response to a received Prompt.
        /// </summary>
        void RecordPromptResponse([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PromptGUID);
        
        /// <summary>
        /// Retrieve details about a Prompt known by the FW by the GUID.
        /// </summary>
        void GetPromptInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PromptGUID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string PromptContents);
        
        /// <summary>
        /// For test purposes only. This should not be used on a production system.
        /// </summary>
        void PublishMessage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Contents);
        
        /// <summary>
        /// For test purposes only. This should not be used on a production system.
        /// </summary>
        void PublishAPMessage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Contents);
        
        /// <summary>
        /// For test purposes only. This should not be used on a production system.
        /// </summary>
        void SimulatePromptEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PromptContents);
        
        /// <summary>
        /// For test purposes only. This should not be used on a production system.
        /// </summary>
        void InvokePromptEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PromptGUID);
    }
}
