namespace DataModel.Controllers.Quarantine {
  /// <summary>
  /// Identifies what component initiated the Delete, Quarantine, Purge or Unquarantine actions.
  /// </summary>
    public enum Source {
      /// <summary>
      /// The values are fixed from 0 to 3.
      /// </summary>
      Scanner = 0,
      ActiveProtection = 1,   /// from UiAdapterClient.cpp.
      EmailProtection = 2,    /// from EmailAvClient.cpp
      Other = 3              /// Left over from QuarantineClient tests.
    }
}
