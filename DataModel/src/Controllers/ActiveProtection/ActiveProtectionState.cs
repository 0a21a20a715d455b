using DataModel.Controllers.ScanControl;

namespace DataModel.Controllers.ActiveProtection {
  /// <summary>
  /// Wraps and provides easy access to all member variables of the Active Protection event class.
  /// </summary>
  public sealed class ActiveProtectionState {
    /// <summary>
    /// Stores both values exactly as given. State and Status are separate enums, so a status such
    /// as RebootRequired can come with any state, Enabled included.
    /// </summary>
    public ActiveProtectionState(DataModel.Controllers.ActiveProtection.State state, Status status) {
      this.State = state;
      this.Status = status;
    }

    /// <summary>
    /// Gets the state of the Active Protection subsystem.
    /// </summary>
    public DataModel.Controllers.ActiveProtection.State State { get; private set; }

    /// <summary>
    /// Gets a value specifying the status of the Active Protection subsystem.
    /// </summary>
    public Status Status { get; private set; }
  }
}
