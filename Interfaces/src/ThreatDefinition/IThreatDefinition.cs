using System;
using DataModel.Controllers.ThreatDefinition;

namespace Interfaces.ThreatDefinition
{
    /// <summary>Interface for the Threat Definition Updater component.</summary>
    public interface IThreatDefinition : IConfigurable<string>
    {
        /// <summary>Gets a value indicating whether the local threat definition is up to date or not.</summary>
        bool IsUpToDate { get; }

        /// <summary>This event is raised when the threat update Merge operation changes state.</summary>
        event EventHandler<MergeEventArgs> Merge;

        /// <summary>This event is raised before a threat update is applied.</summary>
        event EventHandler<PreUpdateEventArgs> PreUpdate;

        /// <summary>Applies the threat update found at the specified path.</summary>
        /// <param name = "pathToThreatUpdate">Absolute path to the threat update file.</param>
        void ApplyThreatUpdate(string pathToThreatUpdate);

        /// <summary>Applies the threat update found at the specified path.</summary>
        /// <param name = "pathToThreatUpdate">Absolute path to the threat update file.</param>
        void ApplyThreatUpdateBlocking(string pathToThreatUpdate);

        /// <summary>Cancels any threat update process currently in progress.</summary>
        void CancelUpdate();

        /// <summary>Checks the product's update server to see if a newer version is available.</summary>
        void CheckForUpdate();

        /// <summary>Performs a download and installation of the threat update whether we need it or not.</summary>
        /// <remarks>The call returns immediately and the threat update is done asynchronously.</remarks>
        void ForceFullUpdate();
    }
}
