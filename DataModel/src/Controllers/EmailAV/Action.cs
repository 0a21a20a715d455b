using System;

namespace DataModel.Controllers.EmailAV {
  /// <summary>
  /// Action taken on an email message.
  /// </summary>
  public enum Action {
    /// <summary>
    /// None is 0, so it is the default value.
    /// </summary>
    None = 0,
    Cleaned,
    Quarantined,
    Deleted,
    BadUrl,
    Spam
  }
}
