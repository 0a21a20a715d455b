/*
 * Describes one firewall connection. Its state, protocol, traffic counters and owning process are
 * attributes, and the local and remote EndPoint objects are child elements.
 */
#region

using System;
using System.Xml.Serialization;
using Serialization.Settings.Firewall.Configuraion;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Connections
{
    [XmlType("FWConnection"), Serializable]
    public sealed class FirewallConnection
    {
        [XmlAttribute("StatusEnum")]
        public uint Status { get; set; }

        [XmlAttribute("ProtocolEnum")]
        public uint Protocol { get; set; }

        [XmlAttribute("CreationDate")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Byte counters are uint, so a count above 4294967295 does not fit and fails
        /// deserialization.
        /// </summary>
        [XmlAttribute("BytesRecv")]
        public uint BytesIn { get; set; }

        [XmlAttribute("SpeedIn")]
        public uint SpeedIn { get; set; }

        [XmlAttribute("BytesSent")]
        public uint BytesOut { get; set; }

        [XmlAttribute("SpeedOut")]
        public uint SpeedOut { get; set; }

        [XmlAttribute("ProcessId")]
        public uint ProcessId { get; set; }

        [XmlAttribute("Owner")]
        public string Owner { get; set; }

        /// <summary>
        /// Both endpoints reuse EndPoint; a missing element leaves the property null.
        /// </summary>
        [XmlElement("LocalEndPoint")]
        public EndPoint LocalPoint { get; set; }

        [XmlElement("RemoteEndPoint")]
        public EndPoint RemotePoint { get; set; }
    }
}
