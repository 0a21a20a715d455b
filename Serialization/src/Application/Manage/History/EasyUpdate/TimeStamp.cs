/*
 * Start and end times written under lower-case attribute names and nested under Updates as the
 * dateTimeStampUTC element.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.EasyUpdate
{
    [XmlType("dateTimeStampUTC"), Serializable]
    public sealed class TimeStamp
    {
        public TimeStamp()
        {
        }

        [XmlAttribute("start")]
        public DateTime Start { get; set; }

        [XmlAttribute("end")]
        public DateTime End { get; set; }
    }
}
