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
}
