using System;

namespace DataModel.Controllers.ScanControl {
    /// <summary>
    /// States used for the scanning state machine in ScanControl.
    /// </summary>
    public enum State {
      /// <summary>
      /// The values are not in declaration order. ScanFiles to ScanProcess follow on from
      /// ScanCookies as 4 to 6, and ScanRegistry is 2.
      /// </summary>
      Idle = 0,
      /// <summary> System has reached the root node.</summary>.
      ScanCookies = 3, 
      ScanFiles, /// <remarks>A Folder node signals the next Folder within the scan tree.</remarks>.
      ScanFolders,
      ScanProcess,
      ScanRegistry = 2,
      ScanRootkit = 7, 
      /// <summary>
      /// The states from 107 upward are not in declaration order.
      /// </summary>
      CleaningComplete = 111, 
      Cleaning = 109, 
      CleaningInvalid = 112,  /// <summary> The required definitions are corrupt.</summary>.
      Paused = 114, 
      Aborted = 115, 
      Failed = 113, 
      Dead = 116, /// <summary>Entered catch block from Run loop (not a controller level issue).</summary>.
      MissedScheduleScan = 108, /// <summary>Ran less than 2 hours after scheduled time (misscan)</summary>.
      ScanningStarted = 1, 
      ScanResults = 107, /// <summary>Obsolete, was a temporary state to indicate a reboot is neccessary</summary>
      UpdatingDefs = 117, 
      RecommendedDeepScan = 118, 
    }
}
