using System;
using DataModel.Controllers.SoftwareUpdate;

namespace DataModel.Controllers.SoftwareUpdate {
  /// <summary>
  /// Provides the status of a software update.
  /// </summary>
  /// <remarks>Method obtained from the native IThreatDefVersion calls.</remarks>
  public sealed class UpdateStatus {
    /// <summary>
    /// Every value other than zero counts as downloaded.
    /// </summary>
    public UpdateStatus(sbyte isDownloaded, string version) {
      IsDownloaded = !(0 == isDownloaded);
      Version = version;
    }
    
    /// <summary>
    /// Gets a value indicating if a software update is downloaded and ready to be applyied.
    /// </summary>
    public bool IsDownloaded { get; private set; }

    /// <summary>
    /// Gets value of the software update's version.
    /// </summary>
    public string Version { get; private set; }
  }
}
