using System;

namespace Interfaces.Firewall
{
    /// <summary>This is the event argument for a connection event.</summary>
    public sealed class ConnectionEventArgs : EventArgs
    {
        /// <summary>Initializes a new instance of the <see cref = "ConnectionEventArgs"/> class.</summary>
        /// <param name = "status">The connection status.</param>
        public ConnectionEventArgs( string status )
        {
            // The status text is kept as passed, with no check for null or empty, so subscribers
            // must handle both cases.
            Status = status;
        }

        /// <summary>Gets the current connection status.</summary>
        public string Status { get; private set; }
    }
}
