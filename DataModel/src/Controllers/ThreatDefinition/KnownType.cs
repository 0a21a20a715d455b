namespace DataModel.Controllers.ThreatDefinition {
  /// <summary>
  /// Specifies the known status of a threat.
  /// </summary>
  public enum KnownType {
    /// <summary>
    /// Unspecified is -1, and the members after it count up from 0.
    /// </summary>
    Unspecified = -1,
    Unknown,
    Good, 
    Bad, 
    Suspicious
  }
}
