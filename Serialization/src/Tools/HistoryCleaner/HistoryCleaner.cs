/*
 * Forms the root of a Cleaners document: version attributes plus Cleaner elements placed directly
 * under the root, because XmlElement on the array drops the wrapper element.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Tools.HistoryCleaner
{
    [XmlRoot("Cleaners")]
    [Serializable]
    public sealed class HistoryCleaner
    {
        [XmlAttribute("ContentVersion")]
        public string ContentVersion { get; set; }

        [XmlAttribute("OnlyInstalled")]
        public bool InstalledOnly { get; set; }

        [XmlAttribute("SchemaVersion")]
        public string Version { get; set; }

        [XmlElement("Cleaner")]
        public Cleaner[] Cleaners { get; set; }
    }
}
