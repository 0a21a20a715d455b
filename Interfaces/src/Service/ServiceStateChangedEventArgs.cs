using System;
using DataModel.Controllers.Service;

namespace Interfaces.Service
{
    /// <summary>Event arguments for the service state changed event.</summary>
    public sealed partial class ServiceStateChangedEventArgs : EventArgs
    {
        /// <summary>Constructor for the ServiceStateChangedEventArgs class.</summary>
        /// <param name = "state">The new state of the service.</param>
        public ServiceStateChangedEventArgs(State state)
        {
            // The new service state is stored unchanged.
            State = state;
        }

        /// <summary>Gets the new state of the service.</summary>
        public State State { get; private set; }
    }
}
