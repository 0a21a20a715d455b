namespace DataModel.Controllers.Firewall {
  /// <summary>
  /// Enumerated IDS status values.
  /// </summary>
  public enum IdsStatus {
    /// <summary>
    /// The values are implicit from 0.
    /// </summary>
    Running = 0,    /// <summary>IDS is running.</summary>
    Stoped,         /// <summary>IDS is stopped.</summary>
    Error,          /// <summary>IDS is in an unknown state</summary>
  }
}
