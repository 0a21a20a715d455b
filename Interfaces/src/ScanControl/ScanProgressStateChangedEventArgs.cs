using System;
using DataModel.Controllers.ScanControl;

namespace Interfaces.ScanControl
{
    /// <summary>Parameters for the scan progress state changed event.</summary>
    public sealed partial class ScanProgressStateChangedEventArgs : EventArgs
    {
        /// <summary>Constructor for the ScanProgressStateChangedEventArgs class.</summary>
        /// <param name = "scannerState">The new state of the scanner.</param>
        /// <param name = "rebootRequired">Nonzero if a reboot is required.</param>
        public ScanProgressStateChangedEventArgs(State scannerState, sbyte rebootRequired)
        {
            // Any nonzero sbyte becomes true, so both 1 and -1 mean a reboot is required, and only
            // 0 yields false.
            State = new ScanProgressState
            {
                State = scannerState,
                IsRebootRequired = 0 != rebootRequired
            };
        }

        /// <summary>Gets the scan progress state.</summary>
        public ScanProgressState State { get; private set; }
    }
}
