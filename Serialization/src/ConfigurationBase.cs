using System.Xml.Serialization;

namespace Serialization
{
    /// <summary>
    /// A configuration for one of the protection engines.
    /// </summary>
    public class ConfigurationBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationBase"/> class.
        /// </summary>
        public ConfigurationBase()
        {
        }

        /// <summary>
        /// Gets or sets the schema version.
        /// </summary>
        /// <value>The schema version.</value>
        [XmlAttribute("SchemaVersion")]
        public string SchemaVersion
        {
            // Derived engine configurations inherit this attribute. Base-class members are written
            // before those of the derived class.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default configuration.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is default configuration; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("DefaultConfig")]
        public bool IsDefaultConfiguration
        {
            // This is written as the "DefaultConfig" attribute, false when unset.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
        [XmlAttribute("Enabled")]
        public bool IsEnabled
        {
            // IsEnabled is written as the "Enabled" attribute and defaults to false after
            // construction.
            get;
            set;
        }
    }
}
