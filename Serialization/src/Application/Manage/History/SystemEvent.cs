using System;
using System.Xml.Serialization;

namespace Serialization.Application.Manage.History
{
    /// <summary>
    /// Something happened on the system.
    /// </summary>
    [Serializable]
    [XmlType("SystemEvent")]
    public sealed class SystemEvent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemEvent"/> class.
        /// </summary>
        public SystemEvent()
        {
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        [XmlAttribute("SchemaVersion")]
        public string Version
        {
            // The XML name is "SchemaVersion" even though the property is called Version.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        [XmlAttribute("EventDateTime")]
        public DateTime Date
        {
            // EventDateTime uses xs:dateTime format, and DateTimeKind affects the written offset.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        [XmlAttribute("TypeEnum")]
        public uint Type
        {
            // Type is written as the attribute "TypeEnum" but held as a raw uint. No enum
            // validation happens here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the subsystem.
        /// </summary>
        /// <value>The subsystem.</value>
        [XmlAttribute("SubsystemEnum")]
        public uint Subsystem
        {
            // Subsystem is a raw uint under the attribute "SubsystemEnum". Any 32-bit unsigned
            // value is accepted.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [XmlAttribute("DescriptionEnum")]
        public uint Description
        {
            // Description is a uint code under "DescriptionEnum", not text.
            get;
            set;
        }
    }
}
