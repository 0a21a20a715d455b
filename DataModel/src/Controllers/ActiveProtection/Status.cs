namespace DataModel.Controllers.ActiveProtection {
  /// <summary>
  /// Enumeration of status that the ActiveProtection subsystem can be in.
  /// </summary>
  public enum Status {
    /// <summary>
    /// Unspecified is 0, so it is the default value.
    /// </summary>
    Unspecified = 0,
    OK,
    RebootRequired,
    Error
  }
}
