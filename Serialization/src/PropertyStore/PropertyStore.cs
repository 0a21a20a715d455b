using System;
using System.Xml.Serialization;

namespace Serialization.PropertyStore
{
    /// <summary>
    /// A set of properties (for one of the protection engines).
    /// </summary>
    [Serializable]
    [XmlType("NVPairs")]
    public sealed class PropertyStore
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyStore"/> class.
        /// </summary>
        public PropertyStore()
        {
        }

        /// <summary>
        /// Gets or sets the name value pairs.
        /// </summary>
        /// <value>The NV pairs.</value>
        [XmlElement("NVPair")]
        public NVPair[] NVPairs
        {
            // XmlElement on the array flattens it into repeated "NVPair" children with no wrapper.
            // A null or empty array writes none.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the schema version.
        /// </summary>
        /// <value>The schema version.</value>
        [XmlAttribute]
        public string SchemaVersion
        {
            // This is written as the "SchemaVersion" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the signature.
        /// </summary>
        /// <value>The signature.</value>
        public string SSD
        {
            // SSD has no XML attribute, so it is written as a child element named "SSD" after the
            // NVPair elements.
            get;
            set;
        }
    }
}
