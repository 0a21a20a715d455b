using System;

namespace Interfaces.Firewall
{
    /// <summary>This is the event argument for the Firewall Reporting event.</summary>
    public sealed class ReportingEventArgs : EventArgs
    {
        /// <summary>Constructor for the ReportEventArgs class.</summary>
        /// <param name = "eventXml">xml representing the report event.</param>
        public ReportingEventArgs( string eventXml )
        {
            // The report XML is kept as given and never parsed here, so subscribers must handle
            // null or malformed text.
            Event = eventXml;
        }

        /// <summary>Gets the most recently received report.</summary>
        public string Event { get; private set; }
    }
}
