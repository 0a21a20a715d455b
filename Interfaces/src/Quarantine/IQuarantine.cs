using System;

namespace Interfaces.Quarantine
{
    /// <summary>Interface for the Quarantine component.</summary>
    public interface IQuarantine
    {
        /// <summary>Gets the id of the record being worked on.</summary>
        string QuarantineId { get; }

        /// <summary>This event is raised when something happens in the quarantine system.</summary>
        event EventHandler<StateEventArgs> StateChanged;

        /// <summary>Delete the quarantined threat.</summary>
        /// <param name = "quarantineId">The Id of the quarantined record to delete.</param>
        void DeleteQuarantinedThreat(string quarantineId);

        /// <summary>Get the Quarantine record.</summary>
        /// <param name = "quarantineId">The Id of the record to look up.</param>
        /// <returns>An xml-formatted string representing the record.</returns>
        string GetQuarantineRecord(string quarantineId);

        /// <summary>Purges the Quarantine folder clearing out old quarantined items.</summary>
        /// <param name = "maxQuarantineAgeDays">Maximum number of days a quarantined threat is allowed to reside in quarantine.</param>
        void PurgeQuarantine(uint maxQuarantineAgeDays);

        /// <summary>Restores the quarantined file to its original location or optionally to a custom location.</summary>
        /// <param name = "quarantineId">The Id of the item that you want to unquarantine.</param>
        /// <param name = "folder">The folder where you want to restore the file to.  If this string is empty, restore the file to its original location.</param>
        /// <param name="moveToAlwaysAllowed">Indicates that the restored file should be moved to the Always Allow list.</param>
        void UnquarantineThreat(string quarantineId, string folder, bool moveToAlwaysAllowed);
    }
}
