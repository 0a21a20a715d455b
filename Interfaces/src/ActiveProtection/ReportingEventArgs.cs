using System;

namespace Interfaces.ActiveProtection
{
    /// <summary>This is the event argument for the Report event.</summary>
    public sealed class ReportingEventArgs : EventArgs
    {
        /// <summary>Constructor for the ReportingEventArgs class.</summary>
        /// <param name = "xml">The XML to report.</param>
        public ReportingEventArgs(string xml)
        {
            // The report XML is kept verbatim and never validated here, so a null or malformed
            // string reaches every subscriber unchanged.
            Event = xml;
        }

        /// <summary>Gets the xml reported.</summary>
        public string Event { get; private set; }
    }
}
