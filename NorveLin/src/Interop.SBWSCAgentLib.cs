namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The event types provided by the Windows Security Center component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A81674F9-F0F2-4FAB-B4FA-8BA114432AF8")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBWSCEvents {
        
        /// <summary>
        /// The Windows Security Center configuration has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ConfigChangeCB();
    }
    
    /// <summary>
    /// Handler of the ConfigChangeCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWSCEvents_ConfigChangeCBEventHandler();
}
