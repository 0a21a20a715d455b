using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// number of threats detected by cleaner scan
    /// </summary>
    [Serializable]
    public sealed class CleanerThreatNumbers
    {
        /// <summary>
        /// number of threats deleted
        /// </summary>
        /// <value>The deleted.</value>
        [XmlAttribute("deleted")]
        public int Deleted
        {
            // Deleted is written as the "deleted" attribute.
            get;
            set;
        }

        /// <summary>
        /// number of threats ignored
        /// </summary>
        /// <value>The ignored.</value>
        [XmlAttribute("ignored")]
        public int Ignored
        {
            // Ignored counts are kept separately from the cleaned counts.
            get;
            set;
        }

        /// <summary>
        /// number of threats quarantined
        /// </summary>
        /// <value>The quarantined.</value>
        [XmlAttribute("quarantined")]
        public int Quarantined
        {
            // Quarantined is written as the "quarantined" attribute.
            get;
            set;
        }

        /// <summary>
        /// number of imap items
        /// </summary>
        /// <value>The report only.</value>
        [XmlAttribute("reportonly")]
        public int ReportOnly
        {
            // The attribute name is "reportonly", all in lower case.
            get;
            set;
        }

        /// <summary>
        /// total number of cleaned threats
        /// </summary>
        /// <value>The total.</value>
        [XmlAttribute("total")]
        public int Total
        {
            // Total is stored as given; it is never computed from the other counts here.
            get;
            set;
        }
    }
}
