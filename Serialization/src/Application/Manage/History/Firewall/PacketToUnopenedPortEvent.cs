/*
 * Summarizes packets sent to unopened ports. It holds a Count plus the same address, protocol,
 * port and ICMP attributes that NetworkEvent uses, without rule or process data.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall
{
    [XmlType("PacketToUnopenedPortEvent"), Serializable]
    public sealed class PacketToUnopenedPortEvent
    {
        public PacketToUnopenedPortEvent()
        {
        }

        /// <summary>
        /// A missing attribute reads as 0, the same value as an explicit zero count.
        /// </summary>
        [XmlAttribute("Count")]
        public uint Count { get; set; }

        [XmlAttribute("AdapterID")]
        public string AdapterId { get; set; }

        [XmlAttribute("LocalAddress")]
        public string LocalAddress { get; set; }

        [XmlAttribute("RemoteAddress")]
        public string RemoteAddress { get; set; }

        [XmlAttribute("Protocol")]
        public uint Protocol { get; set; }

        [XmlAttribute("Tcp_Udp_LocalPort")]
        public uint LocalPort { get; set; }

        [XmlAttribute("Tcp_Udp_RemotePort")]
        public uint RemotePort { get; set; }

        /// <summary>
        /// ICMP fields are written even for TCP or UDP packets, as 0 when unset.
        /// </summary>
        [XmlAttribute("Icmp_Type")]
        public uint IcmpType { get; set; }

        [XmlAttribute("Icmp_Code")]
        public uint IcmpCode { get; set; }
    }
}
