using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// a trace
    /// </summary>
    [Serializable]
    [XmlType("trace")]
    public sealed class Trace
    {
        /// <summary>
        /// type
        /// </summary>
        /// <value>The type.</value>
        [XmlAttribute("type")]
        public int Type
        {
            // Type is an int, unlike the string Type on Threat.
            get;
            set;
        }

        /// <summary>
        /// display value
        /// </summary>
        /// <value>The display value.</value>
        [XmlAttribute("dispValue")]
        public string DisplayValue
        {
            // The attribute is "dispValue".
            get;
            set;
        }

        /// <summary>
        /// attributes
        /// </summary>
        /// <value>The attributes.</value>
        [XmlElement("attr")]
        public TraceAttribute[] Attributes
        {
            // The array is flattened into repeated "attr" elements with no wrapper.
            get;
            set;
        }
    }
}
