/*
 * One update entry stored as attributes; Importance stays free text, while Action and Status are
 * numeric codes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.EasyUpdate
{
    [XmlType("Update"), Serializable]
    public sealed class Update
    {
        public Update()
        {
        }

        [XmlAttribute("Product")]
        public string Product { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Importance")]
        public string Importance { get; set; }

        /// <summary>
        /// Action and Status must parse as non-negative integers that fit in a uint, or
        /// deserialization throws.
        /// </summary>
        [XmlAttribute("Action")]
        public uint Action { get; set; }

        [XmlAttribute("ID")]
        public string Id { get; set; }

        [XmlAttribute("Url")]
        public string Url { get; set; }

        [XmlAttribute("Status")]
        public uint Status { get; set; }
    }
}
