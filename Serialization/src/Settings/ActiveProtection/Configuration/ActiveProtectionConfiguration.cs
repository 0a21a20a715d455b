using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ActiveProtection.Configuration
{
    /// <summary>
    /// ActiveProtection configuration.
    /// </summary>
    [Serializable]
    [XmlType("APConfig")]
    public sealed class ActiveProtectionConfiguration : ConfigurationBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveProtectionConfiguration"/> class.
        /// </summary>
        public ActiveProtectionConfiguration()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether [exclude low risk threats].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [exclude low risk threats]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("ExcludeLowRiskThreats")]
        public bool ExcludeLowRiskThreats
        {
            // ExcludeLowRiskThreats is written as the "ExcludeLowRiskThreats" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the known bad application response.
        /// </summary>
        /// <value>The known bad application response.</value>
        [XmlAttribute("KnownBadApplicationResponseEnum")]
        public int KnownBadApplicationResponse
        {
            // The value is written under "KnownBadApplicationResponseEnum" as a raw int.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the suspicious application response.
        /// </summary>
        /// <value>The suspicious application response.</value>
        [XmlAttribute("SuspiciousApplicationResponseEnum")]
        public int SuspiciousApplicationResponse
        {
            // The value is written under "SuspiciousApplicationResponseEnum" as a raw int.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [include quarantine option].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [include quarantine option]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("IncludeQuarantineOption")]
        public bool IncludeQuarantineOption
        {
            // IncludeQuarantineOption is written as the "IncludeQuarantineOption" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the monitors.
        /// </summary>
        /// <value>The monitors.</value>
        public ActiveProtectionMonitor[] Monitors
        {
            // With no XML attribute, this is written as a "Monitors" wrapper holding "Monitor"
            // items, the name taken from the item's XmlType.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user extensions.
        /// </summary>
        /// <value>The user extensions.</value>
        public UserExtensionList UserExtensions
        {
            // UserExtensions is written as a "UserExtensions" element holding IsDirty and
            // flattened "UserExtension" children.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the signature.
        /// </summary>
        /// <value>The signature.</value>
        [XmlElement("SSD")]
        public string Signature
        {
            // Signature is written as the "SSD" element after the elements above.
            get;
            set;
        }
    }
}
