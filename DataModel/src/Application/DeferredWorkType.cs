namespace DataModel.Application {
  /// <summary>
  /// Types of actions that can be requested from the controller.
  /// </summary>
    public enum DeferredWorkType {
      /// <summary>
      /// NoOp is 0, so it is the default value.
      /// </summary>
      NoOp = 0,

      Unquarantine,
      DeleteFromQuarantine,
      UpdateSoftware,
      UpdateThreatDefs,
      UpdatePolicy,
      QuickScan,
      DeepScan,
      ResumeScan,
      /// <summary>
      /// PauseScan is 10 and UninstallAgent is 9. Reinitialize is 11, and the members after it
      /// continue as 12 to 18.
      /// </summary>
      PauseScan = 10,
      UninstallAgent = 9,
      Reinitialize = 11,
      QuarantineRefresh,
      Shutdown,
      AbortScan,
      RebootAgentComputer,
      LanGuardMissingPatchesScan,
      LanGuardUpdatePatches,
      LanGuardSetProxy
    }
}
