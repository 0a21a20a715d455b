/*
 * Records one process-protection event with a Requestor and a Target process description as child
 * elements. The access mask and numeric codes are stored as attributes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall
{
    [XmlType("HIPSEvent"), Serializable]
    public sealed class HipsEvent
    {
        public HipsEvent()
        {
        }

        [XmlAttribute("SchemaVersion")]
        public string Version { get; set; }

        [XmlAttribute("EventDateTime")]
        public DateTime Date { get; set; }

        [XmlAttribute("TargetTypeEnum")]
        public uint TargetType { get; set; }

        /// <summary>
        /// The whole bit mask is kept as one uint; individual bits are not split out here.
        /// </summary>
        [XmlAttribute("BlockedAccessMask")]
        public uint BlockedAccessMask { get; set; }

        [XmlAttribute("EventResultEnum")]
        public uint Result { get; set; }

        [XmlElement("Requestor")]
        public Requestor Requestor { get; set; }

        [XmlElement("Target")]
        public Target Target { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
