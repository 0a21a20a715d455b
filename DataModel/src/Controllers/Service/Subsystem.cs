namespace DataModel.Controllers.Service {
    /// <summary>
    ///  List of the Atom log programs implemented.
    /// </summary>
    public enum Subsystem {
        /// <summary>
        /// After Wsc, 9, the values are given out of order: Firewall is 11 and ThreatNet 10. Hips
        /// and LanGuard then follow on from WebFilter as 13 and 14.
        /// </summary>
        Uninitialized,
        ScanControl,
        ActiveProtection,
        ThreatDefsUpdate,
        SoftwareUpdate,
        Registration,
        Service,
        Quarantine,
        EmailAV,
        Wsc,
        Firewall = 11,
        ThreatNet = 10,
        WebFilter = 12,
        Hips,
        LanGuard,
    }
}
