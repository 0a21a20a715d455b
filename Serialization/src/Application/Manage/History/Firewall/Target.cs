/*
 * Describes the Target process of a HIPS event by path, process id, thread id and a numeric
 * protection level, all as attributes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall
{
    [XmlType("Target"), Serializable]
    public sealed class Target
    {
        public Target()
        {
        }

        [XmlAttribute("FilePath")]
        public string FilePath { get; set; }

        [XmlAttribute("ProcessId")]
        public uint ProcessId { get; set; }

        [XmlAttribute("ThreadId")]
        public uint ThreadId { get; set; }

        /// <summary>
        /// The level is stored as a raw uint and is not checked.
        /// </summary>
        [XmlAttribute("ProtectionLevel")]
        public uint ProtectionLevel { get; set; }
    }
}
