/*
 * Describes the monitored file of an active-protection record as attributes on one element: its
 * path, hash strings, version-resource strings and two numeric codes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.ActiveProtection
{
    [XmlType("FileMonitor"), Serializable]
    public sealed class FileMonitor
    {
        public FileMonitor()
        {
        }

        [XmlAttribute("FilePath")]
        public string FilePath { get; set; }

        /// <summary>
        /// Hashes are kept as the strings found in the XML; no format or length is checked.
        /// </summary>
        [XmlAttribute("MD5")]
        public string Md5 { get; set; }

        [XmlAttribute("CRC8")]
        public string Crc8 { get; set; }

        [XmlAttribute("CobraPackHash")]
        public string CobraPackHash { get; set; }

        /// <summary>
        /// Numeric code; it reads as 0 when the attribute is absent.
        /// </summary>
        [XmlAttribute("KnownAsEnum")]
        public uint KnownAs { get; set; }

        [XmlAttribute("ThreatID")]
        public uint ThreatId { get; set; }

        [XmlAttribute("Company")]
        public string Company { get; set; }

        [XmlAttribute("FileVersion")]
        public string FileVersion { get; set; }

        [XmlAttribute("ProductName")]
        public string ProductName { get; set; }

        [XmlAttribute("ProductVersion")]
        public string ProductVersion { get; set; }

        [XmlAttribute("Description")]
        public string ProductDescription { get; set; }

        [XmlAttribute("Copyright")]
        public string ProductCopyright { get; set; }
    }
}
