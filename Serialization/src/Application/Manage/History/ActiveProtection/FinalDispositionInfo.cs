/*
 * Records how an active-protection event was resolved, as numeric codes plus the quarantine id and
 * user name strings, all stored as attributes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.ActiveProtection
{
    [XmlType("FinalDispositionInfo"), Serializable]
    public sealed class FinalDispositionInfo
    {
        public FinalDispositionInfo()
        {
        }

        [XmlAttribute("DispositionEnum")]
        public uint Disposition { get; set; }

        [XmlAttribute("AuthorityEnum")]
        public uint Authority { get; set; }

        /// <summary>
        /// A missing attribute deserializes as 0, which cannot be told apart from an explicit 0.
        /// </summary>
        [XmlAttribute("QuarantineStatusCode")]
        public uint QuarantineStatusCode { get; set; }

        [XmlAttribute("QID")]
        public string QuarantineId { get; set; }

        [XmlAttribute("UserName")]
        public string UserName { get; set; }

        [XmlAttribute("ErrorEnum")]
        public uint Error { get; set; }
    }
}
