namespace DataModel.Controllers.Firewall {
  /// <summary>
  /// State the Firewall can be set to. When operating in Learning mode, it automatically creates rules for the system.
  /// </summary>
  public enum DefaultState {
      /// <summary>
      /// Simple is 0, so it is the default value.
      /// </summary>
      Simple = 0,
      Learing,
      Off
    }
}
