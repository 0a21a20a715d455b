namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Time in minutes to delay a scheduled scan.
  /// </summary>
  public enum DelayScan {
    /// <summary>
    /// Each value is a number of minutes.
    /// </summary>
    OneMinute = 1,
    FiveMinutes = 5,
    FifteenMinutes = 15,
    ThirtyMinutes = 30,
    SixtyMinuts = 60
  }
}
