using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// scan results
    /// </summary>
    [Serializable]
    [XmlType("SBCSThreatEngineResults")]
    public sealed class ScanResults
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanResults"/> class.
        /// </summary>
        public ScanResults()
        {
        }

        /// <summary>
        /// summary of scan
        /// </summary>
        /// <value>The summary.</value>
        [XmlElement("summary")]
        public ScanSummary Summary
        {
            // Summary is written as the "summary" element.
            get;
            set;
        }

        /// <summary>
        /// used scanner options
        /// </summary>
        /// <value>The scanner options.</value>
        [XmlElement("scannerOptions")]
        public ScannerOptions ScannerOptions
        {
            // ScannerOptions records the options used, written as the "scannerOptions" element.
            get;
            set;
        }

        /// <summary>
        /// used cleaner options
        /// </summary>
        /// <value>The cleaner options.</value>
        [XmlElement("cleanerOptions")]
        public CleanerOptions CleanerOptions
        {
            // CleanerOptions has no members, so it is written as an empty "cleanerOptions" element
            // when it is not null.
            get;
            set;
        }

        /// <summary>
        /// list of threats detected during the scan
        /// </summary>
        /// <value>The threats.</value>
        [XmlArray("threats")]
        public Threat[] Threats
        {
            // Threats uses a "threats" wrapper holding "threat" items. A null array omits the
            // wrapper.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        [XmlAttribute("version")]
        public string Version
        {
            // The attribute here is lower-case "version", not "SchemaVersion".
            get;
            set;
        }
    }
}
