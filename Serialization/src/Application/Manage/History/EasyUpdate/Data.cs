/*
 * Holds the start and end times of an update scan as two xs:dateTime attributes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.EasyUpdate
{
    [XmlType("Data"), Serializable]
    public sealed class Data
    {
        public Data()
        {
        }

        [XmlAttribute("Start")]
        public DateTime Start { get; set; }

        [XmlAttribute("End")]
        public DateTime End { get; set; }
    }
}
