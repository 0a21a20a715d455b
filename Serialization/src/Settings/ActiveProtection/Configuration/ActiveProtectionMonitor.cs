using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ActiveProtection.Configuration
{
    /// <summary>
    /// An ActiveProtection monitor.
    /// </summary>
    [Serializable]
    [XmlType("Monitor")]
    public sealed class ActiveProtectionMonitor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveProtectionMonitor"/> class.
        /// </summary>
        public ActiveProtectionMonitor()
        {
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        [XmlAttribute("Type")]
        public int Type
        {
            // Type is written as the "Type" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>The action.</value>
        [XmlAttribute("ActionEnum")]
        public int Action
        {
            // The attribute is "ActionEnum", stored as a raw int.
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
            // IsEnabled is written as the "Enabled" attribute.
            get;
            set;
        }
    }
}
