using System;
using System.Xml.Serialization;

namespace Serialization.PropertyStore
{
    /// <summary>
    /// Name/value pairs.
    /// </summary>
    [Serializable]
    public sealed class NVPair
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NVPair"/> class.
        /// </summary>
        public NVPair()
        {
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [XmlAttribute]
        public string Name
        {
            // A bare XmlAttribute takes the property name, so this is written as "Name".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [XmlAttribute]
        public string Value
        {
            // Value is always text; a null value omits the attribute.
            get;
            set;
        }
    }
}
