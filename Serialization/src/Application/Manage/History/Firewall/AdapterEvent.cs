/*
 * Describes a network adapter change inside a firewall event, all as attributes. Addresses and ids
 * are plain strings and are not parsed or checked.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall
{
    /// <summary>
    /// No constructor is declared, so the implicit public parameterless one lets XmlSerializer
    /// create instances.
    /// </summary>
    [XmlType("AdapterEvent"), Serializable]
    public sealed class AdapterEvent
    {
        [XmlAttribute("MediumEnum")]
        public uint Medium { get; set; }

        [XmlAttribute("StatusEnum")]
        public uint Status { get; set; }

        [XmlAttribute("ID")]
        public string Id { get; set; }

        [XmlAttribute("AdapterName")]
        public string Name { get; set; }

        [XmlAttribute("MACAddress")]
        public string MacAddress { get; set; }

        [XmlAttribute("IPAddress")]
        public string IpAddress { get; set; }

        [XmlAttribute("NetworkMask")]
        public string NetworkMask { get; set; }

        [XmlAttribute("AdditionalInfo")]
        public string AdditionalInfo { get; set; }

        [XmlAttribute("NetworkId")]
        public string NetworkId { get; set; }

        /// <summary>
        /// Numeric code, read as 0 when the attribute is absent.
        /// </summary>
        [XmlAttribute("AdapterReason")]
        public uint AdapterReason { get; set; }
    }
}
