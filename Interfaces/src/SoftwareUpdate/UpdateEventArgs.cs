using System;
using DataModel.Controllers.SoftwareUpdate;

namespace Interfaces.SoftwareUpdate
{
    /// <summary>Event arguments for the SoftwareUpdate's Update event.</summary>
    public sealed partial class UpdateEventArgs : EventArgs
    {
        /// <summary>Constructor for the UpdateEventArgs class.</summary>
        /// <param name = "softwareVersion">The version number of the software update being downloaded.</param>
        /// <param name = "status">The current status of the update.</param>
        /// <param name = "fileSizeBytes">Size of the software update file indicated.</param>
        /// <param name = "downloadedBytes">Number of bytes downloaded of the software update.</param>
        public UpdateEventArgs(string softwareVersion, Status status, uint fileSizeBytes, uint downloadedBytes)
        {
            // Sizes are uint byte counts, so a file of 4 GiB or more cannot be represented.
            // DownloadedBytes is not checked against FileSizeBytes; for example, 512000 of 1024000
            // means half done. A zero size must be handled before dividing.
            Status = new SoftwareUpdateStatus
            {
                SoftwareVersion = softwareVersion,
                Status = status,
                FileSizeBytes = fileSizeBytes,
                DownloadedBytes = downloadedBytes
            };
        }

        /// <summary>Gets the software update status.</summary>
        public SoftwareUpdateStatus Status { get; private set; }
    }
}
