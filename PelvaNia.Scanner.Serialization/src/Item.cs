/*
 * Describes one scanned post or message for XML output. The five scalar fields become attributes
 * of an Item element, and the bad URLs become a nested BadUrls element.
 */
using System;
using System.Xml.Serialization;

namespace PelvaNia.Scanner.Serialization
{
    /// <summary>
    /// A scanned post or message that holds bad URLs.
    /// </summary>
    [XmlType("Item")]
    [Serializable()]
    public sealed class Item
    {
        [XmlAttribute("Id")]
        public string Id { get; set; }

        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlAttribute("Date")]
        public DateTime Date { get; set; }

        [XmlAttribute("Author")]
        public string Author { get; set; }

        [XmlAttribute("Link")]
        public string Link { get; set; }

        [XmlElement("BadUrls")]
        public BadUrls BadUrls { get; set; }
    }
}
