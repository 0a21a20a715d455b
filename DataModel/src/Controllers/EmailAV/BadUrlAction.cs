using System;

namespace DataModel.Controllers.EmailAV {
  /// <summary>
  /// Action to take on a URL detected as bad. This is the C# test equivalent for 
  /// the native IBadUrlClient.SetBadUrlAction method.
  /// </summary>
  public enum BadUrlAction {
    /// <summary>
    /// Rename URL to .VIR, add warning text to start of file, replace with a warning HTML file. Set attribute of warning file read-only. Move original URL to quarantine.
    /// </summary>
    QuarantineOld = 1,

    /// <summary>
    /// Do nothing.
    /// </summary>
    None = 0,
    
    /// <summary>
    /// Move URL to quarantine.
    /// </summary>
    Quarantine = 2,
    
    /// <summary>
    /// Delete URL.
    /// </summary>
    Delete = 3
  }
}
