using DataModel.Controllers.ScanControl;

namespace DataModel.Controllers.ScanControl {
	/// <summary>
	/// Encapsulates the scan progress detailed information.
	/// </summary>
	public sealed class ScanProgress {
    /// <summary>
    /// Every count starts at zero and the strings start as null. The default State is Idle, 0, and
    /// the default TraceType is Url, 0.
    /// </summary>
    public ScanProgress() {
    }

    /// <summary>
    /// Gets or sets the category being scanned. This provides a high level description of the 
    /// overall progress of a scan (e.g., Scanning the Registry for malware).
    /// </summary>
    public string Category { get; set; }

    /// <summary>
    /// Gets or sets the number of cookies scanned.
    /// </summary>
    public uint CookieCountScanned { get; set; }

    /// <summary>
    /// Gets or sets the number of cookies that are threats.
    /// </summary>
    public uint CookieRisksFound { get; set; }
 
    /// <summary>
    /// Gets or sets the number of files scanned.
    /// </summary>
    public uint FileCountScanned { get; set; }

    /// <summary>
    /// Gets or sets the number of files that are threats.
    /// </summary>
    public uint FileRisksFound { get; set; }

    /// <summary>
    /// Gets or sets the threat name of the last threat discovered.
    /// </summary>
    public string FoundThreatName { get; set; }

    /// <summary>
    /// Gets or sets the details of an item being scanned.
    /// </summary>
    public string ItemData { get; set; }

    /// <summary>
    /// Gets or sets the number of processes scanned.
    /// </summary>
    public uint ProcessCountScanned { get; set; }
    
    /// <summary>
    /// Gets or sets the number of processes that are threats.
    /// </summary>
    public uint ProcessRisksFound { get; set; }

    /// <summary>
    /// Gets or sets the number of registry keys scanned.
    /// </summary>
    public uint RegistryCountScanned { get; set; }
    
    /// <summary>
    /// Gets or sets the number of registry keys that are threats.
    /// </summary>
    public uint RegistryRisksFound { get; set; }
    
    /// <summary>
    ///	Encapsulates the current state of the scan process.
    /// </summary>
    public State State { get; set; }
    
    /// <summary>
    /// Gets or sets the trace type.
    /// </summary>
    public Trace TraceType { get; set; }
    
    /// <summary>
    /// Gets or sets the count of traces detected in this scan.
    /// </summary>
    public uint TraceCountThisScan { get; set; }
    
    /// <summary>
    /// Gets or sets the number ID of the scan threat.
    /// </summary>
    public uint ThreatId { get; set; }
    
    /// <summary>
    /// Gets or sets the total risks found.
    /// </summary>
    public uint TotalFound { get; set; }
    
    /// <summary>
    /// Gets or sets the total scanned.
    /// </summary>
    public uint TotalScanned { get; set; }
    
    /// <summary>
    /// Gets or sets the length in seconds of the current scan.
    /// </summary>
    public uint TotalTimeCurrentScanSeconds { get; set; }
    
    /// <summary>
    /// Gets or sets the length in seconds of the previous scan.
    /// </summary>
    public uint TotalTimePreviousScanSeconds { get; set; }
  }
}
