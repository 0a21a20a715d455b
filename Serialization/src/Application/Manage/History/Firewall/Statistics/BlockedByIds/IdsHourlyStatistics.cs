/*
 * Holds an hourly IDS statistics block: the inherited SchemaVersion and Date attributes, repeated
 * FWIDSStats children and an SSD string.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.BlockedByIds
{
    [XmlType("FWIDSHourlyStats"), Serializable]
    public sealed class IdsHourlyStatistics : HourlyStatisticsBase
    {
        [XmlElement("FWIDSStats")]
        public IdsStatistics[] IdsStatistics { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }
    }
}
