namespace DataModel.Controllers.ScanControl {
    /// <summary>
    /// Determines the type of history pages to obtain in the GetDetailsOnPage method.
    /// </summary>
    public enum HistoryType {
        /// <summary>
        /// The values are fixed and are used to choose a page.
        /// </summary>
        ScanHistory = 0, /// <summary>Get scans performed on this computer.</summary>
        ActiveProtection = 1, /// Get items that Active Protection detected on this computer.
        EmailProtection = 2, /// Get items that Email Protection detected on this computer.
        SystemHistory = 3, /// Get system messages.
        UpdateHistory = 4, ///Get update messages (threat definition and software updates).
        Quarantine = 5, /// Get items quarantined on this computer.
        FirewallHourlyStats = 6, /// Gets the count of firewall actions per hour.
        FirewallEvents = 7, /// Get Firewall events
        WebFilterEvents = 8, /// Get WebFilter events.
        HipsEvents = 9, /// Get Hips events.
        FirewallAppEvents = 10, /// Get application event 
        FirewallPortEvents = 11, /// Get port events 
        FirewallNetEvents = 12, /// Get networks events
        FirewallAdveEvents = 13, /// Get advanced events 
        FirewallIdsEvents = 14, /// Get ids events 
        FirewallAdpeEvents = 15, /// Get advanced port events.
        FirewallPupEvents = 16,
        FirewallChgEvents = 17,
        /// <summary>Get the count for accounting purpose as it was for the latest 24 hours in LAN GUard.</summary>
        LanGuardEvents = 18
    }
}
