using System;
using DataModel.Controllers.ActiveProtection;

namespace Interfaces.ActiveProtection
{
    /// <summary>Event arguments for the state changed events.</summary>
    public sealed partial class StateChangedEventArgs : EventArgs
    {
        /// <summary>The constructor of the StateChangedEventArgs class.</summary>
        /// <param name = "apState">The new state of the ActiveProtection.</param>
        public StateChangedEventArgs(State apState)
        {
            // The new state is stored unchanged; the State property itself is declared in another
            // part of this partial class.
            State = apState;
        }

        /// <summary>Gets the new state of the ActiveProtection.</summary>
        public State State { get; private set; }
    }
}
