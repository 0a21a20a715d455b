/*
 * Names one file through a File attribute, as an item of Test.Executables.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Tools.HistoryCleaner
{
    [XmlType("Executable")]
    [Serializable]
    public sealed class Executable
    {
        [XmlAttribute("File")]
        public string File { get; set; }
    }
}
