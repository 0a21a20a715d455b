/*
 * Describes one monitored mail protocol entry for XmlSerializer: an integer protocol code, a port
 * number and an on/off flag, each stored as an attribute of one element.
 */
using System;
using System.Xml.Serialization;



#region "E M A I L   M O N T I O R   C O N F I G U R A T I O N"
namespace Serialization.Settings.EmailAV.Configuration
{
    [Serializable]
    public sealed class MonitorItem
    {
        public MonitorItem()
        {
        }

        [XmlAttribute("ProtocolEnum")]
        public Int32 Protocol { get; set; }

        [XmlAttribute("Port")]
        public Int32 Port { get; set; }

        [XmlAttribute("Enabled")]
        public Boolean IsEnabled { get; set; }
    }
}
#endregion
