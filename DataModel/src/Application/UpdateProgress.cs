/*
 * Puts software-update and threat-definition progress in one enumeration. Software values are -1
 * and 0 to 4, and threat-definition values are -2 and 5 to 13, so no value is shared.
 */
using System;

namespace DataModel.Application {
  /// <summary>
  /// Type of update to provision progress updates.
  /// </summary>
  public enum UpdateProgress {
    SoftwareUpdateUndefined = -1,
    /// <summary>
    /// Downloading is 3 even though it is declared first, so the names and the numbers follow
    /// different orders.
    /// </summary>
    SoftwareUpdateDownloading = 3,
    SoftwareUpdateApplying = 0,
    SoftwareUpdateCancelled = 1,
    SoftwareUpdateDone = 2,
    SoftwareUpdateNotAllowed = 4,

    ThreatDefinitionUpdateUndefined = -2,
    ThreatDefinitionUpdateDownloading = 8,
    ThreatDefinitionUpdateApplying = 5,
    ThreatDefinitionUpdateCancelled = 6,
    ThreatDefinitionUpdateDone = 7,
    ThreatDefinitionUpdateStartingAuto = 12,
    ThreatDefinitionUpdateStartingManual = 13,
    ThreatDefinitionUpdateFailed = 9,
    ThreatDefinitionUpdateNoUpdateNeeded = 11,
    ThreatDefinitionUpdateNotAllowed = 10
  }
}
