namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// This is an interval in the matrix of 
  ///                       0 hours
  ///                 168 hours    719 hours
  /// Manually      - - - - - - - - - - - - 
  /// Daily         - - - - - - - - - - - - 
  /// Weekly        - - - - - - - - - - - - 
  /// Monthly       - - - - - - - - - - - - 
  /// </summary>
  public  enum ScanInterval {
    /// <summary>
    /// Each value is a number of hours. For example, Weekly is 7 × 24, which is 168.
    /// </summary>
    Manually = 0,
    TwiceDaily = 12,
    Daily = 24,
    EveryOtherDay = 48,
    Weekly = 168,
    EveryTwoWeeks = 336, 
    Monthly = 720
  }
}
