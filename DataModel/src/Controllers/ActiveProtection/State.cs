namespace DataModel.Controllers.ActiveProtection {
    /// <summary>
    /// The active protection states the various subsystems that make up active protection can be in.
    /// </summary>
    public enum State {
      /// <summary>
      /// Unspecified is 0, so it is the default value.
      /// </summary>
      Unspecified = 0,
      Disabled,
      Enabled,
      Snoozed,
    }
}
