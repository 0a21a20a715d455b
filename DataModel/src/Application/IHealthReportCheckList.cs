namespace DataModel.Application {
  /// <summary>
  /// Simplified diagnostic reporting interface.
  /// </summary>
  public interface IHealthReportCheckList {
    /// <summary>
    /// Read the values only after Evaluate has been called.
    /// </summary>
    bool IsActiveProtectionEnabled {
      get;
    }

    bool IsFirewallEnabled {
      get;
    }

    bool IsLanGuardUpToDate {
      get;
    }

    /// <summary>
    /// Begins the evaluation of the health report check list.
    /// </summary>
    void Evaluate();
    bool IsSoftwareUpToDate {
      get;
    }

    bool IsThreatDefinitionsUpToDate {
      get;
    }

    bool IsWindowsUpdateEnabled {
      get;
    }
  }
}
