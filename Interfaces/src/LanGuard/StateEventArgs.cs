using System;
using DataModel.Controllers.LanGuard;

namespace Interfaces.LanGuard
{
    /// <summary>The State Event Arguments.</summary>
    public sealed partial class StateEventArgs : EventArgs
    {
        /// <summary>Constructor for the StateEventArgs class.</summary>
        /// <param name = "scannerState">Value representing the current state.</param>
        /// <param name = "rebootRequired">Nonzero if a reboot is required.</param>
        public StateEventArgs(State scannerState, sbyte rebootRequired)
        {
            // The scanner state is stored unchanged.
            ScannerState = scannerState;
            // The raw sbyte is kept rather than turned into a bool, so any nonzero value,
            // including a negative one, means a reboot is required.
            RebootRequired = rebootRequired;
        }

        /// <summary>Gets a value that is nonzero if a reboot is required.</summary>
        public sbyte RebootRequired { get; private set; }

        /// <summary>Gets the current state of the scanner.</summary>
        public State ScannerState { get; private set; }
    }
}
