/*
 * Packs one scanner progress report into a single ScanProgress value for subscribers to the scan
 * progress event. The constructor takes nineteen values, copies each into the matching property of
 * a new ScanProgress, and exposes it through ProgressEvent, which only the constructor sets. No
 * value is checked or converted on the way, so strings may arrive null.
 */
using System;
using DataModel.Controllers.ScanControl;

namespace Interfaces.ScanControl
{
    /// <summary>Parameters for the scan progress changed event.</summary>
    public sealed partial class ScanProgressChangedEventArgs : EventArgs
    {
        /// <summary>Constructor for the ScanProgressChangedEventArgs class.</summary>
        public ScanProgressChangedEventArgs( State scannerState, Trace traceType, string foundThreatName, string itemData,
                                            string category, uint threatId, uint numScanned, uint numFound, uint processCountScanned, uint processRisksFound,
                                            uint registryCountScanned, uint registryRisksFound, uint fileCountScanned, uint fileRisksFound, uint cookieCountScanned,
                                            uint cookieRisksFound, uint traceCountThisScan, uint totalTimeCurrentScanSeconds, uint totalTimePreviousScanSeconds )
        {
            // numScanned and numFound land under the names TotalScanned and TotalFound. The
            // per-category counts are stored as given and never summed against those totals, so a
            // total of 10 with four category counts of 2 each is kept unchanged.
            ProgressEvent = new ScanProgress
            {
                State = scannerState,
                TraceType = traceType,
                FoundThreatName = foundThreatName,
                ItemData = itemData,
                Category = category,
                ThreatId = threatId,
                TotalScanned = numScanned,
                TotalFound = numFound,
                ProcessCountScanned = processCountScanned,
                ProcessRisksFound = processRisksFound,
                RegistryCountScanned = registryCountScanned,
                RegistryRisksFound = registryRisksFound,
                FileCountScanned = fileCountScanned,
                FileRisksFound = fileRisksFound,
                CookieCountScanned = cookieCountScanned,
                CookieRisksFound = cookieRisksFound,
                TraceCountThisScan = traceCountThisScan,
                TotalTimeCurrentScanSeconds = totalTimeCurrentScanSeconds,
                TotalTimePreviousScanSeconds = totalTimePreviousScanSeconds
            };
        }

        /// <summary>Gets the scan progress.</summary>
        public ScanProgress ProgressEvent { get; private set; }
    }
}
