namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface for SBService Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("75D81892-4F97-4C4F-8D70-CBB0D3286A6F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISBService {
        
        /// <summary>
        /// Get a private configuration file of the service.
        /// </summary>
        void GetPrivateConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// Store a private configuration file of the service.
        /// </summary>
        void SetPrivateConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
    }
    
    /// <summary>
    /// The event types provided by the service.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B328C634-78F8-4CBA-85B9-41E9684F639D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBServiceEvents {
        
        /// <summary>
        /// A private configuration file has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void PrivateConfigChangeCB([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
    }
    
    /// <summary>
    /// Events of the Service coclass, one for each callback of _ISBServiceEvents.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B914CB8D-6258-4F1E-AED2-B9841E9FC4B2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBServiceEvents_Event {
        
        event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB;
    }
    
    /// <summary>
    /// Handler of the PrivateConfigChangeCB callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_PrivateConfigChangeCBEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
    
    /// <summary>
    /// The class interface of the Service coclass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BBBBDA57-22ED-4F74-B745-DD6775AF071D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBService : ISBService, _ISBServiceEvents_Event {
    }
    
    /// <summary>
    /// Represents the runtime class implementing the interface ISBService that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBService interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBServiceEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("DD159C8F-3D76-47DF-852B-3206381C9EC0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBServiceClass : ISBService, SBService, _ISBServiceEvents_Event {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPrivateConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPrivateConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB;
    }
}
