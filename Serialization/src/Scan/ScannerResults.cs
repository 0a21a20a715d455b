using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// results of a scanner scan
    /// </summary>
    [Serializable]
    public sealed class ScannerResults
    {
        /// <summary>
        /// no of threats detected
        /// </summary>
        /// <value>The number of threats.</value>
        [XmlElement("numThreats")]
        public ThreatNumbers NumberOfThreats
        {
            // NumberOfThreats is written as the "numThreats" element.
            get;
            set;
        }

        /// <summary>
        /// number of scanned traces
        /// </summary>
        /// <value>The traces scanned.</value>
        [XmlElement("numTracesScanned")]
        public ScannedTraces TracesScanned
        {
            // TracesScanned and TracesFound share the ScannedTraces type but use different element
            // names.
            get;
            set;
        }

        /// <summary>
        /// number of scanned traces
        /// </summary>
        /// <value>The traces found.</value>
        [XmlElement("numTracesFound")]
        public ScannedTraces TracesFound
        {
            // The element is "numTracesFound"; its summary text repeats the one for scanned
            // traces.
            get;
            set;
        }

        /// <summary>
        /// start and end timestamp
        /// </summary>
        /// <value>The timestamp.</value>
        [XmlElement("dateTimeStampUTC")]
        public TimeStamp Timestamp
        {
            // Timestamp is written as the "dateTimeStampUTC" element with string start and end.
            get;
            set;
        }

        /// <summary>
        /// list of errors
        /// </summary>
        /// <value>The errors.</value>
        [XmlElement("errors")]
        public Error[] Errors
        {
            // The array is flattened into repeated "errors" elements.
            get;
            set;
        }
    }
}
