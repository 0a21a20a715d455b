/*
 * Holds per-hour counts of code-injection and process-termination attempts as uint attributes
 * beside the inherited Hour.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics.BlockedByProcessProtection
{
    [XmlType("HipsStats"), Serializable]
    public sealed class HipsStatistics : StatisticsBase
    {
        /// <summary>
        /// Each count reads as 0 when its attribute is absent.
        /// </summary>
        [XmlAttribute("CodeInjectionAttempts")]
        public uint CodeInjectionAttemptCount { get; set; }

        [XmlAttribute("ProcessTerminationAttempts")]
        public uint ProcessTerminationAttemptCount { get; set; }
    }
}
