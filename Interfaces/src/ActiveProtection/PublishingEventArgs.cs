using System;

namespace Interfaces.ActiveProtection
{
    /// <summary>This is the event argument for the ActiveProtection event.</summary>
    public sealed class PublishingEventArgs : EventArgs
    {
        /// <summary>Constructor of the PublishingEventArgs class.</summary>
        /// <param name = "xml">The XML to publish.</param>
        public PublishingEventArgs(string xml)
        {
            // The XML is stored exactly as given, with no parsing or null check, so subscribers
            // must handle null or malformed text.
            Event = xml;
        }

        /// <summary>Gets the xml published.</summary>
        public string Event { get; private set; }
    }
}
