using System;
using System.Xml.Serialization;

namespace Serialization.Settings.EmailAV.Configuration
{
    /// <summary>
    /// Allowed address.
    /// </summary>
    [Serializable]
    [XmlType("AllowedAddress")]
    public sealed class AllowedAddress
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AllowedAddress"/> class.
        /// </summary>
        public AllowedAddress()
        {
        }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        [XmlAttribute("Address")]
        public string Address
        {
            // Address is written as the "Address" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is allowed.
        /// </summary>
        /// <value><c>true</c> if this instance is allowed; otherwise, <c>false</c>.</value>
        [XmlAttribute("Allowed")]
        public bool IsAllowed
        {
            // IsAllowed is written as the "Allowed" attribute.
            get;
            set;
        }
    }
}
