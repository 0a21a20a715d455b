using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ActiveProtection.Configuration
{
    /// <summary>
    /// For ActiveProtection user extensions.
    /// </summary>
    [Serializable]
    [XmlType("UserExtensions")]
    public sealed class UserExtensionList
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserExtensionList"/> class.
        /// </summary>
        public UserExtensionList()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        [XmlAttribute]
        public bool IsDirty
        {
            // IsDirty is serialized like any other attribute, so it survives a save and load.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user extensions.
        /// </summary>
        /// <value>The user extensions.</value>
        [XmlElement("UserExtension")]
        public UserExtension[] UserExtensions
        {
            // XmlElement flattens the array into "UserExtension" children. A null or empty array
            // writes none.
            get;
            set;
        }
    }
}
