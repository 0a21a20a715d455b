using System;
using DataModel.Controllers.ScanControl;

namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Helper class for future scheduled scans.
  /// </summary>
  public sealed class NextScheduledScan {
    /// <summary>
    /// The DateTime Kind is kept as given, and nothing here turns it into local time or UTC.
    /// </summary>
    public NextScheduledScan(ScanType type, DateTime date) {
      Date = date;
      Type = type;
    }

    /// <summary>
    /// Gets the date and time to begin a scheduled scan.
    /// </summary>
    public DateTime Date { get; private set; }

    /// <summary>
    /// Gets the scan type to be performed.
    /// </summary>
    public ScanType Type { get; private set; }
  }
}
