/*
 * Holds definition-update options under a DefinitionUpdateConfig element. The interval, the
 * startup check and the last-update text are attributes, while SPURSConfig and SSD are child
 * elements.
 */
using System;
using System.Xml.Serialization;
using Serialization.Settings.SoftwareUpdate.Configuration;
#pragma warning disable 612,618
namespace Serialization.Settings.ThreatDefinition.Configuration
{
    [XmlType("DefinitionUpdateConfig")]
    [Serializable]
    public sealed class DefinitionUpdateConfiguration : ConfigurationBase
    {
        /// <summary>
        /// As a uint, a negative UpdateInterval in the XML fails to load, unlike the int
        /// UpdateInterval of SoftwareUpdateConfig.
        /// </summary>
        [XmlAttribute("UpdateInterval")]
        public uint UpdateInterval { get; set; }

        [XmlAttribute("CheckDefsOnStartup")]
        public bool CheckDefinitionsOnStartup { get; set; }

        [XmlAttribute("LastUpdateDateTime")]
        public string LastUpdateDateTime { get; set; }

        [XmlElement("SPURSConfig")]
        public SpursConfiguration Configuration { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
#pragma warning restore 612,618
