using System;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>This is the event argument for the Publishing event.</summary>
    public sealed class PublishingEventArgs : EventArgs
    {
        /// <summary>Constructor for the PublishingEventArgs class.</summary>
        /// <param name = "eventXml">xml representing the publishing event.</param>
        public PublishingEventArgs( string eventXml )
        {
            // The event XML is stored exactly as passed, with no null check, so subscribers must
            // cope with null or malformed text.
            Event = eventXml;
        }

        /// <summary>Gets the most recently published event.</summary>
        public string Event { get; private set; }
    }
}
