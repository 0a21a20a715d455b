using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// results error
    /// </summary>
    [Serializable]
    [XmlType("error")]
    public sealed class Error
    {
        /// <summary>
        /// action
        /// </summary>
        /// <value>The action.</value>
        [XmlAttribute("action")]
        public string Action
        {
            // Action is free text.
            get;
            set;
        }

        /// <summary>
        /// error code
        /// </summary>
        /// <value>The code.</value>
        [XmlAttribute("code")]
        public string Code
        {
            // Code is kept as a string, so non-numeric codes survive a round trip.
            get;
            set;
        }

        /// <summary>
        /// item that caused the error
        /// </summary>
        /// <value>The item.</value>
        [XmlAttribute("item")]
        public string Item
        {
            // Item is the text of the item that caused the error.
            get;
            set;
        }

        /// <summary>
        /// error timestamp
        /// </summary>
        /// <value>The timestamp.</value>
        [XmlAttribute("time")]
        public string Timestamp
        {
            // The time is a raw string and is not parsed as a DateTime.
            get;
            set;
        }
    }
}
