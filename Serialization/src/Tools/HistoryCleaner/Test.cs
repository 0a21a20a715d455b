/*
 * Groups the Executables, Registries and Files lists, each in its own wrapper element with
 * Executable, Registry or File items, inside a cleaner's Test element.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Tools.HistoryCleaner
{
    [XmlType("Test")]
    [Serializable]
    public sealed class Test
    {
        [XmlArray("Executables")]
        [XmlArrayItem("Executable")]
        public Executable[] Executables { get; set; }

        [XmlArray("Registries")]
        [XmlArrayItem("Registry")]
        public Registry[] Registries { get; set; }

        [XmlArray("Files")]
        [XmlArrayItem("File")]
        public FileRecord[] Files { get; set; }
    }
}
