using System;
using DataModel.Controllers.EmailAV;

namespace Interfaces.EmailAV
{
    /// <summary>Event arguments for the state changed events.</summary>
    public sealed partial class StateChangedEventArgs : EventArgs
    {
        /// <summary>Constructor for the State changed events.</summary>
        public StateChangedEventArgs(State state)
        {
            // The state is stored unchanged.
            State = state;
        }

        /// <summary>Gets the new state of the EmailAV.</summary>
        public State State { get; private set; }
    }
}
