using System;

namespace DataModel.Controllers.Quarantine {
  /// <summary>
  /// Provides result information about quarantined items.
  /// </summary>
  public sealed class State {
    /// <summary>
    /// Gets or sets the process-unique ID of an item. May be blank if called for Source::QuarantineSource::EmailProtection.
    /// </summary>
    public string QuarantineId { get; set; }

    /// <summary>
    /// Gets or sets the actual result of an action.
    /// </summary>
    public CleanerResult Result { get; set; }

    /// <summary>
    /// Gets or sets the type of action.
    /// </summary>
    public Action Status { get; set; }
  }
}
