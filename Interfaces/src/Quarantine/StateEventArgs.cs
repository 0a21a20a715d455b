using System;
using DataModel.Controllers.Quarantine;

namespace Interfaces.Quarantine
{
    /// <summary>Event arguments for the state changed events.</summary>
    public sealed partial class StateEventArgs : EventArgs
    {
        /// <summary>Constructor for the StateEventArgs class.</summary>
        /// <param name = "quarantineId">Id of the entry that had the change.</param>
        /// <param name = "status">The Action performed.</param>
        /// <param name = "result">The result of the Action.</param>
        public StateEventArgs(string quarantineId, DataModel.Controllers.Quarantine.Action status, CleanerResult result)
        {
            // A new State object is built for every event, so each event owns its own instance; a
            // null or empty id is passed through unchecked.
            State = new State
            {
                QuarantineId = quarantineId,
                Status = status,
                Result = result
            };
        }

        /// <summary>Gets the quarantine state change.</summary>
        public State State { get; private set; }
    }
}
