using DataModel.Controllers.ThreatDefinition;

namespace DataModel.Controllers.ThreatDefinition {
  /// <summary>
  /// Provides the status of an Update.
  /// </summary>
  public sealed class Merge {
    /// <summary>
    /// Status starts at Downloading, 0, and not at Undefined, which is 101.
    /// </summary>
    public Merge() {
    }

    /// <summary>
    /// Gets or sets the number of bytes downloaded so far.
    /// </summary>
    public uint DownloadedBytes { get; set; }

    /// <summary>
    /// Gets or sets the total size in bytes of the download.
    /// </summary>
    public uint FileSizeBytes { get; set; }

    /// <summary>
    /// Provides the status of an update.
    /// </summary>
    public Status Status { get; set; }
  }
}
