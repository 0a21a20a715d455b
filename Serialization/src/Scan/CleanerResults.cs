using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// results of a cleaner scan
    /// </summary>
    [Serializable]
    public sealed class CleanerResults
    {
        /// <summary>
        /// no of Threats
        /// </summary>
        /// <value>The threat numbers.</value>
        [XmlElement("numThreats")]
        public CleanerThreatNumbers ThreatNumbers
        {
            // ThreatNumbers is written as the "numThreats" element. A null value omits it.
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
            // Timestamp holds start and end as strings inside the "dateTimeStampUTC" element.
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
            // The array is flattened into repeated "errors" elements, one per Error, with no
            // wrapper.
            get;
            set;
        }
    }
}
