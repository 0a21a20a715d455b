/*
 * Represents one File entry, made only of attributes, used by both Cleaner.Files and Test.Files.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Tools.HistoryCleaner
{
    [XmlType("File")]
    [Serializable]
    public sealed class FileRecord
    {
        [XmlAttribute("Key")]
        public string Key { get; set; }

        [XmlAttribute("Value")]
        public string Value { get; set; }

        [XmlAttribute("Path")]
        public string Path { get; set; }

        [XmlAttribute("File")]
        public string File { get; set; }

        /// <summary>
        /// CSIDL is read as an int, so a non-numeric value makes Deserialize throw.
        /// </summary>
        [XmlAttribute("CSIDL")]
        public int Csidl { get; set; }
    }
}
