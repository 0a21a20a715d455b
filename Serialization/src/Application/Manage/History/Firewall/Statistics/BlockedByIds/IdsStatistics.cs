/*
 * Holds the intrusion counts for one Hour inherited from StatisticsBase, split into high, medium,
 * low and port-scan totals.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.BlockedByIds
{
    [XmlType("FWIDSStats"), Serializable]
    public sealed class IdsStatistics : StatisticsBase
    {
        /// <summary>
        /// Each count is an independent attribute; no total is derived here.
        /// </summary>
        [XmlAttribute("HighIntrusions")]
        public uint HighIntrusionCount { get; set; }

        [XmlAttribute("LowIntrusions")]
        public uint LowIntrusionCount { get; set; }

        [XmlAttribute("MediumIntrusions")]
        public uint MediumIntrusionCount { get; set; }

        [XmlAttribute("PortScanIntrusions")]
        public uint PortScanIntrusionCount { get; set; }
    }
}
