using System;

namespace Interfaces.Firewall
{
    /// <summary>This is the event argument for an IDS statistics event.</summary>
    public sealed class IdsStatisticsEventArgs : EventArgs
    {
        /// <summary>Initializes a new instance of the <see cref = "IdsStatisticsEventArgs"/> class.</summary>
        /// <param name = "statistics">The xml formatted statistics.</param>
        public IdsStatisticsEventArgs( string statistics )
        {
            // The IDS statistics XML is stored verbatim and never parsed here, so subscribers must
            // handle null or malformed input.
            Statistics = statistics;
        }

        /// <summary>Gets the xml statistics as a string.</summary>
        public string Statistics { get; private set; }
    }
}
