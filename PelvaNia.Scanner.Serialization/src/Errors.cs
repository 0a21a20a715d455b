/*
 * Maps an Errors XML element, whose repeated Error children fill the errors array.
 */
using System;
using System.Xml.Serialization;

namespace PelvaNia.Scanner.Serialization
{
    [XmlType("Errors")]
    [Serializable()]
    public sealed class Errors
    {
        [XmlElement("Error")]
        public error[] errors { get; set; }
    }
}
