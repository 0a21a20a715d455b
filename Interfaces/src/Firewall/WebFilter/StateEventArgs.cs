using System;
using DataModel.Controllers.Firewall;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>WebFilter State Event Arguments.</summary>
    public sealed partial class StateEventArgs : EventArgs
    {
        /// <summary>Constructor for the StateEventArgs class.</summary>
        /// <param name = "state">Value representing the current state.</param>
        public StateEventArgs( Status state )
        {
            // The parameter is the Firewall Status type, so State carries values of that type, not
            // a WebFilter-specific state.
            State = state;
        }

        /// <summary>Gets the new state of the web filter.</summary>
        public Status State { get; private set; }
    }
}
