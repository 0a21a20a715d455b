/*
 * Maps one Result XML element, with provider, user, times and counts stored as attributes and with
 * items and errors as child elements.
 */
using System;
using System.Xml.Serialization;

namespace PelvaNia.Scanner.Serialization
{
    [XmlType("Result")]
    [Serializable()]
    public sealed class Result
    {
        [XmlAttribute("ProviderName")]
        public string ProviderName { get; set; }

        [XmlAttribute("UserName")]
        public string UserName { get; set; }

        [XmlAttribute("StartTime")]
        public DateTime StartTime { get; set; }

        [XmlAttribute("EndTime")]
        public DateTime EndTime { get; set; }

        [XmlAttribute("ItemsScanned")]
        public long ItemsScanned { get; set; }
        
        [XmlAttribute("ItemsFound")]
        public long ItemsFound { get; set; }


        /// <summary>
        /// XmlElement on an array flattens it, so each Item appears directly under Result with no
        /// wrapping element.
        /// </summary>
        [XmlElement("Item")]
        public Item[] Items { get; set; }

        [XmlElement("Errors")]
        public Errors Errors { get; set; }
    }
}
