using System;
using DataModel.Controllers.Firewall;

namespace Interfaces.Firewall
{
    /// <summary>The Status Event Arguments.</summary>
    public sealed partial class StatusEventArgs : EventArgs
    {
        /// <summary>Constructor for the status event arguments.</summary>
        /// <param name = "status">The current status.</param>
        public StatusEventArgs( Status status )
        {
            // The status is stored unchanged.
            Status = status;
        }

        /// <summary>Gets the new status of the firewall.</summary>
        public Status Status { get; private set; }
    }
}
