namespace DataModel.Controllers.ActiveProtection {
  /// <summary>
  /// Specifies the results of an action performed on an application trying to run.
  /// </summary>
  public enum ActionResult {
    /// <summary>
    /// Unspecified is 0, so it is the default value.
    /// </summary>
    Unspecified = 0,
    Success,
    UnableToQuarantine,
    UnableToKillProcess
  }
}
