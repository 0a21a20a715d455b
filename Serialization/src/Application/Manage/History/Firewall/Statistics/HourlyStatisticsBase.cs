/*
 * Each hourly statistics class here derives from it, so the SchemaVersion and Date attributes
 * appear on every such element.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics
{
    [Serializable]
    public class HourlyStatisticsBase
    {
        [XmlAttribute("SchemaVersion")]
        public string Version { get; set; }

        [XmlAttribute("Date")]
        public DateTime Date { get; set; }
    }
}
