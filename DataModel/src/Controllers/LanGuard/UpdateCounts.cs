namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Provides information related to the count of updates.
  /// </summary>
  public sealed class UpdateCounts {

    /// <summary>
    /// Creates a new instance of an UpdateCounts object.
    /// </summary>
    public UpdateCounts(uint updateCount, uint hiddenUpdateCount, uint criticalUpdateCount, uint totalUpdateCount, uint rebootUpdateCount) {
      // No check ties the counts together. Hidden, critical or reboot counts may be larger than
      // TotalUpdateCount, and nothing enforces UpdateCount being at most the total.
      UpdateCount = updateCount;
      HiddenUpdateCount = hiddenUpdateCount;
      CriticalUpdateCount = criticalUpdateCount;
      TotalUpdateCount = totalUpdateCount;
      RebootUpdateCount = rebootUpdateCount;
    }

    /// <summary>
    /// Gets or sets the number of critical updates available.
    /// </summary>
    public uint CriticalUpdateCount { get; set; }

    /// <summary>
    /// Gets or sets the number of hidden updates found in the last scan.
    /// </summary>
    /// <remarks>CspUtility.cpp uses HiddenUpdatesTotal</remarks> 
    public uint HiddenUpdateCount { get; set; }

    /// <summary>
    /// Gets or sets the number of updates applicable to this agent computer that require a reboot.
    /// </summary>
    public uint RebootUpdateCount { get; set; }
    
    /// <summary>
    /// Gets or sets the total number of updates found at the last scan.
    /// </summary>
    public uint TotalUpdateCount { get; set; }

    /// <summary>
    /// Gets or sets the maximum number of updates if all the updates are to be installed.
    /// </summary>
    public uint UpdateCount { get; set; }
  }
}
