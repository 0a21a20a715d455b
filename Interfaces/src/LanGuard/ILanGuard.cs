using System;
namespace Interfaces.LanGuard
{
    /// <summary>Interface for the LanGuard component.</summary>
    public interface ILanGuard : IConfigurable<string>
    {  
        /// <summary>Gets the path to the security assessment result from the last scan or remediation.</summary>
        /// <remarks>Same as PatchViewerPath.</remarks>
        string LastScanResultsPath { get; }

        /// <summary>This event is raised when the scanner changes state.</summary>
        event EventHandler<StateEventArgs> StateChanged;

        /// <summary>Performs a pre-remediation scan (sync).</summary>
        void LaunchScan();

        /// <summary>Performs a post-remediation scan (sync).</summary>
        void LaunchScanPostRemediation();

        /// <summary>Deploy a list of patches (async).</summary>
        /// <param name = "patchesToDeploy">Value containing the xml document representing the patches to deploy.</param>
        void RemediatePatches(string patchesToDeploy);

        /// <summary>Open the Security Assessment GUI with the specified scan results (async).</summary>
        /// <param name = "pathToScanResults">Path to the security assessment results xml file.</param>
        void RemediateScanResults(string pathToScanResults);

        /// <summary>Stops all remediation operations (async).</summary>
        void StopAllRemediationOperations();

        /// <summary>Stops all scans (async).</summary>
        void StopAllScans();

        /// <summary>Performs an update of the LanGuard agent (sync).</summary>
        void UpdateAgent();
    }
}
