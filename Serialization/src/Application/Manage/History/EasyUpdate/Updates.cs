/*
 * Groups update entries with a scheduled-scan flag and a time stamp.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.EasyUpdate
{
    [XmlType("Updates"), Serializable]
    public sealed class Updates
    {
        public Updates()
        {
        }

        [XmlAttribute("ScheduledScan")]
        public bool IsScheduledScan { get; set; }

        /// <summary>
        /// Serialized as repeated Update elements directly under Updates, with no wrapper element;
        /// a null array writes none.
        /// </summary>
        [XmlElement("Update")]
        public Update[] UpdateItems;

        [XmlElement("dateTimeStampUTC")]
        public TimeStamp Date { get; set; }
    }
}
