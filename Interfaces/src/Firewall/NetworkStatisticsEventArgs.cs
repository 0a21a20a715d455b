using System;

namespace Interfaces.Firewall
{
    /// <summary>This is the event argument for a network statistics event.</summary>
    public sealed class NetworkStatisticsEventArgs : EventArgs
    {
        /// <summary>Initializes a new instance of the <see cref = "NetworkStatisticsEventArgs"/> class.</summary> 
        /// <param name = "statistics">The xml formatted statistics.</param>
        public NetworkStatisticsEventArgs( string statistics )
        {
            // The network statistics XML is kept exactly as passed, with no null check, so
            // subscribers must tolerate null or malformed content.
            Statistics = statistics;
        }

        /// <summary>Gets the xml statistics as a string.</summary>
        public string Statistics { get; private set; }
    }
}
