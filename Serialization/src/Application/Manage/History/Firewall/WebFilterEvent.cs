using System;
using System.Xml.Serialization;

namespace Serialization.Application.Manage.History.Firewall
{
    /// <summary>
    /// History of WebFilter
    /// </summary>
    [Serializable]
    [XmlType("WebFilterEvent")]
    public sealed class WebFilterEvent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebFilterEvent"/> class.
        /// </summary>
        public WebFilterEvent()
        {
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        [XmlAttribute("SchemaVersion")]
        public string Version
        {
            // The XML name is "SchemaVersion", not "Version". The attribute is omitted when the
            // value is null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the URL.
        /// </summary>
        /// <value>The URL.</value>
        [XmlAttribute("Url")]
        public string Url
        {
            // Url is written as an attribute. XML escaping of & and quotes is handled by the
            // serializer.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the date and time when event happened.
        /// </summary>
        /// <value>The date.</value>
        [XmlAttribute("EventDateTime")]
        public DateTime Date
        {
            // The DateTime is written as xs:dateTime. Its Kind decides whether an offset or Z is
            // emitted, so readers must keep Kind consistent.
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
            // Signature is serialized as a child element named "SSD", not as an attribute, and is
            // omitted when null.
            get;
            set;
        }
    }
}
