/*
 * Gives every event description an explicit value from 0 to 84, grouped by subsystem rather than
 * by number, so the numbers, not the declaration order, identify an event; 58, 59 and 68 are
 * unassigned.
 */
namespace DataModel.Controllers.Service {
    /// <summary>
    ///  List of the Atom log descriptions of all methods.
    /// </summary>
    public enum SystemEventDescription {
        Undefined = 0,
        ServiceStopShutdown = 1,
        ServiceStopUser = 2,
        ServiceStart = 3,
        ServicePause = 4,
        ServiceResume = 5,
        /// <summary>
        /// Transfer occurred is 7 and transfer failed is 6, the reverse of declaration order.
        /// </summary>
        ThreatNetTransferOccured = 7,
        ThreatNetTransferFailed = 6,
        ThreatNetStartControllerFailed = 8,
        /// <summary>
        /// Definitions events take the contiguous block 21 to 32.
        /// </summary>
        DefinitionsCheckScheduled = 21,
        DefinitionsCheckManual = 22,
        DefinitionsCheckFull = 23,
        DefinitionsDownloaded = 24,
        DefinitionsApplied = 25,
        DefinitionsCancelled = 26,
        DefinitionsDownloadFailed = 27,
        DefinitionsDownloadFailedBeforeRequest = 28,
        DefinitionsStartControllerFailed = 29,
        DefinitionsNoRegistration = 30,
        DefinitionsAutoInternetOff = 31,
        DefinitionsControllerDisabled = 32,
        ActiveProtectionEnabled = 9,
        ActiveProtectionDisabled = 10,
        ActiveProtectionConfigurationChanged = 11,
        ActiveProtectionEnableFailed = 12,
        ActiveProtectionDisableFailed = 13,
        /// <summary>
        /// The no-definitions failure is 15, while reboot-required, declared after it, is 14.
        /// </summary>
        ActiveProtectionEnabledFailedNoDefinitions = 15,
        ActiveProtectionRebootRequired = 14,
        /// <summary>
        /// Scheduled download is 17 and manual download is 16, again the reverse of declaration
        /// order.
        /// </summary>
        SoftwareDownloadedScheduled = 17,
        SoftwareDownloadedManual = 16,
        SoftwareDownloadFailed = 18,
        SoftwareDownloadFailedBeforeRequest = 19,
        SoftwareStartControllerFailed = 20,
        ScanCompletedScheduledDeep = 33,
        ScanCompletedManualDeep = 34,
        ScanCompletedScheduledQuick = 35,
        ScanCompletedManualQuick = 36,
        ScanCompletedScheduledCustom = 37,
        ScanCompletedManualCustom = 38,
        ScanCancelled = 39,
        ScanRebootRequired = 40,
        ScanFailedNoDefinitions = 41,
        ScanStartControllerFailed = 42,
        QuarantinedQuarantined = 43,
        QuarantineUnquarantine = 44,
        /// <summary>
        /// Quarantine failure events occupy 64 to 67, apart from the success events at 43 to 47.
        /// Each failure is its success value plus 21, for example unquarantine 44 and its failure
        /// 65.
        /// </summary>
        QuarantineUnquarantineFailed = 65,
        QuarantineQurantineFailed = 64,
        QuarantinedPurge = 46,
        QuarantinedDeleteFromQuarantine = 45,
        QuarantinedPurgeFailed = 67,
        QuarantinedDeleteFromQuarantineFailed = 66,
        QuarantineStartControllerFailed = 47,
        EmailAVRebootRequired = 48,
        EmailAVEnabled = 49,
        EmailAVDisabled = 50,
        EmailAVEnabledNoDrivers = 51,
        EmailAVScanFailed = 52,
        EmailAVScanFailedNoDefinitions = 53,
        RegistartionStateChanged = 54,
        RegistrationStartControllerFailed = 55,
        WscStartControllerFailed = 56,
        /// <summary>
        /// Scan completion failure is 57, outside the 33 to 42 scan block.
        /// </summary>
        ScanCompletedFailed = 57,
        FirewallEnabled = 69,
        FirewallDisabled = 70,
        IdsEnabled = 71,
        IdsDisabled = 72,
        WebFilterEnabled = 73,
        WebFilterDisabled = 74,
        BadWebBlockEnabled = 75,
        BadWebBlockDisabled = 76,
        HipsEnabled = 77,
        HipsDisabled = 78,
        /// <summary>
        /// Stop-all-traffic is 80 and resume is 79, the reverse of declaration order.
        /// </summary>
        FirewallStopAllTraffic = 80,
        FirewallResumeAllTraffic = 79,
        ActiveProtectionBlockedFile = 81,
        /// <summary>
        /// Missed-scan events are 62 and 63, numbered after the service sleep and wake events at 60
        /// and 61 that are declared below them.
        /// </summary>
        ScanMissedScanSleep = 62,
        ScanMissedScanPoweredOff = 63,
        ServiceSleep = 60,
        ServiceWake = 61,
        /// <summary>
        /// LanGuard events end the range at 82 to 84.
        /// </summary>
        LanGuardScanCompleted = 82,
        LanGuardRemediateCompleted = 83,
        LanGuardUpdateCompleted = 84
    }
}
