using DataModel.Controllers.ScanControl;

namespace DataModel.Controllers.ScanControl {
  /// <summary>
  /// Provides the information related to the last completed scan.
  /// </summary>
  public sealed class ScanCounts {
    /// <summary>
    /// All eleven counts are taken in order and stored as given. Nothing checks that the risks
    /// found stay at or below the items scanned in each category.
    /// </summary>
    public ScanCounts(
      uint cookieCountScanned,
      uint cookieRisksFound,
      uint fileCountScanned,
      uint fileRisksFound,
      uint processCountScanned,
      uint processRisksFound,
      uint registryCountScanned,
      uint registryRisksFound,
      uint totalTimeCurrentScanSeconds,
      uint totalTimePreviousScanSeconds,
      uint traceCountThisScan) {

      CookieCountScanned = cookieCountScanned;
      CookieRisksFound = cookieRisksFound;
      FileCountScanned = fileCountScanned;
      FileRisksFound = fileRisksFound;
      ProcessCountScanned = processCountScanned;
      ProcessRisksFound = processRisksFound;
      RegistryCountScanned = registryCountScanned;
      RegistryRisksFound = registryRisksFound;
      // The current and previous durations are separate values in seconds. For example, 90 means
      // one and a half minutes.
      TotalTimeCurrentScanSeconds = totalTimeCurrentScanSeconds;
      TotalTimePreviousScanSeconds = totalTimePreviousScanSeconds;
      // The trace count is passed in on its own and is not the sum of the per-category risk
      // counts.
      TraceCountThisScan = traceCountThisScan;
    }

    /// <summary>
    /// Gets the number of Cookies scanned in the last scan.
    /// </summary>
    public uint CookieCountScanned { get; private set; }

    /// <summary>
    /// Gets the number of Cookie threats found in the last scan.
    /// </summary>
    public uint CookieRisksFound { get; private set; }

    /// <summary>
    /// Gets the number of Files scanned in the last scan.
    /// </summary>
    public uint FileCountScanned { get; private set; }
    
    /// <summary>
    /// Gets the number of file threats found in the last scan.
    /// </summary>
    public uint FileRisksFound { get; private set; }
    
    /// <summary>
    /// Gets the number of processes scanned in the last scan.
    /// </summary>
    public uint ProcessCountScanned { get; private set; }
    
    /// <summary>
    /// Gets the number of process threats found in the last scan.
    /// </summary>
    public uint ProcessRisksFound { get; private set; }
    
    /// <summary>
    /// Gets the number of Registry keys scanned in the last scan.
    /// </summary>
    public uint RegistryCountScanned { get; private set; }
    
    /// <summary>
    /// Gets the number of Registry key threats found in the last scan.
    /// </summary>
    public uint RegistryRisksFound { get; private set; }
    
    /// <summary>
    /// Gets the time in seconds, of the last completed scan.
    /// </summary>
    public uint TotalTimeCurrentScanSeconds { get; private set; }
    
    /// <summary>
    /// Gets the time in seconds of the previous scan.
    /// </summary>
    public uint TotalTimePreviousScanSeconds { get; private set; }
    
    /// <summary>
    /// Gets the number of traces detected in the last scan.
    /// </summary>
    public uint TraceCountThisScan { get; private set; }

  }
}
