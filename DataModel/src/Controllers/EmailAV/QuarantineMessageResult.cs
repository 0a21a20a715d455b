using DataModel.Controllers.Quarantine;

namespace DataModel.Controllers.EmailAV {
  /// <summary>
  /// This is the C# test equivalent for the native EmailAvClient.QuarantineMsgResult method
  /// </summary>
  public sealed class QuarantineMessageResult {
    /// <summary>
    /// The identifier and the result are stored unchecked, so a null or empty identifier can come
    /// with any CleanerResult, Failed included.
    /// </summary>
    public QuarantineMessageResult(string quarantineId, CleanerResult cleanerResult) {
      QuarantineId = quarantineId;
      Result = cleanerResult;
    }

    /// <summary>
    /// Gets the identifier for the quarantined item.
    /// </summary>
    public string QuarantineId { get; private set; }

    /// <summary>
    /// Gets and provides the result of quarantining an email message.
    /// </summary>
    public CleanerResult Result { get; private set; }
  }
}
