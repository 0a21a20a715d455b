using System;

namespace Interfaces.Registration
{
    /// <summary>Interface for the registration component.</summary>
    public interface IRegistration : IConfigurable<string>
    {
        /// <summary>Gets the nagging frequency.</summary>
        int NagFrequiency { get; }

        /// <summary>This event is raised when the registration code status changes.</summary>
        event EventHandler<RegistrationCodeStatusEventArgs> RegistrationCodeStatusChanged;

        /// <summary>Triggers a check of the registration code status.</summary>
        void CheckRegistrationCodeStatus();

        /// <summary>Register the product with a registration code provided.</summary>
        /// <param name = "registrationCode">Code given from their vendor to say you are entitled to use the product.</param>
        void RegisterProduct(string registrationCode);

        /// <summary>Unregisters the product.</summary>
        /// <remarks>This could be a first step in an effort to reregister the product (in some other location).</remarks>
        void UnregisterProduct();
    }
}
