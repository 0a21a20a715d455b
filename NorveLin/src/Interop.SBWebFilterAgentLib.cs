namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The state of the web filter component.
    /// </summary>
    public enum SBWF_StatusEnum {

        SBWF_StatusRunning = 0,

        SBWF_StatusStopped = 1,

        SBWF_StatusPaused = 2,

        SBWF_StatusError = 3,
    }

    /// <summary>
    /// The event types provided by the web filter component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("388A59BF-3D4C-4556-B32C-EF68428A4156")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBWebFilterEvents {

        /// <summary>
        /// The configuration of the web filter has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ConfigChangeCB();

        /// <summary>
        /// Receive the state of the web filter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void WebFilterStateChangeCB([System.Runtime.InteropServices.In()] SBWF_StatusEnum WFStatus);

        /// <summary>
        /// Receive the web filter statistics.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void WebFilterStatsCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

        /// <summary>
        /// Receive a web filter event published to the user.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void WebFilterPublishingCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFEventXML);

        /// <summary>
        /// Receive a web filter event reported for the log.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void WebFilterReportingCB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFEventXML);
    }

    /// <summary>
    /// Handler for the ConfigChangeCB callback of _ISBWebFilterEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_ConfigChangeCBEventHandler();

    /// <summary>
    /// Handler for the WebFilterStateChangeCB callback of _ISBWebFilterEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler([System.Runtime.InteropServices.In()] SBWF_StatusEnum WFStatus);

    /// <summary>
    /// Handler for the WebFilterStatsCB callback of _ISBWebFilterEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_WebFilterStatsCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatsXml);

    /// <summary>
    /// Handler for the WebFilterPublishingCB callback of _ISBWebFilterEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_WebFilterPublishingCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFEventXML);

    /// <summary>
    /// Handler for the WebFilterReportingCB callback of _ISBWebFilterEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_WebFilterReportingCBEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFEventXML);
}
