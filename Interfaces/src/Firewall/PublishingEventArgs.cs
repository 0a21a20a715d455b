using System;

namespace Interfaces.Firewall
{
    /// <summary>Event arguments for the Publishing event from the Firewall's FilteringMonitor.</summary>
    public sealed class PublishingEventArgs : EventArgs
    {
        /// <summary>Constructor for the PublishingEventArgs class.</summary>
        /// <param name = "eventXml">xml representing the publishing event.</param>
        public PublishingEventArgs( string eventXml )
        {
            // The event XML is stored verbatim with no validation, so a null or malformed string
            // reaches every subscriber unchanged.
            Event = eventXml;
        }

        /// <summary>Gets the most recently published event.</summary>
        public string Event { get; private set; }
    }
}
