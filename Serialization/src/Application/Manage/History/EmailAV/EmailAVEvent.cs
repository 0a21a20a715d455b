/*
 * Records one mail antivirus event. Attributes carry the time, attachment, subject and numeric
 * codes, and child elements hold the bad URLs and a signature string.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.EmailAV
{
    [XmlType("EmailAVEvent"), Serializable]
    public sealed class EmailAVEvent
    {
        public EmailAVEvent()
        {
        }

        [XmlAttribute("SchemaVersion")]
        public string Version { get; set; }

        [XmlAttribute("EventDateTime")]
        public DateTime EventDate { get; set; }

        [XmlAttribute("AttachmentName")]
        public string AttachmentName { get; set; }

        [XmlAttribute("ActionEnum")]
        public uint Action { get; set; }

        [XmlAttribute("ThreatId")]
        public uint ThreatId { get; set; }

        /// <summary>
        /// A second time value kept as plain text, so it is written back exactly as it was read,
        /// unlike the DateTime-typed EventDate.
        /// </summary>
        [XmlAttribute("DateTime")]
        public string DateTime { get; set; }

        [XmlAttribute("Subject")]
        public string Subject { get; set; }

        /// <summary>
        /// Each BadUrl item becomes its own BadUrls element, repeated without an outer wrapper.
        /// </summary>
        [XmlElement("BadUrls")]
        public BadUrl[] BadUrls { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
