using System;
using DataModel.Controllers.ScanControl;
using DataModel.Controllers.ThreatDefinition;

namespace Interfaces.ScanControl
{
    /// <summary>Event arguments for the clean state changed event.</summary>
    public sealed partial class CleanerProgressChangedEventArgs : EventArgs
    {
        /// <summary>Constructor for the CleanerProgressChangedEventArgs class.</summary>
        /// <param name = "threatId">ThreatId being worked on.</param>
        /// <param name = "threatName">Name of the threat being worked on.</param>
        /// <param name = "traceType">Type of trace being worked on.</param>
        /// <param name = "itemData">Specific detail being worked on.</param>
        /// <param name = "percentComplete">Percent complete for the progress bar.</param>
        public CleanerProgressChangedEventArgs(uint threatId, string threatName, DataModel.Controllers.ThreatDefinition.Trace traceType, string itemData, uint percentComplete)
        {
            // One CleanerProgress is built per event. PercentComplete is not clamped, so a value
            // above 100 reaches subscribers exactly as sent. The threat name and item data may be
            // null, because neither is checked before being stored.
            CleanerProgress = new CleanerProgress
            {
                ItemData = itemData,
                PercentComplete = percentComplete,
                ThreatId = threatId,
                ThreatName = threatName,
                TraceType = (DataModel.Controllers.ScanControl.Trace)traceType
            };
        }

        /// <summary>Gets the cleaner progress.</summary>
        public CleanerProgress CleanerProgress { get; private set; }
    }
}
