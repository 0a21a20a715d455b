/*
 * Has the same shape as the other hourly blocks, holding HipsStats children plus an SSD string.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.BlockedByProcessProtection
{
    [XmlType("HipsHourlyStats"), Serializable]
    public sealed class HipsHourlyStatistics : HourlyStatisticsBase
    {
        [XmlElement("HipsStats")]
        public HipsStatistics[] HipsStatistics { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
