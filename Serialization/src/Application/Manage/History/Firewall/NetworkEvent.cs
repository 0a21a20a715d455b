/*
 * Holds the rule-match detail of a firewall event. Addresses, protocol, ports, ICMP fields and the
 * process are attributes. The matching rule may be attached as a NetworkRule, AppRule or
 * FilterRule child, each typed from the settings namespace.
 */
#region

using System;
using System.Xml.Serialization;
using Serialization.Settings.Firewall.Configuraion;

#endregion

namespace Serialization.Application.Manage.History.Firewall
{
    [XmlType("NetworkEvent"), Serializable]
    public sealed class NetworkEvent
    {
        public NetworkEvent()
        {
        }

        [XmlAttribute("RuleID")]
        public uint RuleId { get; set; }

        [XmlAttribute("RuleScopeEnum")]
        public uint RuleScope { get; set; }

        [XmlAttribute("DirectionEnum")]
        public uint Direction { get; set; }

        [XmlAttribute("AdapterID")]
        public string AdapterId { get; set; }

        [XmlAttribute("LocalAddress")]
        public string LocalAddress { get; set; }

        [XmlAttribute("RemoteAddress")]
        public string RemoteAddress { get; set; }

        [XmlAttribute("Protocol")]
        public uint Protocol { get; set; }

        /// <summary>
        /// TCP/UDP port attributes and ICMP attributes sit side by side and are always written, so
        /// an ICMP event without ports still writes port values of 0.
        /// </summary>
        [XmlAttribute("Tcp_Udp_LocalPort")]
        public uint LocalPort { get; set; }

        [XmlAttribute("Tcp_Udp_RemotePort")]
        public uint RemotePort { get; set; }

        [XmlAttribute("Icmp_Type")]
        public uint IcmpType { get; set; }

        [XmlAttribute("Icmp_Code")]
        public uint IcmpCode { get; set; }

        [XmlAttribute("ProcessID")]
        public uint ProcessId { get; set; }

        [XmlAttribute("Application")]
        public string Application { get; set; }

        /// <summary>
        /// Stored separately from the rule elements; nothing here ties it to whether any rule child
        /// is set.
        /// </summary>
        [XmlAttribute("IsRuleDataSet")]
        public bool IsRuleDataSet { get; set; }

        [XmlElement("NetworkRule")]
        public NetworkRule NetworkRule { get; set; }

        [XmlElement("AppRule")]
        public ApplicationRule ApplicationRule { get; set; }

        [XmlElement("FilterRule")]
        public FilterRule FilterRule { get; set; }
    }
}
