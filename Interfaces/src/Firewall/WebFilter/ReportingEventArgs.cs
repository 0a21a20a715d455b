using System;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>This is the event argument for the report.</summary>
    public sealed class ReportingEventArgs : EventArgs
    {
        /// <summary>Constructor for the ReportEventArgs class.</summary>
        /// <param name = "eventXml">xml representing the report event.</param>
        public ReportingEventArgs( string eventXml )
        {
            // The report XML is stored verbatim without validation; a null or malformed string
            // passes straight through to all subscribers.
            Event = eventXml;
        }

        /// <summary>Gets the most recently received report.</summary>
        public string Event { get; private set; }
    }
}
