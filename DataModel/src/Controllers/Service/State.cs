namespace DataModel.Controllers.Service {
  /// <summary>
  ///  List of the states.
  /// </summary>
  public enum State {
    /// <summary>
    /// The values are implicit, starting at 0 for Stopping.
    /// </summary>
    Stopping,
    Suspended,
    Resumed,
    LogLevelChanged,
    Restart,
    Wake,
    Sleep
  }
}
