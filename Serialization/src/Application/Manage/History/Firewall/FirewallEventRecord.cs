/*
 * Describes one firewall event. Versions, time and numeric codes are attributes, and the detail
 * sits in the NetworkEvent, PacketToUnopenedPortEvent, AdapterEvent and IDSEvent child elements,
 * followed by an SSD signature string. Each detail property is independent, so nothing here forces
 * exactly one to be set, and readers get null for any absent element.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall
{
    [XmlType("FWEvent"), Serializable]
    public sealed class FirewallEventRecord
    {
        public FirewallEventRecord()
        {
        }

        [XmlAttribute("SchemaVersion")]
        public string Version { get; set; }

        [XmlAttribute("MessageID")]
        public string MessageId { get; set; }

        [XmlAttribute("EventDateTime")]
        public DateTime Date { get; set; }

        [XmlAttribute("PublishingEnum")]
        public uint Publishing { get; set; }

        [XmlAttribute("PromptAnswerEnum")]
        public uint PromptAnswer { get; set; }

        [XmlAttribute("PromptSubjectEnum")]
        public uint PromptSubject { get; set; }

        /// <summary>
        /// Raw numeric codes with no enum mapping here; a missing attribute reads as 0.
        /// </summary>
        [XmlAttribute("EventTypeEnum")]
        public uint Type { get; set; }

        [XmlAttribute("RuleCreated")]
        public bool IsRuleCreated { get; set; }

        [XmlAttribute("EventResultEnum")]
        public uint Result { get; set; }

        [XmlAttribute("ProductVersion")]
        public string ProductVersion { get; set; }

        [XmlAttribute("SDKVersion")]
        public string SdkVersion { get; set; }

        [XmlAttribute("ThreatDefVersion")]
        public string ThreatDefinitionsVersion { get; set; }

        /// <summary>
        /// Numeric rather than text, so only values that parse as a uint will load.
        /// </summary>
        [XmlAttribute("ClientRuleData")]
        public uint ClientRuleData { get; set; }

        [XmlElement("NetworkEvent")]
        public NetworkEvent NetworkEvent { get; set; }

        [XmlElement("PacketToUnopenedPortEvent")]
        public PacketToUnopenedPortEvent PacketToUnopenedPortEvent { get; set; }

        [XmlElement("AdapterEvent")]
        public AdapterEvent AdapterEvent { get; set; }

        [XmlElement("IDSEvent")]
        public IdsEvent IdsEvent { get; set; }

        /// <summary>
        /// The SSD text is carried as an opaque string.
        /// </summary>
        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
