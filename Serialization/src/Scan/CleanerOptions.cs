using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// CleanerOptions
    /// </summary>
    [Serializable]
    [XmlType("cleanerOptions")]
    public sealed class CleanerOptions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CleanerOptions"/> class.
        /// </summary>
        public CleanerOptions()
        {
        }
    }
}
