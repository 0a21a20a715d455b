namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Scan types.
  /// </summary>
  public enum ScanType {
    /// <summary>
    /// The values are fixed from 0 to 4.
    /// </summary>
    Quick = 0,
    Full = 1,
    Custom = 2,
    MissedQuick = 3, /// Used when the scan is missed and the scan type needs to be kept.
    RightClick = 4, /// Keeps track of when a right click scan is performed for special logging.
  }
}
