namespace DataModel.Controllers.ThreatDefinition {
    /// <summary>
    /// Specifies the current status of the Threat Definition update process.
    /// </summary>
    public enum Status {
      /// <summary>
      /// Undefined is 101, which makes Downloading, 0, the default value.
      /// </summary>
      Undefined = 101,
      Downloading = 0,
      Applying,
      Cancelled,
      Done,
      NoUpdateNeeded,
      /// <summary>
      /// Auto is 6 and manual is 5, the reverse of the declaration order.
      /// </summary>
      StartingAuto = 6,
      StartingManual = 5,
      Failed = 7,
      NotAllowed = 100
    }
}
