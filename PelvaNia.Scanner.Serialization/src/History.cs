using System;
using System.Xml.Serialization;

namespace PelvaNia.Scanner.Serialization
{
    /// <summary>
    /// PelvaNiaHistory is the root element name that saved files hold. Changing it stops
    /// existing history files from loading.
    /// </summary>
    [XmlType("PelvaNiaHistory")]
    [Serializable()]
    public sealed class History
    {
        [XmlAttribute("UserName")]
        public string UserName { get; set; }

        [XmlAttribute("StartTime")]
        public DateTime StartTime { get; set; }

        [XmlAttribute("EndTime")]
        public DateTime EndTime { get; set; }

        [XmlAttribute("TotalItemsScanned")]
        public long TotalItemsScanned { get; set; }

        [XmlAttribute("TotalItemsFound")]
        public long TotalItemsFound { get; set; }

        /// <summary>
        /// Each Result appears as a direct child element. Readers must handle null when a history
        /// has no results.
        /// </summary>
        [XmlElement("Result")]
        public Result[] Results { get; set; }
    }
}
