using DataModel.Controllers.ScanControl;

namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Wraps and provides easy access to all member variables of the ScanState event class.
  /// </summary>
  public sealed class ScanState {
    /// <summary>
    /// The assignment order has no effect here because the two properties are independent.
    /// </summary>
    public ScanState(State state, bool isRebootRequired) {
      IsRebootRequired = isRebootRequired;
      this.State = state;
    }

    /// <summary>
    /// Gets a value indicating if a reboot is required because of a current scan.
    /// </summary>
    public bool IsRebootRequired { get; private set; }

    /// <summary>
    /// Gets a value of the current state of the scanner.
    /// </summary>
    public State State { get; private set; }
  }
}
