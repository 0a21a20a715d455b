using System;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>This is the event argument for the statistics publishing.</summary>
    public sealed class StatisticsEventArgs : EventArgs
    {
        /// <summary>Constructor for the statistics.</summary>
        /// <param name = "statsXml">Xml formatted statistics.</param>
        public StatisticsEventArgs( string statsXml )
        {
            // The statistics XML is kept as given and never parsed here, so subscribers must
            // handle null or malformed content.
            Statistics = statsXml;
        }

        /// <summary>Gets the statistics published.</summary>
        public string Statistics { get; private set; }
    }
}
