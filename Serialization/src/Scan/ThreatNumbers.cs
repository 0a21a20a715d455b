using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// number of threats detected by a scan
    /// </summary>
    [Serializable]
    public sealed class ThreatNumbers
    {
        /// <summary>
        /// threats found
        /// </summary>
        /// <value>The found.</value>
        [XmlAttribute("found")]
        public int Found
        {
            // Found is written as the "found" attribute.
            get;
            set;
        }

        /// <summary>
        /// threats ignored
        /// </summary>
        /// <value>The ignored.</value>
        [XmlAttribute("ignored")]
        public int Ignored
        {
            // Ignored is written as the "ignored" attribute.
            get;
            set;
        }
    }
}
