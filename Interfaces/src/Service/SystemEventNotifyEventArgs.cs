using System;

namespace Interfaces.Service
{
    /// <summary>Event arguments for when a system event notification occurs.</summary>
    public sealed class SystemEventNotifyEventArgs : EventArgs
    {
        /// <summary>Constructor for the SystemEventNotifyEventArgs class.</summary>
        /// <param name = "systemEvent">The system event xml to be published.</param> 
        public SystemEventNotifyEventArgs(string systemEvent)
        {
            // The system event XML is kept exactly as passed, with no validation, so subscribers
            // must handle null or malformed text.
            SystemEvent = systemEvent;
        }

        /// <summary>Gets the system event published.</summary>
        public string SystemEvent { get; private set; }
    }
}
