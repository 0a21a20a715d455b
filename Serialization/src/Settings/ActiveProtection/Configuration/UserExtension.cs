using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ActiveProtection.Configuration
{
    /// <summary>
    /// A User Extension for the ActiveProtection configuration.
    /// </summary>
    [Serializable]
    public sealed class UserExtension
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserExtension"/> class.
        /// </summary>
        public UserExtension()
        {
        }

        /// <summary>
        /// Gets or sets the extension.
        /// </summary>
        /// <value>The extension.</value>
        [XmlAttribute]
        public string Extension
        {
            // The bare XmlAttribute uses the property name, "Extension".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>The source.</value>
        [XmlAttribute]
        public int Source
        {
            // Source is written as the "Source" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="UserExtension"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        [XmlAttribute]
        public bool Enabled
        {
            // Enabled is written as the "Enabled" attribute.
            get;
            set;
        }
    }
}
