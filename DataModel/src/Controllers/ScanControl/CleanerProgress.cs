using DataModel.Controllers.ScanControl;

namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Wraps and provides easy access to all member variables of the CleanerProgress event class.
  /// </summary>
  public sealed class CleanerProgress {
    /// <summary>
    /// All properties start at their defaults: null strings, zero counts and a TraceType of Url,
    /// which is 0.
    /// </summary>
    public CleanerProgress() {
    }

    /// <summary>
    /// Gets or sets details of an item being cleaned.
    /// </summary>
    public string ItemData { get; set; }

    /// <summary>
    /// Gets or sets the percentage complete of cleaning progress. Values range from 0 - 100.
    /// </summary>
    public uint PercentComplete { get; set; }

    /// <summary>
    /// Gets or sets the ThreatID (i.e. file migration ID) of the threat being cleaned.
    /// </summary>
    public uint ThreatId { get; set; }

    /// <summary>
    /// Gets or sets the name (e.g., W32.Randex.E4.24) of the threat being cleaned.
    /// </summary>
    public string ThreatName { get; set; }

    /// <summary>
    /// Gets or sets a detailed type of item that is being cleaned.
    /// </summary>
    public Trace TraceType { get; set; }
  }
}
