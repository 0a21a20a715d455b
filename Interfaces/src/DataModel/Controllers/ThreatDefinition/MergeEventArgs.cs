using System;

namespace DataModel.Controllers.ThreatDefinition
{
    /// <summary>Event arguments for the ThreatDefinition's Merge event.</summary>
    public sealed partial class MergeEventArgs : EventArgs
    {
        /// <summary>Constructor for the MergeEventArgs class.</summary>
        /// <param name = "status">The current status.</param>
        /// <param name = "fileSizeBytes">Size of the threat update file indicated.</param>
        /// <param name = "downloadedBytes">Number of bytes downloaded of the threat update.</param>
        public MergeEventArgs(Status status, uint fileSizeBytes, uint downloadedBytes)
        {
            // Byte counts are uints and are not cross-checked, so DownloadedBytes may exceed
            // FileSizeBytes. A FileSizeBytes of 0 must be handled before computing a percentage.
            Merge = new Merge
            {
                DownloadedBytes = downloadedBytes,
                FileSizeBytes = fileSizeBytes,
                Status = status
            };
        }

        /// <summary>Gets the merge progress.</summary>
        public Merge Merge { get; private set; }
    }
}
