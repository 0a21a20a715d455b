using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// time stamp
    /// </summary>
    [Serializable]
    public sealed class TimeStamp
    {
        /// <summary>
        /// Gets or sets the end.
        /// </summary>
        /// <value>The end.</value>
        [XmlAttribute("end")]
        public string End
        {
            // End is a plain string and is never parsed, so any format round-trips unchanged.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        /// <value>The start.</value>
        [XmlAttribute("start")]
        public string Start
        {
            // Start is a plain string. Ordering against End is not checked.
            get;
            set;
        }
    }
}
