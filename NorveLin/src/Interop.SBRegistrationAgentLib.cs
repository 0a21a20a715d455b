namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Represents the runtime class implementing the interface ISBRegistration that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBRegistration interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("15C44439-2DE8-4217-B61D-146E347199A6")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorveLin._ISBRegistrationEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class SBRegistrationClass : ISBRegistration, SBRegistration, _ISBRegistrationEvents_Event {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRegistrationCodeStatus(out SBRegistration_StatusEnum Code);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CheckRegistrationCodeStatus();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterProduct([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegistrationCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterProduct();
        
        /// <summary>
        /// This method returns nothing, so the answer must come from the COM result, with an error
        /// HRESULT surfacing as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsActionAllowed([System.Runtime.InteropServices.In()] SBRegistration_ActionEnum Action);
        
        /// <summary>
        /// The frequency is in days as a signed int, so a zero or negative value has to be handled
        /// by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNagFrequency(out int Days);

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBRegistrationEvents_ConfigChangeCBEventHandler ConfigChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler RegistrationCodeStatusChangeCB;
    }
    
    /// <summary>
    /// Actions whose permission depends on the registration state.
    /// </summary>
    public enum SBRegistration_ActionEnum {
        
        SBRegistration_ActionUpdateThreatDefs = 0,
        
        SBRegistration_ActionScanThreats = 1,
        
        SBRegistration_ActionCleanThreats = 2,
        
        SBRegistration_ActionEnableAP = 3,
        
        SBRegistration_ActionUpdateLanGuardDefs = 4,
        
        SBRegistration_ActionScanLanGuard = 5,
        
        SBRegistration_ActionRemediateLanGuard = 6,
        
        SBRegistration_ActionWSCUpToDate = 7,
        
        SBRegistration_ActionEnableSpamfiltering = 8,
    }
    
    /// <summary>
    /// The registration code status.
    /// </summary>
    public enum SBRegistration_StatusEnum {
        
        /// <summary>
        /// Zero is Valid, so a default-initialized status wrongly reads as valid until the agent is
        /// queried.
        /// </summary>
        SBRegistration_StatusValid = 0,
        
        SBRegistration_StatusInvalid = 1,
        
        SBRegistration_StatusUnreserved = 2,
        
        SBRegistration_StatusDisabled = 3,
        
        SBRegistration_StatusExpired = 4,
        
        SBRegistration_StatusTrialWare = 5,
        
        SBRegistration_StatusRegEval = 6,
        
        SBRegistration_StatusRegEvalExpired = 7,
        
        /// <summary>
        /// The evaluation states start at 100 and uninitialized is 999, leaving gaps that range
        /// checks must not assume are contiguous.
        /// </summary>
        SBRegistration_StatusEvaluation = 100,
        
        SBRegistration_StatusEvaluationExpired = 101,
        
        SBRegistration_StatusUnIntialized = 999,
    }
    
    /// <summary>
    /// Dispatch interface for SBRegistration Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("595DD8D0-FF21-4EFE-AD03-4CE4DDC92D39")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISBRegistration {

        /// <summary>
        /// Get the registration configuration.
        /// </summary>
        void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// Set the registration configuration.
        /// </summary>
        void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// Query the status of the registration code.
        /// </summary>
        void GetRegistrationCodeStatus(out SBRegistration_StatusEnum Code);

        /// <summary>
        /// Check the registration code with the licence server; the result comes through RegistrationCodeStatusChangeCB.
        /// </summary>
        void CheckRegistrationCodeStatus();

        /// <summary>
        /// Register the product with the registration code given.
        /// </summary>
        void RegisterProduct([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegistrationCode);

        /// <summary>
        /// Unregister the product.
        /// </summary>
        void UnregisterProduct();

        /// <summary>
        /// Ask whether the action is allowed in the current registration state.
        /// </summary>
        void IsActionAllowed([System.Runtime.InteropServices.In()] SBRegistration_ActionEnum Action);

        /// <summary>
        /// Query how often, in days, the user is reminded to register.
        /// </summary>
        void GetNagFrequency(out int Days);
    }

    /// <summary>
    /// The event types provided by the Registration component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("82A04770-AE69-4D4B-92FA-DAFDBBCD95F9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ISBRegistrationEvents {

        /// <summary>
        /// The registration configuration has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ConfigChangeCB();

        /// <summary>
        /// Receive the status of the registration code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void RegistrationCodeStatusChangeCB([System.Runtime.InteropServices.In()] SBRegistration_StatusEnum Code);
    }

    /// <summary>
    /// Handler for the ConfigChangeCB callback of _ISBRegistrationEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBRegistrationEvents_ConfigChangeCBEventHandler();

    /// <summary>
    /// Handler for the RegistrationCodeStatusChangeCB callback of _ISBRegistrationEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler([System.Runtime.InteropServices.In()] SBRegistration_StatusEnum Code);

    /// <summary>
    /// The callbacks of _ISBRegistrationEvents as .NET events; adding a handler connects it to the component.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5CCC020E-FBC9-4909-9073-F6A9FDC51D60")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBRegistrationEvents_Event {

        event _ISBRegistrationEvents_ConfigChangeCBEventHandler ConfigChangeCB;

        event _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler RegistrationCodeStatusChangeCB;
    }

    /// <summary>
    /// The class interface of SBRegistrationClass: ISBRegistration and its events.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("689F04E3-CEA3-49F3-865E-A85E74593DEB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBRegistration : ISBRegistration, _ISBRegistrationEvents_Event {
    }
}
