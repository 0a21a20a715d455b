/*
 * Describes one connection end, with an address string, a port, and an ICMP type and code, all as
 * attributes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Connections
{
    /// <summary>
    /// Without XmlType, the XML type name is the class name; the element name comes from the
    /// parent's XmlElement.
    /// </summary>
    [Serializable]
    public sealed class EndPoint
    {
        [XmlAttribute("Address")]
        public string Address { get; set; }

        [XmlAttribute("Port")]
        public uint Port { get; set; }

        [XmlAttribute("IcmpType")]
        public uint IcmpType { get; set; }

        [XmlAttribute("IcmpCode")]
        public uint IcmpCode { get; set; }
    }
}
