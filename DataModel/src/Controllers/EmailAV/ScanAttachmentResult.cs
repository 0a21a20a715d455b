using System;

namespace DataModel.Controllers.EmailAV {
  /// <summary>
  /// This is the C# test equivalent for the native EmailAvClient.ScanAttachmentResult method
  /// </summary>
  public sealed class ScanAttachmentResult {
    /// <summary>
    /// The buffer size comes first in the argument list but is assigned last; the order of
    /// assignments has no effect because the setters are independent.
    /// </summary>
    public ScanAttachmentResult(uint replacementBufferSize, Action action, string notificationText) {
      this.Action = action;
      NotificationText = notificationText;
      ReplacementBufferSize = replacementBufferSize;
    }

    /// <summary>
    /// Gets the action to take.
    /// </summary>
    public Action Action { get; private set; }

    /// <summary>
    /// Gets the notification text to return to the user. 
    /// </summary>
    public string NotificationText { get; private set; }

    /// <summary>
    /// Gets the size in bytes of the replacement buffer. 
    /// </summary>
    /// <remarks>Used in the C++ interop method.</remarks>
    public uint ReplacementBufferSize { get; private set; }
  }
}
