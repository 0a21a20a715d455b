namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Identifies the current state of the LanGuard test state machine.
  /// </summary>
    public enum State {
    /// <summary>
    /// The values are not in declaration order: ScanFailed is 2, ScanComplete is 4 and
    /// UpdateStarted is 5.
    /// </summary>
    Idle = 0,
    ScanStarted,
    ScanCancelled = 3,    // this idle state can be reached this way or from any
    ScanComplete,     // error state
    ScanFailed = 2,
    
    UpdateStarted = 5,
    /// <summary>
    /// The implicit value is 6.
    /// </summary>
    UpdateFailed,
      UpdateComplete = 7,

      RemediationStarted = 8,
      RemediationFailed,
      RemediationCancelled,
      RemediationComplete,
      PostRemediationStarted = 12,
      PostRemediationFailed,
      PostRemediationComplete = 14
    }
}
