using System;
using System.Xml.Serialization;

namespace PelvaNia.Scanner.Serialization
{
    /// <summary>
    /// What failed during a scan (Source) and why (Description).
    /// </summary>
    [XmlType("Error")]
    [Serializable()]
    public sealed class error
    {
        [XmlAttribute("Source")]
        public string Source { get; set; }

        [XmlAttribute("Description")]
        public string Description { get; set; }
    }
}
