/*
 * Holds an hourly block of FWWebFilterStats children with the inherited SchemaVersion and Date
 * attributes and an SSD string.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.BlockedByWebFilter
{
    [XmlType("FWWebFilterHourlyStats"), Serializable]
    public sealed class WebFilterHourlyStatistics : HourlyStatisticsBase
    {
        /// <summary>
        /// Repeated directly under the block with no wrapper element.
        /// </summary>
        [XmlElement("FWWebFilterStats")]
        public WebFilterStatistics[] WebFilterStatistics { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
