/*
 * Three sealed classes turn callbacks arriving through the _ISBWebFilterEvents,
 * _ISBActiveProtectionEvents and _ISBWSCEvents interfaces into plain delegate calls. Each
 * interface method checks one public delegate field and, if a handler is stored there, calls it
 * with the same arguments. Outside code wires handlers by assigning those fields directly. Each
 * class also carries a public integer m_dwCookie that starts at 0 and is never read inside these
 * classes.
 */
namespace NorveLin {
    /// <summary>
    /// ClassInterfaceType.None stops a class interface being generated, so COM callers reach the
    /// object only through the event interface it implements; FHidden marks the type hidden in the
    /// type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISBWebFilterEvents_SinkHelper : _ISBWebFilterEvents {
        
        /// <summary>
        /// Each delegate field backs one callback below; a combined delegate here runs every
        /// attached handler in order.
        /// </summary>
        public _ISBWebFilterEvents_ConfigChangeCBEventHandler m_ConfigChangeCBDelegate;
        
        public _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler m_WebFilterStateChangeCBDelegate;
        
        public _ISBWebFilterEvents_WebFilterStatsCBEventHandler m_WebFilterStatsCBDelegate;
        
        public _ISBWebFilterEvents_WebFilterPublishingCBEventHandler m_WebFilterPublishingCBDelegate;
        
        public _ISBWebFilterEvents_WebFilterReportingCBEventHandler m_WebFilterReportingCBDelegate;
        
        /// <summary>
        /// Starts at 0 and is left for outside code to set and read.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null test matters because invoking a null delegate throws NullReferenceException, so
        /// an event with no handler is silently dropped.
        /// </summary>
        public void ConfigChangeCB() {
            if ((this.m_ConfigChangeCBDelegate != null)) {
                this.m_ConfigChangeCBDelegate();
            }
        }
        
        /// <summary>
        /// The enum status is passed to the handler unchanged, with no mapping or validation.
        /// </summary>
        public void WebFilterStateChangeCB(SBWF_StatusEnum WFStatus) {
            if ((this.m_WebFilterStateChangeCBDelegate != null)) {
                this.m_WebFilterStateChangeCBDelegate(WFStatus);
            }
        }
        
        /// <summary>
        /// The XML string is forwarded as received, null or empty included.
        /// </summary>
        public void WebFilterStatsCB(string StatsXml) {
            if ((this.m_WebFilterStatsCBDelegate != null)) {
                this.m_WebFilterStatsCBDelegate(StatsXml);
            }
        }
        
        public void WebFilterPublishingCB(string WFEventXML) {
            if ((this.m_WebFilterPublishingCBDelegate != null)) {
                this.m_WebFilterPublishingCBDelegate(WFEventXML);
            }
        }
        
        public void WebFilterReportingCB(string WFEventXML) {
            if ((this.m_WebFilterReportingCBDelegate != null)) {
                this.m_WebFilterReportingCBDelegate(WFEventXML);
            }
        }
        
        /// <summary>
        /// Being internal, only code in this assembly can create the sink; it starts with no
        /// handlers, so every callback is a no-op until a field is assigned.
        /// </summary>
        internal _ISBWebFilterEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ConfigChangeCBDelegate = null;
            this.m_WebFilterStateChangeCBDelegate = null;
            this.m_WebFilterStatsCBDelegate = null;
            this.m_WebFilterPublishingCBDelegate = null;
            this.m_WebFilterReportingCBDelegate = null;
        }
    }
    
    /// <summary>
    /// Follows the same forward-if-set pattern for five callbacks: two carrying XML, one state, one
    /// status and one with no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISBActiveProtectionEvents_SinkHelper : _ISBActiveProtectionEvents {
        
        public _ISBActiveProtectionEvents_APPublishingCBEventHandler m_APPublishingCBDelegate;
        
        public _ISBActiveProtectionEvents_APReportingCBEventHandler m_APReportingCBDelegate;
        
        public _ISBActiveProtectionEvents_APStateChangeCBEventHandler m_APStateChangeCBDelegate;
        
        public _ISBActiveProtectionEvents_APStatusChangeCBEventHandler m_APStatusChangeCBDelegate;
        
        public _ISBActiveProtectionEvents_APConfigChangeCBEventHandler m_APConfigChangeCBDelegate;
        
        public int m_dwCookie;
        
        public void APPublishingCB(string APEventXML) {
            if ((this.m_APPublishingCBDelegate != null)) {
                this.m_APPublishingCBDelegate(APEventXML);
            }
        }
        
        public void APReportingCB(string APEventXML) {
            if ((this.m_APReportingCBDelegate != null)) {
                this.m_APReportingCBDelegate(APEventXML);
            }
        }
        
        /// <summary>
        /// State and status arrive as two distinct enum types and go to separate handler fields.
        /// </summary>
        public void APStateChangeCB(SBActiveProtection_StateEnum APState) {
            if ((this.m_APStateChangeCBDelegate != null)) {
                this.m_APStateChangeCBDelegate(APState);
            }
        }
        
        public void APStatusChangeCB(SBActiveProtection_StatusEnum APStatus) {
            if ((this.m_APStatusChangeCBDelegate != null)) {
                this.m_APStatusChangeCBDelegate(APStatus);
            }
        }
        
        public void APConfigChangeCB() {
            if ((this.m_APConfigChangeCBDelegate != null)) {
                this.m_APConfigChangeCBDelegate();
            }
        }
        
        /// <summary>
        /// Clears the cookie and all five handler fields, so nothing fires until outside code
        /// assigns a delegate.
        /// </summary>
        internal _ISBActiveProtectionEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_APPublishingCBDelegate = null;
            this.m_APReportingCBDelegate = null;
            this.m_APStateChangeCBDelegate = null;
            this.m_APStatusChangeCBDelegate = null;
            this.m_APConfigChangeCBDelegate = null;
        }
    }
    
    /// <summary>
    /// Exposes a single callback, ConfigChangeCB, with no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISBWSCEvents_SinkHelper : _ISBWSCEvents {
        
        public _ISBWSCEvents_ConfigChangeCBEventHandler m_ConfigChangeCBDelegate;
        
        public int m_dwCookie;
        
        public void ConfigChangeCB() {
            if ((this.m_ConfigChangeCBDelegate != null)) {
                this.m_ConfigChangeCBDelegate();
            }
        }
        
        /// <summary>
        /// Starts with the cookie at 0 and no handler attached.
        /// </summary>
        internal _ISBWSCEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ConfigChangeCBDelegate = null;
        }
    }
}
