using System;

namespace DataModel.Controllers.Quarantine {
  /// <summary>
  /// The action being performed by the agent to the quarantined item.
  /// </summary>
  public enum Action {
    /// <summary>
    /// Permanently delete the item. Do not replace or rename items on the file system as a result of a delete.
    /// </summary>
    /// <remarks>QuarantineClient.cpp uses this representation for removing items from Quarantine.</remarks>
    Delete = 0,
    
    /// <summary>
    /// Quarantine an item which is not already quarantined. Please note the item may already exist in an archived state 
    /// within Quarantine if it has been previously quarantined.
    /// </summary>
    Quarantine,
    
    /// <summary>
    /// Unquarantine an item by restoring it to its original location.
    /// </summary>
    Unquarantine,

    /// <summary>
    /// Permanently delete the item and replace quarantined items on the file system with benign versions that will 
    /// not be detected in an AV scan.
    /// </summary>
    /// <remarks>QuarantineClient.cpp uses this representation for deleting quarantined items on the file system.</remarks>
    Purge
  }
}
