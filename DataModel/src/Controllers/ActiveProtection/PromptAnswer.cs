namespace DataModel.Controllers.ActiveProtection {
  /// <summary>
  /// Answer to a Prompt from the user.
  /// </summary>
  public enum PromptAnswer {
    /// <summary>
    /// Unspecified is 0, so it is the default value.
    /// </summary>
    Unspecified = 0,
    Allow,
    AllowAlways,
    Block,
    BlockAlways,
    Quarantine,
    PromptAcknowledgement
  }
}
