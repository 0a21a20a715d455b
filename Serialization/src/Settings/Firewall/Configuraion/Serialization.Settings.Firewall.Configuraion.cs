/*
 * Defines the object model that XmlSerializer maps to and from the firewall settings XML.
 * FirewallConfiguration is the top of the tree. Its scalar settings are attributes, and child
 * objects hold adapters, zones, rules, IDS settings and gateway addresses. Most child objects are
 * list classes that pair an IsDirty attribute with repeated child elements, and filter rules nest
 * further with protocol, port and address arrays. The classes hold data only; values whose
 * attribute names end in Enum are plain integers, so the XML carries numbers and these classes
 * never check their range.
 */
using System;
using System.Xml.Serialization;



#region "F I R E W A L L   C O N F I G U R A T I O N"
namespace Serialization.Settings.Firewall.Configuraion
{
    /// <summary>
    /// One network adapter, with every member written as an attribute. A missing StatusEnum or
    /// MediumEnum attribute reads back as 0, and a missing string reads back as null.
    /// </summary>
    [Serializable]
    [XmlType("Adapter")]
    public sealed class Adapter
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// reading, so keep one if other constructors are added.
        /// </summary>
        public Adapter()
        {
        }

        [XmlAttribute("Name")]
        public String Name { get; set; }

        /// <summary>
        /// The property is named Id but the XML attribute is AdapterId, which is the same attribute
        /// name that Zone uses.
        /// </summary>
        [XmlAttribute("AdapterId")]
        public String Id { get; set; }

        [XmlAttribute("StatusEnum")]
        public Int32 Status { get; set; }

        [XmlAttribute("MediumEnum")]
        public Int32 Medium { get; set; }

