using System;

namespace Interfaces.Firewall
{
    /// <summary>This is the event argument for statistics published.</summary>
    public sealed class FilterStatisticsEventArgs : EventArgs
    {
        /// <summary>Initializes a new instance of the <see cref = "FilterStatisticsEventArgs"/> class.</summary>
        /// <param name = "statistics">The xml formatted statistics.</param>
        public FilterStatisticsEventArgs( string statistics )
        {
            // The statistics XML is stored verbatim and never parsed here, so a null or malformed
            // string reaches every subscriber unchanged.
            Statistics = statistics;
        }

        /// <summary>Gets the xml statistics as a string.</summary>
        public string Statistics { get; private set; }
    }
}
