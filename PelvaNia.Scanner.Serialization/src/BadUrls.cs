/*
 * Maps a BadUrls XML element, turning each repeated BadUrl child into one Urls entry.
 */
using System;
using System.Xml.Serialization;

namespace PelvaNia.Scanner.Serialization
{
    [XmlType("BadUrls")]
    [Serializable()]
    public sealed class BadUrls
    {
        [XmlElement("BadUrl")]
        public string[] Urls { get; set; }
    }
}
