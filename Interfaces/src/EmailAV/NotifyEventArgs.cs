using System;

namespace Interfaces.EmailAV
{
    /// <summary>This is the event argument for the Notify event.</summary>
    public sealed class NotifyEventArgs : EventArgs
    {
        /// <summary>Constructor for the NotifyEventArgs class.</summary>
        /// <param name = "xml">The XML to publish.</param>
        public NotifyEventArgs(string xml)
        {
            // The notification XML is stored verbatim with no validation, so subscribers must
            // tolerate null or malformed content.
            Event = xml;
        }

        /// <summary>Gets the xml published.</summary>
        public string Event { get; private set; }
    }
}
