using System;
using DataModel.Controllers.ScanControl;

namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Wraps and provides easy access to all member variables of the CurrentScanType event class.
  /// </summary>
  public sealed class CurrentScanType {

    /// <summary>
    /// Creates a new instance of a CurrentScanType event raised by the ScanControl subsystem.
    /// </summary>
    public CurrentScanType(ScanType type, bool isScheduled) {
      // Both values are stored with no check. IsScheduled does not depend on the type, so any
      // ScanType can be marked as scheduled.
      IsScheduled = isScheduled;
      Type = type;
    }

    /// <summary>
    /// Gets a value indicating whether the scan is a scheduled scan.
    /// </summary>
    public bool IsScheduled { get; private set; }

    /// <summary>
    /// Gets a value of the type of scan to be performed on an agent computer.
    /// </summary>
    public ScanType Type { get; private set; }
  }
}
