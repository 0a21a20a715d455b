/*
 * Holds an hourly block of FWFilterStats children, with the inherited version and date and an SSD
 * string.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.BlockedByRules
{
    [XmlType("FWFilterHourlyStats"), Serializable]
    public sealed class FilterHourlyStatistics : HourlyStatisticsBase
    {
        [XmlElement("FWFilterStats")]
        public FilterStatistics[] FilterStatistics { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
