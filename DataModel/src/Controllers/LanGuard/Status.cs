namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Identifies the status of an update. This is derived from the native enumeration 
  /// CspUtility::CspState
  /// </summary>
  public enum Status {
    /// <summary>
    /// None is 0, so it is the default value.
    /// </summary>
    None = 0,
    Installed = 1,  // Successfully installed, but no reboot needed
    RestartNeeded = 2,
    Error = 3
  }
}
