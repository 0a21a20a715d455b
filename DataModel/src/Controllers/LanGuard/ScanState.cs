namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Provides the state of the ScanControl scanning state machine.
  /// </summary>
  public sealed class ScanState {
    /// <summary>
    /// RebootRequired stays a raw sbyte here and is not turned into a bool. Any value other than
    /// zero must be read as true.
    /// </summary>
    public ScanState(State scanState, sbyte rebootRequired) {
      this.State = scanState;
      RebootRequired = rebootRequired;
    }

    /// <summary>
    /// Gets or sets a value specifying if the Lan Guard subsystem requires a reboot.
    /// </summary>
    public sbyte RebootRequired { get; set; }

    /// <summary>
    /// Gets or sets the state of the ScanControl scanning state machine.
    /// </summary>
    public State State { get; set; }
  }
}
