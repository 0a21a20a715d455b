/*
 * Holds the intrusion-detection detail of a firewall event: rule, direction and address
 * attributes, plus FWIDSRule child elements typed from the settings namespace.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall
{
    [XmlType("IDSEvent"), Serializable]
    public sealed class IdsEvent
    {
        public IdsEvent()
        {
        }

        /// <summary>
        /// This is a ulong, unlike the uint RuleID of NetworkEvent, so an id such as 5000000000
        /// loads here but would overflow there.
        /// </summary>
        [XmlAttribute("RuleID")]
        public ulong Id { get; set; }

        [XmlAttribute("RuleLevelEnum")]
        public uint RuleLevel { get; set; }

        [XmlAttribute("DirectionEnum")]
        public uint Direction { get; set; }

        [XmlAttribute("RemoteAddress")]
        public string RemoteAddress { get; set; }

        [XmlAttribute("Category")]
        public string Category { get; set; }

        [XmlAttribute("Msg")]
        public string Message { get; set; }

        [XmlAttribute("Url")]
        public string Url { get; set; }

        [XmlElement("FWIDSRule")]
        public Settings.Firewall.Configuraion.IdsRule[] IdsRules { get; set; }
    }
}
