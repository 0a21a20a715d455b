using System;

namespace Interfaces.Service
{
    /// <summary>Event arguments for when the system has an error state change.</summary>
    public sealed class SystemErrorStateChangedEventArgs : EventArgs
    {
        /// <summary>Constructor for the SystemErrorStateChangedEventArgs class.</summary>
        /// <param name = "hasError">The new error state.</param>
        public SystemErrorStateChangedEventArgs(sbyte hasError)
        {
            // Any nonzero value, including a negative one, counts as an error state; only 0 means
            // no error.
            HasError = 0 != hasError;
        }

        /// <summary>Gets a bool value indicating whether we are in error state or not.</summary>
        public bool HasError { get; private set; }
    }
}
