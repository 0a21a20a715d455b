using System;
using DataModel.Controllers.Firewall.Hips;

namespace Interfaces.Firewall.Hips
{
    /// <summary>The State Event Arguments.</summary>
    public sealed partial class StateEventArgs : EventArgs
    {
        /// <summary>Constructor for the StateEventArgs class.</summary>
        /// <param name = "state">Value representing the current state.</param>
        public StateEventArgs( State state )
        {
            // The state is stored unchanged.
            State = state;
        }

        /// <summary>Gets the new state of the HIPS.</summary>
        public State State { get; private set; }
    }
}