        [XmlAttribute("AddInfo")]
        public String AddInfo { get; set; }
    }


    /// <summary>
    /// Because Adapters uses XmlElement and not XmlArray, each adapter is a direct child with no
    /// wrapper, e.g. &lt;Adapters IsDirty="false" ShowPrompt="true"&gt;&lt;Adapter
    /// .../&gt;&lt;Adapter .../&gt;&lt;/Adapters&gt;. A null array writes no children.
    /// </summary>
    [Serializable]
    [XmlType("Adapters")]
    public sealed class AdapterList
    {
        public AdapterList()
        {
        }

        /// <summary>
        /// Booleans are always written as true or false, because value-type attributes have no null
        /// form; when reading, XmlConvert also accepts 1 and 0.
        /// </summary>
        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlAttribute("ShowPrompt")]
        public Boolean ShowPrompt { get; set; }

        [XmlElement("Adapter")]
        public Adapter[] Adapters { get; set; }
    }


    /// <summary>
    /// Used both for FilterRule.RemoteAddresses items and for Zone.Address. The range ends and the
    /// mask are strings, so their IP format is not checked when reading.
    /// </summary>
    [Serializable]
    [XmlType("Address")]
    public sealed class Address
    {
        public Address()
        {
        }

        [XmlAttribute("AddressEnabled")]
        public Boolean IsEnabled { get; set; }

        [XmlAttribute("AddressTypeEnum")]
        public Int32 Type { get; set; }

        [XmlAttribute("AddressName")]
        public String Name { get; set; }

        [XmlAttribute("IPStart")]
        public String Start { get; set; }

        [XmlAttribute("IPEnd")]
        public String End { get; set; }

        [XmlAttribute("SubnetMask")]
        public String SubnetMask { get; set; }
    }


    /// <summary>
    /// Holds one signed integer action for each of four cases: trusted or not trusted, combined
    /// with inbound or outbound.
    /// </summary>
    [Serializable]
    [XmlType("AppRule")]
    public sealed class ApplicationRule
    {
        public ApplicationRule()
        {
        }

        [XmlAttribute("AppRuleId")]
        public Int32 Id { get; set; }

        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("TrustedInboundAction")]
        public Int32 TrustedInboundAction { get; set; }

        [XmlAttribute("TrustedOutboundAction")]
        public Int32 TrustedOutboundAction { get; set; }

        [XmlAttribute("NotTrustedInboundAction")]
        public Int32 NotTrustedInboundAction { get; set; }

        [XmlAttribute("NotTrustedOutboundAction")]
        public Int32 NotTrustedOutboundAction { get; set; }

        [XmlAttribute("CanDelete")]
        public Boolean CanDelete { get; set; }

        [XmlAttribute("IsDefault")]
        public Boolean IsDefaultRule { get; set; }

        /// <summary>
        /// This is signed here and in NetworkRule but unsigned in FilterRule, so the same text such
        /// as -1 parses here but fails there.
        /// </summary>
        [XmlAttribute("ClientRuleData")]
        public Int32 ClientRuleData { get; set; }
    }


    [Serializable]
    [XmlType("AppRules")]
    public sealed class ApplicationRuleList
    {
        public ApplicationRuleList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlElement("AppRule")]
        public ApplicationRule[] ApplicationRules { get; set; }
    }

    /// <summary>
    /// Item of Protocol.Codes; the element name Code comes from the XmlArrayItem there. An unsigned
    /// value means that a negative ValueEnum fails to deserialize.
    /// </summary>
    [Serializable]
    [XmlType("Code")]
    public sealed class Code
    {
        public Code()
        {
        }

        [XmlAttribute("ValueEnum")]
        public UInt32 Value { get; set; }
    }

    [Serializable]
    [XmlType("DisabledDefinitionIDSRule")]
    public sealed class DisabledDefinitionRule
    {
        public DisabledDefinitionRule()
        {
        }

        [XmlAttribute("Id")]
        public UInt32 Id { get; set; }
    }


    [Serializable]
    [XmlType("DisabledDefinitionIDSRules")]
    public sealed class DisabledDefinitionRuleList
    {
        public DisabledDefinitionRuleList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlElement("DisabledDefinitionIDSRule")]
        public DisabledDefinitionRule[] DisabledDefinitionRules { get; set; }
    }


    /// <summary>
    /// The scalar settings are attributes, and four arrays each get their own wrapper, e.g.
    /// &lt;FilterRule ...&gt;&lt;Protocols&gt;&lt;Protocol
    /// ValueEnum="..."/&gt;&lt;/Protocols&gt;&lt;RemotePorts&gt;&lt;Port PortType="..."
    /// PortStart="..." PortEnd="..."/&gt;&lt;/RemotePorts&gt;&lt;/FilterRule&gt;.
    /// </summary>
    [Serializable]
    [XmlType("FilterRule")]
    public sealed class FilterRule
    {
        public FilterRule()
        {
        }

        [XmlAttribute("FilterRuleId")]
        public UInt32 Id { get; set; }

        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("IsEnabled")]
        public Boolean IsEnabled { get; set; }

        [XmlAttribute("Order")]
        public UInt32 Order { get; set; }

        [XmlAttribute("Description")]
        public String Description { get; set; }

        [XmlAttribute("Application")]
        public String Application { get; set; }

        [XmlAttribute("ActionEnum")]
        public UInt32 Action { get; set; }

        [XmlAttribute("DirectionEnum")]
        public UInt32 Direction { get; set; }

        [XmlAttribute("RuleData")]
        public String RuleData { get; set; }

        [XmlAttribute("RuleTypeEnum")]
        public UInt32 RuleType { get; set; }

        [XmlAttribute("ClientRuleData")]
        public UInt32 ClientRuleData { get; set; }

        /// <summary>
        /// XmlArray names the wrapper and XmlArrayItem names each item. A null array omits the
        /// wrapper, while an empty array writes the wrapper with no items.
        /// </summary>
        [XmlArray("Protocols")]
        [XmlArrayItem("Protocol")]
        public Protocol[] Protocols { get; set; }

        [XmlArray("LocalPorts")]
        [XmlArrayItem("Port")]
        public Port[] LocalPorts { get; set; }

        [XmlArray("RemoteAddresses")]
        [XmlArrayItem("Address")]
        public Address[] RemoteAddresses { get; set; }

        /// <summary>
        /// LocalPorts and RemotePorts share the item name Port, so only the wrapper name decides
        /// which array a port is read into.
        /// </summary>
        [XmlArray("RemotePorts")]
        [XmlArrayItem("Port")]
        public Port[] RemotePorts { get; set; }
    }


    [Serializable]
    [XmlType("FilterRules")]
    public sealed class FilterRuleList
    {
        public FilterRuleList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlElement("FilterRule")]
        public FilterRule[] FilterRules { get; set; }
    }


    /// <summary>
    /// XmlType names this type FirewallConfig. Scalar settings are attributes; each child object is
    /// one element, which is left out when its property is null.
    /// </summary>
    [Serializable]
    [XmlType("FirewallConfig")]
    public sealed class FirewallConfiguration : ConfigurationBase
    {
        public FirewallConfiguration()
        {
        }

        [XmlAttribute("BootSecurityEnum")]
        public Int32 BootSecurity { get; set; }

        [XmlAttribute("BootLogging")]
        public bool IsBootLoggingEnabled { get; set; }

        [XmlAttribute("LogPortScans")]
        public Boolean ShouldLogPortScans { get; set; }

        [XmlAttribute("LogPacketsToUnopenedPorts")]
        public Boolean ShouldLogPacketsToUnopenedPorts { get; set; }

        /// <summary>
        /// These four frequencies are plain integers with no unit or range set in these classes.
        /// </summary>
        [XmlAttribute("NetworkStatsFreq")]
        public Int32 NetworkStatisticsUpdateFrequency { get; set; }

        [XmlAttribute("IDSStatsFreq")]
        public Int32 IdsStatisticsUpdateFrequency { get; set; }

        [XmlAttribute("FilterStatsFreq")]
        public Int32 FilterStatisticsUpdateFrequency { get; set; }

        [XmlAttribute("ConnectionStatsFreq")]
        public Int32 ConnectionStatisticsUpdateFrequency { get; set; }

        [XmlAttribute("DefaultFirewallStateOnReset")]
        public Int32 DefaultFirewallStateOnReset { get; set; }

        [XmlElement("Adapters")]
        public AdapterList Adapters { get; set; }

        [XmlElement("Zones")]
        public ZoneList Zones { get; set; }

        [XmlElement("Rules")]
        public RuleList Rules { get; set; }

        [XmlElement("IDS")]
        public Ids Ids { get; set; }

        [XmlElement("GatewayAddresses")]
        public GatewayAddressList GatewayAddresses { get; set; }

        /// <summary>
        /// Mapped to a child element named SSD and not to an attribute, so the string is element
        /// text; null omits the element.
        /// </summary>
        [XmlElement("SSD")]
        public String Signature { get; set; }
    }

    [Serializable]
    [XmlType("GatewayAddress")]
    public sealed class GatewayAddress
    {
        public GatewayAddress()
        {
        }

        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("Description")]
        public String Description { get; set; }

        [XmlAttribute("Address")]
        public String Address { get; set; }
    }


    [Serializable]
    [XmlType("GatewayAddresses")]
    public sealed class GatewayAddressList
    {
        public GatewayAddressList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlElement("GatewayAddress")]
        public GatewayAddress[] GatewayAddresses { get; set; }
    }


    /// <summary>
    /// Two flags are attributes; the threat actions and the disabled-rule list are child elements
    /// named IDSThreatActions and DisabledDefinitionIDSRules.
    /// </summary>
    [Serializable]
    [XmlType("IDS")]
    public sealed class Ids
    {
        public Ids()
        {
        }

        [XmlAttribute("Enabled")]
        public Boolean IsEnabled { get; set; }

        [XmlAttribute("IDSRulesUpdatesEnabled")]
        public Boolean CanUpdateRules { get; set; }

        [XmlElement("IDSThreatActions")]
        public ThreatActions ThreatActions { get; set; }

        [XmlElement("DisabledDefinitionIDSRules")]
        public DisabledDefinitionRuleList  DisabledDefinitionRules { get; set; }
    }


    /// <summary>
    /// The Id is a 64-bit unsigned value, wider than the other rule ids in this file. The RuleData
    /// attribute maps to Data.
    /// </summary>
    [Serializable]
    [XmlType("FWIDSRule")]
    public sealed class IdsRule
    {
        public IdsRule()
        {
        }

        [XmlAttribute("RuleID")]
        public UInt64 Id { get; set; }

        [XmlAttribute("IsDefsRule")]
        public Boolean IsDefinitionRule { get; set; }

        [XmlAttribute("RuleLevelEnum")]
        public UInt32 Level { get; set; }

        [XmlAttribute("Category")]
        public String Category { get; set; }

        [XmlAttribute("Msg")]
        public String Message { get; set; }

        [XmlAttribute("Url")]
        public String Url { get; set; }

        [XmlAttribute("RuleData")]
        public String Data { get; set; }
    }


    /// <summary>
    /// Carries a SchemaVersion string attribute instead of IsDirty, with FWIDSRule children placed
    /// directly under it.
    /// </summary>
    [Serializable]
    [XmlType("FWIDSRules")]
    public sealed class IdsRuleList
    {
        public IdsRuleList()
        {
        }

        [XmlAttribute("SchemaVersion")]
        public String Version { get; set; }

        [XmlElement("FWIDSRule")]
        public IdsRule[ ] Rules { get; set; }
    }


    [Serializable]
    [XmlType("IDSThreatActions")]
    public sealed class ThreatActions
    {
        public ThreatActions()
        {
        }

        [XmlAttribute("PortScanAllow")]
        public Boolean IsPortScanAllowed { get; set; }

        [XmlAttribute("PortScanLog")]
        public Boolean IsPortScanLogEnabled { get; set; }

        [XmlAttribute("HighThreatAction")]
        public Int32 HighThreatAction { get; set; }

        [XmlAttribute("MediumThreatAction")]
        public Int32 MediumThreatAction { get; set; }

        [XmlAttribute("LowThreatAction")]
        public Int32 LowThreatAction { get; set; }
    }


    /// <summary>
    /// Has the same four trusted and inbound cases as ApplicationRule, but each action also has a
    /// matching condition string.
    /// </summary>
    [Serializable]
    [XmlType("NetworkRule")]
    public sealed class NetworkRule
    {
        public NetworkRule()
        {
        }

        [XmlAttribute("NetworkRuleId")]
        public Int32 Id { get; set; }

        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("Description")]
        public String Description { get; set; }

        [XmlAttribute("TrustedInboundAction")]
        public Int32 TrustedInboundAction { get; set; }

        [XmlAttribute("TrustedOutboundAction")]
        public Int32 TrustedOutboundAction { get; set; }

        [XmlAttribute("NotTrustedInboundAction")]
        public Int32 NotTrustedInboundAction { get; set; }

        [XmlAttribute("NotTrustedOutboundAction")]
        public Int32 NotTrustedOutboundAction { get; set; }

        [XmlAttribute("TrustedInboundCondition")]
        public String TrustedInboundCondition { get; set; }

        [XmlAttribute("TrustedOutboundCondition")]
        public String TrustedOutboundCondition { get; set; }

        [XmlAttribute("NotTrustedInboundCondition")]
        public String NotTrustedInboundCondition { get; set; }

        [XmlAttribute("NotTrustedOutboundCondition")]
        public String NotTrustedOutboundCondition { get; set; }

        [XmlAttribute("CanDelete")]
        public Boolean CanDelete { get; set; }

        [XmlAttribute("ClientRuleData")]
        public Int32 ClientRuleData { get; set; }
    }


    [Serializable]
    [XmlType("NetworkRules")]
    public sealed class NetworkRuleList
    {
        public NetworkRuleList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlElement("NetworkRule")]
        public NetworkRule[] NetworkRules { get; set; }
    }

    /// <summary>
    /// Has no XmlType, so its element name comes only from XmlArrayItem on FilterRule. PortStart
    /// and PortEnd are strings and are not parsed as numbers.
    /// </summary>
    [Serializable]
    public sealed class Port
    {
        public Port()
        {
        }

        [XmlAttribute("PortType")]
        public UInt32 Type { get; set; }

        [XmlAttribute("PortStart")]
        public String Start { get; set; }

        [XmlAttribute("PortEnd")]
        public String End { get; set; }
    }





    [Serializable]
    [XmlType("Protocol")]
    public sealed class Protocol
    {
        public Protocol()
        {
        }

        [XmlAttribute("ValueEnum")]
        public UInt32 Value { get; set; }

        [XmlArray("Codes")]
        [XmlArrayItem("Code")]
        public Code[] Codes { get; set; }
    }


    /// <summary>
    /// Three enable flags, a NextRuleId value and three separately wrapped rule lists. Each flag
    /// and its list are stored independently of each other.
    /// </summary>
    [Serializable]
    [XmlType("Rules")]
    public sealed class RuleList
    {
        public RuleList()
        {
        }

        [XmlAttribute("EnableNetworkRules")]
        public Boolean EnableNetworkRules { get; set; }

        [XmlAttribute("EnableAppRules")]
        public Boolean EnableApplicationRules { get; set; }

        [XmlAttribute("EnableFilterRules")]
        public Boolean EnableFilterRules { get; set; }

        [XmlAttribute("NextRuleId")]
        public Int32 NextRuleId { get; set; }

        [XmlElement("NetworkRules")]
        public NetworkRuleList NetworkRules { get; set; }

        [XmlElement("AppRules")]
        public ApplicationRuleList ApplicationRules { get; set; }

        [XmlElement("FilterRules")]
        public FilterRuleList FilterRules { get; set; }
    }


    /// <summary>
    /// Holds AdapterId and NetworkId as strings, plus at most one Address child element, which is
    /// omitted when null.
    /// </summary>
    [Serializable]
    [XmlType("Zone")]
    public sealed class Zone
    {
        public Zone()
        {
        }

        [XmlAttribute("DefaultZone")]
        public Boolean IsDefault { get; set; }

        [XmlAttribute("AdapterId")]
        public String AdapterId { get; set; }

        [XmlAttribute("Trusted")]
        public Boolean IsTrusted { get; set; }

        [XmlAttribute("Description")]
        public String Description { get; set; }

        [XmlAttribute("NetworkId")]
        public String NetworkId { get; set; }

        [XmlElement("Address")]
        public Address Address { get; set; }
    }

    /// <summary>
    /// Wraps the zones in the same way as the other lists, with Zone children placed directly under
    /// the element.
    /// </summary>
    [XmlType("Zones")]
    public sealed class ZoneList
    {
        public ZoneList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlElement("Zone")]
        public Zone[] Zones { get; set; }
    }
}
#endregion
