namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Identifies the current state of the LanGuard test state machine.
  /// </summary>
    public enum State {
    /// <summary>
    /// The values are not in declaration order: ScanComplete is 4, ScanFailed is 6 and
    /// UpdateStarted is 5.
    /// </summary>
    Idle = 0,
    ScanStarted,
    ScanCancelled = 3,    // this idle state can be reached this way or from any
    ScanComplete,     // error state
    ScanFailed = 6,
    
    UpdateStarted = 5,
    /// <summary>
    /// The implicit value is 6, the same as ScanFailed.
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
