/*
 * Adds a single uint KBU attribute to the inherited Hour; a missing KBU reads as 0.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.BlockedByWebFilter
{
    [XmlType("FWWebFilterStats"), Serializable]
    public sealed class WebFilterStatistics : StatisticsBase
    {
        [XmlAttribute("KBU")]
        public uint Kbu { get; set; }
    }
}
