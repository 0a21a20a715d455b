using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// A path
    /// </summary>
    [Serializable]
    [XmlType("path")]
    public sealed class Path
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [XmlAttribute("value")]
        public string Value
        {
            // Value holds the path text as the "value" attribute of a "path" element.
            get;
            set;
        }
    }
}
