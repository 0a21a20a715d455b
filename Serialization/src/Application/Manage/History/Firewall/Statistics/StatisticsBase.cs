/*
 * Serves as the base of the per-hour statistics entries, adding one Hour attribute whose range is
 * not checked.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Statistics
{
    [Serializable]
    public class StatisticsBase
    {
        [XmlAttribute("Hour")]
        public uint Hour { get; set; }
    }
}
