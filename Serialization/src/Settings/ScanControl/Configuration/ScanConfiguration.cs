/*
 * Holds scan settings as an XmlSerializer-mapped graph. Scalar options are attributes, and when
 * the class is serialized on its own they sit on a ScanConfig root element. Schedules,
 * per-scan-type settings, ignored threats, category actions, known apps and the SSD text are child
 * elements. The serializer fills each public property by the XML name given in its attribute, so
 * those names, not the C# names, must stay stable for stored files to load.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ScanControl.Configuration
{
    [XmlType("ScanConfig")]
    [Serializable]
    public sealed class ScanConfiguration : ConfigurationBase
    {
        #region Constructors

        /// <summary>
        /// XmlSerializer creates instances through this parameterless constructor. Properties start
        /// at their defaults (0, false, null) and keep them when the matching attribute or element
        /// is absent.
        /// </summary>
        public ScanConfiguration()
        {
        }

        #endregion

        #region Public Properties

        [XmlAttribute("DaysToKeepHistoryAndEventItems")]
        public int DaysToKeepHistoryAndEventItems { get; set; }

        [XmlAttribute("DaysToKeepQuarantinedItems")]
        public int DaysToKeepQuarantinedItems { get; set; }

        [XmlAttribute("MaxCheckFileLen")]
        public int MaxCheckFileLength { get; set; }

        [XmlAttribute("MinCheckFileLen")]
        public int MinCheckFileLength { get; set; }

        [XmlAttribute("ShowUserScanResultsScheduled")]
        public bool ShowUserScanResultsScheduled { get; set; }

        [XmlAttribute("ShowUserScanResultsManual")]
        public bool ShowUserScanResultsManual { get; set; }

        [XmlAttribute("ScanStartTimeWindowMinutes")]
        public int ScanStartTimeWindowMinutes { get; set; }

        [XmlAttribute("CheckForUpdatesBeforeScan")]
        public bool CheckForUpdatesBeforeScan { get; set; }

        /// <summary>
        /// The MissedScanActionEnum attribute holds a plain int with no range check, so any integer
        /// read from the XML is kept.
        /// </summary>
        [XmlAttribute("MissedScanActionEnum")]
        public int MissedScanAction { get; set; }

        [XmlAttribute("MissedScanDelayIntervalMinutes")]
        public int MissedScanDelayIntervalMinutes { get; set; }

        /// <summary>
        /// Unlike LastScanDateTime, this value is parsed as xs:dateTime, so attribute text in
        /// another format makes Deserialize throw. A missing attribute leaves default(DateTime).
        /// </summary>
        [XmlAttribute("NextScheduledScanDateTime")]
        public DateTime NextScheduledScanDateTime { get; set; }

        [XmlAttribute("CookieDefaultAction")]
        public int CookieDefaultAction { get; set; }

        /// <summary>
        /// Kept as raw text, so no date parsing happens on read or write.
        /// </summary>
        [XmlAttribute("LastScanDateTime")]
        public string LastScanDateTime { get; set; }

        [XmlAttribute("LastScanType")]
        public int LastScanType { get; set; }

        [XmlAttribute("ScanDetailCBIntervalMS")]
        public int CallbackInterval { get; set; }

        [XmlAttribute("WakeupOnScheduledScan")]
        public bool ShouldWakeUpOnScheduledScan { get; set; }

        [XmlAttribute("SBCS_OPT_FIND_LOW_RISK")]
        public bool FindLowRiskThreats { get; set; }

        [XmlAttribute("ScanUSBDrivesUponInsertion")]
        public bool ScanUsbDrivesUponInsertion { get; set; }

        [XmlAttribute("InterruptActiveScanForUSBScan")]
        public bool ShouldInterruptActiveScanForUsbScan { get; set; }

        [XmlAttribute("AllowUsersToRightClickScan")]
        public bool IsRightClickScanEnabled { get; set; }

        [XmlAttribute("UseAdvancedDetectionEngine")]
        public bool UseAdvancedDetectionEngine { get; set; }

        [XmlAttribute("RemovalText")]
        public string RemovalText { get; set; }

        [XmlAttribute("UseFileCacheManual")]
        public bool UseFileCacheManual { get; set; }
        
        /// <summary>
        /// With no XML attribute, the array is written as a ScanSchedules element holding one
        /// ScanSchedule element per item. A missing wrapper reads back as null.
        /// </summary>
        public ScanSchedule[] ScanSchedules { get; set; }

        public ScanSetting[] ScanSettings { get; set; }

        [XmlElement("IgnoredThreats")]
        public IgnoredThreats IgnoredThreats { get; set; }

        [XmlElement("ThreatCategoryActions")]
        public ThreatCategoryActions ThreatCategoryActions { get; set; }

        [XmlElement("KnownApps")]
        public KnownApps KnownApps { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }

        #endregion
    }
}
