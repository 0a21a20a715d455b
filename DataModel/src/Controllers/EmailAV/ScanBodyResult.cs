using System;

namespace DataModel.Controllers.EmailAV {
  /// <summary>
  /// This is the C# test equivalent for the native EmailAvClient.ScanBodyResult method
  /// </summary>
  public sealed class ScanBodyResult {
    /// <summary>
    /// ModifiedBody may be null when the action leaves the message body unchanged.
    /// </summary>
    public ScanBodyResult(Action action, string modifiedBody) {
      this.Action = action;
      ModifiedBody = modifiedBody;
    }

    /// <summary>
    /// Gets the action to take.
    /// </summary>
    public Action Action { get; private set; }

    /// <summary>
    /// Gets the new email message body, if any. 
    /// </summary>
    public string ModifiedBody { get; private set; }
  }
}
