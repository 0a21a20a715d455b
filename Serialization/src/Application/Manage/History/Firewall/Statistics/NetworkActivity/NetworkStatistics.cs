using System;
using System.Xml.Serialization;

namespace Serialization.Application.Manage.History.Firewall.Statistics.NetworkActivity
{
    /// <summary>
    /// Network statistics.
    /// </summary>
    [Serializable]
    [XmlType("FWNetworkStats")]
    public sealed class NetworkStatistics : StatisticsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkStatistics"/> class.
        /// </summary>
        public NetworkStatistics()
        {
        }

        /// <summary>
        /// Gets or sets the ARP in bytes.
        /// </summary>
        /// <value>The ARP in bytes.</value>
        [XmlAttribute("ArpInBytes")]
        public uint ArpInBytes
        {
            // ArpInBytes is an unsigned 32-bit counter. An attribute value that is negative or
            // above 4294967295 makes deserialization fail. Incrementing past the maximum wraps to
            // zero unless the caller uses checked arithmetic.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ARP in packets.
        /// </summary>
        /// <value>The ARP in packets.</value>
        [XmlAttribute("ArpInPackets")]
        public uint ArpInPackets
        {
            // ArpInPackets is a uint, like every counter in this class. A missing attribute leaves
            // it at 0 after deserialization.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ARP out bytes.
        /// </summary>
        /// <value>The ARP out bytes.</value>
        [XmlAttribute("ArpOutBytes")]
        public uint ArpOutBytes
        {
            // ArpOutBytes is paired with ArpOutPackets. Both directions of a protocol are stored
            // separately and nothing here keeps them consistent.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ARP out packets.
        /// </summary>
        /// <value>The ARP out packets.</value>
        [XmlAttribute("ArpOutPackets")]
        public uint ArpOutPackets
        {
            // ArpOutPackets is written as the attribute of the same name. Renaming the attribute
            // breaks reading of files already written.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ICMP in bytes.
        /// </summary>
        /// <value>The ICMP in bytes.</value>
        [XmlAttribute("IcmpInBytes")]
        public uint IcmpInBytes
        {
            // IcmpInBytes holds the incoming ICMP byte count. It is held in 32 bits, so a
            // long-running total can wrap.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ICMP in packets.
        /// </summary>
        /// <value>The ICMP in packets.</value>
        [XmlAttribute("IcmpInPackets")]
        public uint IcmpInPackets
        {
            // IcmpInPackets holds the incoming ICMP packet count. No relation to IcmpInBytes is
            // checked when it is set or read.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ICMP out bytes.
        /// </summary>
        /// <value>The ICMP out bytes.</value>
        [XmlAttribute("IcmpOutBytes")]
        public uint IcmpOutBytes
        {
            // IcmpOutBytes is the outgoing counterpart of IcmpInBytes and follows the same uint
            // range.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ICMP out packets.
        /// </summary>
        /// <value>The ICMP out packets.</value>
        [XmlAttribute("IcmpOutPackets")]
        public uint IcmpOutPackets
        {
            // IcmpOutPackets is serialized only as an attribute, so its value has to fit the
            // xs:unsignedInt format.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UDP in bytes.
        /// </summary>
        /// <value>The UDP in bytes.</value>
        [XmlAttribute("UdpInBytes")]
        public uint UdpInBytes
        {
            // UdpInBytes is an attribute; its name is matched case-sensitively on read.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UDP in packets.
        /// </summary>
        /// <value>The UDP in packets.</value>
        [XmlAttribute("UdpInPackets")]
        public uint UdpInPackets
        {
            // UdpInPackets defaults to 0 when the attribute is absent.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UDP out bytes.
        /// </summary>
        /// <value>The UDP out bytes.</value>
        [XmlAttribute("UdpOutBytes")]
        public uint UdpOutBytes
        {
            // UdpOutBytes is a uint counter; setting it never adjusts any other counter.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UDP out packets.
        /// </summary>
        /// <value>The UDP out packets.</value>
        [XmlAttribute("UdpOutPackets")]
        public uint UdpOutPackets
        {
            // UdpOutPackets is written as the UdpOutPackets attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TCP in bytes.
        /// </summary>
        /// <value>The TCP in bytes.</value>
        [XmlAttribute("TcpInBytes")]
        public uint TcpInBytes
        {
            // TcpInBytes is the TCP incoming byte counter, with the same 32-bit range as the
            // others.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TCP in packets.
        /// </summary>
        /// <value>The TCP in packets.</value>
        [XmlAttribute("TcpInPackets")]
        public uint TcpInPackets
        {
            // TcpInPackets is stored independently of TcpInBytes.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TCP out bytes.
        /// </summary>
        /// <value>The TCP out bytes.</value>
        [XmlAttribute("TcpOutBytes")]
        public uint TcpOutBytes
        {
            // TcpOutBytes keeps the "Out" spelling in its attribute name, which must stay as is to
            // match stored data.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TCP out packets.
        /// </summary>
        /// <value>The TCP out packets.</value>
        [XmlAttribute("TcpOutPackets")]
        public uint TcpOutPackets
        {
            // TcpOutPackets is the TCP outgoing packet count as a uint.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the other in bytes.
        /// </summary>
        /// <value>The other in bytes.</value>
        [XmlAttribute("OtherInBytes")]
        public uint OtherInBytes
        {
            // OtherInBytes counts the traffic not split into ARP, ICMP, UDP or TCP above. It is a
            // uint like the rest.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the other in packets.
        /// </summary>
        /// <value>The other in packets.</value>
        [XmlAttribute("OtherInPackets")]
        public uint OtherInPackets
        {
            // OtherInPackets is the packet count for that remaining traffic.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the other out bytes.
        /// </summary>
        /// <value>The other out bytes.</value>
        [XmlAttribute("OtherOutBytes")]
        public uint OtherOutBytes
        {
            // OtherOutBytes is the outgoing byte count for the remaining traffic.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the other out packets.
        /// </summary>
        /// <value>The other out packets.</value>
        [XmlAttribute("OtherOutPackets")]
        public uint OtherOutPackets
        {
            // OtherOutPackets is the last counter. Attribute order carries no meaning to the XML
            // reader.
            get;
            set;
        }
    }
}
