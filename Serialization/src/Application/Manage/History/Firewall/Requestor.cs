/*
 * Identifies the requesting side of a process-protection event by path, process id, thread id and
 * a numeric authority level, all as attributes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall
{
    [XmlType("Requestor"), Serializable]
    public sealed class Requestor
    {
        public Requestor()
        {
        }

        [XmlAttribute("FilePath")]
        public string FilePath { get; set; }

        [XmlAttribute("ProcessId")]
        public uint ProcessId { get; set; }

        [XmlAttribute("ThreadId")]
        public uint ThreadId { get; set; }

        /// <summary>
        /// The level value is not range-checked here.
        /// </summary>
        [XmlAttribute("AuthorityLevel")]
        public uint AuthorityLevel { get; set; }
    }
}
