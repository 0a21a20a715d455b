/*
 * Holds a schema-versioned list of connections, each written as an FWConnection element directly
 * under FWConnections.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.Firewall.Connections
{
    [XmlType("FWConnections"), Serializable]
    public sealed class FirewallConnections
    {
        [XmlAttribute("SchemaVersion")]
        public string Version { get; set; }

        /// <summary>
        /// A null or empty array writes no children.
        /// </summary>
        [XmlElement("FWConnection")]
        public FirewallConnection[] Connections { get; set; }
    }
}
