/*
 * Holds the SPURSConfig attributes shared by SoftwareUpdateConfig and
 * DefinitionUpdateConfiguration, which both place it in a SPURSConfig element.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.SoftwareUpdate.Configuration
{
    [XmlType("SPURSConfig")]
    [Serializable]
    public sealed class SpursConfiguration
    {
        [XmlAttribute("BaseURL")]
        public string BaseUrl { get; set; }

        [XmlAttribute("ProductID")]
        public string ProductId { get; set; }

        /// <summary>
        /// StageID is the only numeric field, so a non-integer value makes Deserialize throw.
        /// </summary>
        [XmlAttribute("StageID")]
        public int StageId { get; set; }

        [XmlAttribute("PackageType")]
        public string PackageType { get; set; }

        [XmlAttribute("Language")]
        public string Language { get; set; }

        [XmlAttribute("Vendor")]
        public string Vendor { get; set; }
    }
}
