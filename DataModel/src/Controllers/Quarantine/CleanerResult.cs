namespace DataModel.Controllers.Quarantine {
  /// <summary>
  /// The actual result of a cleaning opertation. Referenced by QuarantineClient.cpp in 
  /// QuarantineClient.QuarantineResultsAvailable.
  /// </summary>
    public enum CleanerResult {
      /// <summary>
      /// Failed is 0, so an unset result reads as Failed.
      /// </summary>
      Failed = 0,
    Completed,
    RebootNeeded
    }
}
