using System;

namespace DataModel.Controllers.ThreatDefinition
{
    /// <summary>Event arguments for the ThreatDefinition's PreUpdate event.</summary>
    public sealed class PreUpdateEventArgs : EventArgs
    {
        /// <summary>Constructor for the PreUpdateEventArgs class.</summary>
        /// <param name = "cancelUpdate">0 if we should continue with the update.</param>
        public PreUpdateEventArgs(sbyte cancelUpdate)
        {
            // Only 0 means continue with the update; any other value, including a negative one,
            // sets CancelUpdate to true.
            CancelUpdate = 0 != cancelUpdate;
        }

        /// <summary>Gets a bool value indicating whether we should cancel the update or not.</summary>
        public bool CancelUpdate { get; private set; }
    }
}
