using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// trace attribute
    /// </summary>
    [Serializable]
    [XmlType("attr")]
    public sealed class TraceAttribute
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [XmlAttribute("n")]
        public string Name
        {
            // The attribute name is the single letter "n".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [XmlAttribute("v")]
        public string Value
        {
            // The attribute name is the single letter "v".
            get;
            set;
        }
    }
}
