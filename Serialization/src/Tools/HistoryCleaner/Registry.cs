using System;
using System.Xml.Serialization;
#pragma warning disable 612,618
namespace Serialization.Tools.HistoryCleaner
{
    /// <summary>
    /// Used both for removal lists and under Test.
    /// </summary>
    [XmlType("Registry")]
    [Serializable]
    public sealed class Registry
    {
        [XmlAttribute("Key")]
        public string Key { get; set; }

        [XmlAttribute("Value")]
        public string Value { get; set; }

        /// <summary>
        /// Unsigned operation code; a negative value fails deserialization.
        /// </summary>
        [XmlAttribute("Operation")]
        public uint Operation { get; set; }
    }
}
#pragma warning restore 612,618
