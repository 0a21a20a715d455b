namespace DataModel.Application {
  /// <summary>
  /// Simplified diagnostic reporting interface. This enumeration states the overall health of a system.
  /// </summary>
    public enum HealthReport {
      /// <summary>
      /// OK is 0, so it is the default value.
      /// </summary>
      OK = 0,
      AtRisk,
      ThreatDetected
    }
}
