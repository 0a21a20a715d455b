using System;

namespace DataModel.Controllers.Registration {
  /// <summary>
  /// Provides necessary actions to become registered.
  /// </summary>
  public enum Action {
      /// <summary>
      /// The first four members are 0 to 3. ScanLanGuard is 5 and UpdateLanGuardDefs is 4, then
      /// WSCUpToDate follows as 7 and EnableSpamFiltering as 8.
      /// </summary>
      UpdateThreatDefs,
      ScanThreats,
      CleanThreats,
      EnableActiveProtection,
      ScanLanGuard = 5,
      UpdateLanGuardDefs = 4,
      RemediateLanGuard = 6,
      WSCUpToDate,
      EnableSpamFiltering
    }    
}
