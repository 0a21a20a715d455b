namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Types of cleaning actions that can be performed.
  /// </summary>
  public enum CleanerAction {
    /// <summary>
    /// Default is -1, so Failed, 0, is the default value.
    /// </summary>
    Default = -1,
      Failed = 0,
      Delete,
      Ignore,
      Quarantine,
      ReportOnly,
      IgnoreAlways,
      Disinfect
    }
}
