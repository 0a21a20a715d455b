namespace DataModel.Controllers.Quarantine {
  /// <summary>
  /// Completion result returned by methods like Quarantine, and Delete. This is the
  /// C# test equivalent for the native IQuarantineClient.GetQuarantineResult method.
  /// </summary>
  public sealed class QuarantineResult {
    /// <summary>
    /// The result mirrors a native completion result, and a quarantine identifier may come with a
    /// Failed result.
    /// </summary>
    public QuarantineResult(string quarantineId, CleanerResult result) {
      QuarantineId = quarantineId;
      Result = result;
    }

    /// <summary>
    /// Gets the quarantine identifier.
    /// </summary>
    public string QuarantineId { get; private set; }

    /// <summary>
    /// Gets the ultimate result.
    /// </summary>
    public CleanerResult Result { get; private set; }
  }
}
