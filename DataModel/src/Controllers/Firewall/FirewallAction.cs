namespace DataModel.Controllers.Firewall {
  /// <summary>
  /// Firewall actions that can be taken.
  /// </summary>
  public enum FirewallAction {
    /// <summary>
    /// Allow is 0, so it is the default value.
    /// </summary>
    Allow = 0,
    AllowWithNotify,
    Block,
    BlockWithNotify,
    Prompt,
  }
}
