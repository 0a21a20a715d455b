using DataModel.Controllers.ScanControl;

namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Simple helper class to wrap the current state of the scanning state machine in the ScanControl module.
  /// </summary>
  public sealed class ScanProgressState {
    /// <summary>
    /// IsRebootRequired starts as false, and State starts as Idle, the member whose value is 0.
    /// </summary>
    public ScanProgressState() {
    }
    /// <summary>
    /// Gets or sets a value indicating if the ScanControl state machine requires a reboot to clean a threat.
    /// </summary>
    public bool IsRebootRequired { get; set; }

    /// <summary>
    /// Gets or sets the state of the ScanControl state machine.
    /// </summary>
    public State State { get; set; }
  }
}
