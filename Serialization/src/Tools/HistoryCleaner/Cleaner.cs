/*
 * Describes one cleaner. Identity, state and text are attributes, plus an optional Test element
 * and Registries and Files wrapper lists of Registry and File entries.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Tools.HistoryCleaner
{
    [XmlType("Cleaner")]
    [Serializable]
    public sealed class Cleaner
    {
        public Cleaner()
        {
        }

        [XmlAttribute("Id")]
        public int Id { get; set; }

        [XmlAttribute("Enabled")]
        public bool IsEnabled { get; set; }

        [XmlAttribute("Installed")]
        public bool IsInstalled { get; set; }

        [XmlAttribute("Category")]
        public string Category { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("ShortDescription")]
        public string ShortDescription { get; set; }

        [XmlAttribute("Description")]
        public string Description { get; set; }

        [XmlAttribute("DisplayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Test uses the same Registry and FileRecord types as the lists below, so a change to
        /// either class alters both places.
        /// </summary>
        [XmlElement("Test")]
        public Test Test { get; set; }

        /// <summary>
        /// A missing Registries wrapper reads back as null rather than as an empty array.
        /// </summary>
        [XmlArray("Registries")]
        [XmlArrayItem("Registry")]
        public Registry[] Registries { get; set; }

        [XmlArray("Files")]
        [XmlArrayItem("File")]
        public FileRecord[] Files { get; set; }
    }
}
