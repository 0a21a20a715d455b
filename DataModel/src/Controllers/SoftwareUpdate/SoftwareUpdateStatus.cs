using DataModel.Controllers.SoftwareUpdate;

namespace DataModel.Controllers.SoftwareUpdate {
  /// <summary>
  /// Provides the status of the SoftwareUpdateState event.
  /// </summary>
  public sealed class SoftwareUpdateStatus {
    /// <summary>
    /// Status starts at Downloading, 0, and not at Undefined, which is -1.
    /// </summary>
    public SoftwareUpdateStatus() {
    }

    /// <summary>
    /// Gets or sets the number of bytes already downloaded.
    /// </summary>
    public uint DownloadedBytes { get; set; }

    /// <summary>
    /// Gets or sets the size in bytes of the file.
    /// </summary>
    public uint FileSizeBytes { get; set; }

    /// <summary>
    /// Gets or sets the version of the Software update.
    /// </summary>
    public string SoftwareVersion { get; set; }

    /// <summary>
    /// Gets or sets the current status of the download.
    /// </summary>
    public Status Status { get; set; }
  }
}
