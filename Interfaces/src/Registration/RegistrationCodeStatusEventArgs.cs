using System;
using DataModel.Controllers.Registration;

namespace Interfaces.Registration
{
    /// <summary>Event arguments for the Registration Code Status Changed event.</summary>
    public sealed partial class RegistrationCodeStatusEventArgs : EventArgs
    {
        /// <summary>The constructor of the RegistrationCodeStatusEventArgs class.</summary>
        /// <param name = "registrationCodeStatus">The status of the RegistrationCode.</param>
        public RegistrationCodeStatusEventArgs(Status registrationCodeStatus)
        {
            // The status is stored unchanged.
            RegistrationCodeStatus = registrationCodeStatus;
        }

        /// <summary>Gets the status of the registration code.</summary>
        public Status RegistrationCodeStatus { get; private set; }
    }
}
