/*
 * Holds an hourly block of FWNetworkStats children plus an SSD string, on top of the inherited
 * version and date.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.NetworkActivity
{
    [XmlType("FWNetworkHourlyStats"), Serializable]
    public sealed class NetworkHourlyStatistics : HourlyStatisticsBase
    {
        [XmlElement("FWNetworkStats")]
        public NetworkStatistics[] NetworkStatistics { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
