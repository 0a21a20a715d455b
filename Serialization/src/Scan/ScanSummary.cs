using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// the summary
    /// </summary>
    [Serializable]
    [XmlType("summary")]
    public sealed class ScanSummary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanSummary"/> class.
        /// </summary>
        public ScanSummary()
        {
        }

        /// <summary>
        /// scan id
        /// </summary>
        /// <value>The unique id.</value>
        [XmlAttribute("scanGUID")]
        public string Guid
        {
            // The attribute is "scanGUID"; the value is a string and is not parsed.
            get;
            set;
        }

        /// <summary>
        /// description
        /// </summary>
        /// <value>The scan description.</value>
        [XmlAttribute("scanDescription")]
        public string ScanDescription
        {
            // ScanDescription is written as "scanDescription".
            get;
            set;
        }

        /// <summary>
        /// threatdef
        /// </summary>
        /// <value>The threat definition version.</value>
        [XmlAttribute("threatDefinitionVersion")]
        public int ThreatDefinitionVersion
        {
            // ThreatDefinitionVersion must be an integer in the XML.
            get;
            set;
        }

        /// <summary>
        /// scan aborted
        /// </summary>
        /// <value><c>true</c> if this instance is scan aborted; otherwise, <c>false</c>.</value>
        [XmlAttribute("scannerAborted")]
        public bool IsScanAborted
        {
            // The attribute is "scannerAborted".
            get;
            set;
        }

        /// <summary>
        /// clean aborted
        /// </summary>
        /// <value><c>true</c> if this instance is clean aborted; otherwise, <c>false</c>.</value>
        [XmlAttribute("cleanerAborted")]
        public bool IsCleanAborted
        {
            // The attribute is "cleanerAborted".
            get;
            set;
        }

        /// <summary>
        /// results of the scanner scan
        /// </summary>
        /// <value>The scanner results.</value>
        [XmlElement("scannerResults")]
        public ScannerResults ScannerResults
        {
            // ScannerResults is written as the "scannerResults" element.
            get;
            set;
        }

        /// <summary>
        /// results of the cleaner scan
        /// </summary>
        /// <value>The cleaner results.</value>
        [XmlElement("cleanerResults")]
        public CleanerResults CleanerResults
        {
            // CleanerResults is written as the "cleanerResults" element.
            get;
            set;
        }
    }
}
