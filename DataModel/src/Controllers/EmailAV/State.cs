using System;

namespace DataModel.Controllers.EmailAV {
  /// <summary>
  /// This is the C# test equivalent for the native EmailAvClient.OutlookState method. 
  /// The semantics of that method cover the implementation but this is easier to test.
  /// </summary>
  [Flags]
    public enum State {
    /// <summary>
    /// This enum is marked as Flags, yet WindowsLiveMailEnabled is 3, which is the same bits as
    /// OutlookEnabled and OutlookExpressEnabled combined. Testing with HasFlag cannot tell them
    /// apart.
    /// </summary>
    Disabled = 0,
      /// <summary>
      /// Outlook 2003 or older, all versions.
      /// </summary>
    OutlookEnabled = 1,

    /// <summary>
    /// Outlook Express 6 or newer, all versions.
    /// </summary>
    OutlookExpressEnabled = 2,

    /// <summary>
    /// Microsoft Windows Live Mail.
    /// </summary>
    WindowsLiveMailEnabled = 3,

    /// <summary>
    /// A value of 4 is a single bit.
    /// </summary>
    TDIEnabled = 4,   // TDIDrvCtrl controller is running.

    TDIDriverError = 8,   // TDIDrvCtrl controller is not running (if the bit is 0, we don't know if TDIDrvCtrl is running/DrvCtrl could not be initialized).
  }
}
