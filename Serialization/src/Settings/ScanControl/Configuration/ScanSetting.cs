/*
 * Holds one set of scan options as attributes and is the item type of
 * ScanConfiguration.ScanSettings. With no XmlType, each item element takes the class name
 * ScanSetting. Most flags map to SBCS_OPT_ attribute names, which are the stored contract and
 * differ from the property names.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ScanControl.Configuration
{
    /// <summary>
    /// [Serializable] matters only to runtime serialization; the XML shape comes from the Xml
    /// attributes.
    /// </summary>
    [Serializable]
    public sealed class ScanSetting
    {
        #region Constructors

        public ScanSetting()
        {
        }

        #endregion

        #region Public Properties

        [XmlAttribute("MaxScanThreatLevel")]
        public int MaxScanThreatLevel { get; set; }

        /// <summary>
        /// Booleans are read with xs:boolean rules. The values true, false, 1 and 0 load, while
        /// True or yes makes Deserialize throw.
        /// </summary>
        [XmlAttribute("PathsToScanEnabled")]
        public bool PathsToScanEnabled { get; set; }

        [XmlAttribute("SBCS_OPT_EXCLUDE_REMOVABLE_DRIVES")]
        public bool ExcludeRemovableDrives { get; set; }

        [XmlAttribute("SBCS_OPT_KEEP_SCAN_RECORD")]
        public bool KeepScanRecord { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_KNOWN_FILE_TYPES_ONLY")]
        public bool ScanKnownFileTypesOnly { get; set; }

        [XmlAttribute("SBCS_OPT_RECURSIVE_FILE_SCAN")]
        public bool RecursiveFileScan { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_ALL_LOCAL_DRIVES")]
        public bool ScanAllLocalDrives { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_ALL_USERS")]
        public bool ScanAllUsers { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_ARCHIVES")]
        public bool ScanArchives { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_COMMON_TACTICS")]
        public bool ScanCommonTactics { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_COOKIES")]
        public bool ScanCookies { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_DERIVATIVES")]
        public bool ScanDerivatives { get; set; }

        /// <summary>
        /// The property keeps the attribute's sense unchanged:
        /// SBCS_OPT_SCAN_DONT_CALC_CHECKSUM="true" gives DisableCalculateChecksum == true, and no
        /// inversion happens.
        /// </summary>
        [XmlAttribute("SBCS_OPT_SCAN_DONT_CALC_CHECKSUM")]
        public bool DisableCalculateChecksum { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_FILES")]
        public bool ScanFiles { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_FILENAME_AND_CHECKSUM")]
        public bool ScanFileNameAndChecksum { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_PROCESSES")]
        public bool ScanProcesses { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_PROCESSES_DEEP")]
        public bool DeepScanProcesses { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_REGISTRY")]
        public bool ScanRegistry { get; set; }

        [XmlAttribute("SBCS_OPT_SCAN_ROOTKITS")]
        public bool ScanRootkits { get; set; }

        [XmlAttribute("SBCS_OPT_SUSPEND_ACTIVE_THREATS")]
        public bool SuspendActiveThreats { get; set; }

        [XmlAttribute("SBCS_OPT_ZENVIVIO_SUSPICIOUS")]
        public bool ZenvivioSuspicious { get; set; }

        [XmlAttribute("ScanType")]
        public int ScanType { get; set; }

        [XmlAttribute("ScannedWithFileCache")]
        public bool IsScannedWithFileCache { get; set; }

        /// <summary>
        /// Both timing totals are plain ints, and nothing here relates them to each other or to
        /// IsScannedWithFileCache.
        /// </summary>
        [XmlAttribute("TotalTimePreviousScanSeconds")]
        public int TotalTimePreviousScanSeconds { get; set; }

        [XmlAttribute("TotalTimePreviousScanSecondsWithFileCache")]
        public int TotalTimePreviousScanSecondsWithFileCache { get; set; }

        /// <summary>
        /// ThreadPriority is a plain int with no enum mapping, so any integer round-trips
        /// unchanged.
        /// </summary>
        [XmlAttribute("ThreadPriority")]
        public int ThreadPriority { get; set; }

        #endregion
    }
}
