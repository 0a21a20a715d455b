using System;
using DataModel.Controllers.ActiveProtection;

namespace Interfaces.ActiveProtection
{
    /// <summary>Event arguments for the status changed events.</summary>
    public sealed partial class StatusChangedEventArgs : EventArgs
    {
        /// <summary>The constructor of the StatusChangedEventArgs class.</summary>
        /// <param name = "apStatus">The new status of the ActiveProtection.</param>
        public StatusChangedEventArgs(Status apStatus)
        {
            // The status is stored as given; the Status property it assigns is declared in another
            // part of this partial class.
            Status = apStatus;
        }

        /// <summary>Gets the new status of the ActiveProtection.</summary>
        public Status Status { get; private set; }
    }
}
