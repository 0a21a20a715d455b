namespace DataModel.Controllers.Firewall {
  /// <summary>
  /// Possible user responses to a Firewall prompt.
  /// </summary>
  public enum EventRequest {
    /// <summary>
    /// None is 0, so it is the default value.
    /// </summary>
    None = 0,
    CreateRule,
    DisableRule,
    AddToTrustedZone,
    AddToInetZone,
    RemoveNotify
  }
}
