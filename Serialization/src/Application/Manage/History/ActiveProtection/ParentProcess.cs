/*
 * Describes the process behind an active-protection event as attributes on one element. Its fields
 * mirror FileMonitor and add a process id, a file size and a user-known flag.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.ActiveProtection
{
    [XmlType("ParentProcess"), Serializable]
    public sealed class ParentProcess
    {
        public ParentProcess()
        {
        }

        [XmlAttribute("FilePath")]
        public string FilePath { get; set; }

        [XmlAttribute("PID")]
        public uint Pid { get; set; }

        /// <summary>
        /// FileSize is a uint, so a size above 4294967295 bytes cannot be read and makes
        /// deserialization fail.
        /// </summary>
        [XmlAttribute("FileSize")]
        public uint FileSize { get; set; }

        [XmlAttribute("MD5")]
        public string Md5 { get; set; }

        [XmlAttribute("CRC8")]
        public string Crc8 { get; set; }

        [XmlAttribute("CobraPackHash")]
        public string CobraPackHash { get; set; }

        [XmlAttribute("KnownAsEnum")]
        public uint KnownAs { get; set; }

        [XmlAttribute("ThreatID")]
        public uint ThreatId { get; set; }

        /// <summary>
        /// Written as true or false, and read as false when the attribute is absent.
        /// </summary>
        [XmlAttribute("AddedToUserKnown")]
        public bool IsAddedToUserKnown { get; set; }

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
