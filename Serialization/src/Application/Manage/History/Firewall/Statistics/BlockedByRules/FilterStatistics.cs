/*
 * Holds per-hour counts of items blocked by filter, network and application rules, as three
 * separate uint attributes.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.BlockedByRules
{
    [XmlType("FWFilterStats"), Serializable]
    public sealed class FilterStatistics : StatisticsBase
    {
        /// <summary>
        /// The three counts are stored separately and are not summed or cross-checked here.
        /// </summary>
        [XmlAttribute("BlockedByFilterRules")]
        public uint BlockedByFilterRulesCount { get; set; }

        [XmlAttribute("BlockedByNetworkRules")]
        public uint BlockedByNetworkRulesCount { get; set; }

        [XmlAttribute("BlockedByApplicationRules")]
        public uint BlockedByApplicationRulesCount { get; set; }
    }
}
