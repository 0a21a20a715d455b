/*
 * Maps the LanGuard settings for XmlSerializer. Each scalar is an attribute named after its
 * property, because XmlAttribute is given no name. DateTime values are written as xs:dateTime
 * text; when absent they keep DateTime.MinValue.
 */
using System;
using System.Xml.Serialization;



#region "L A N G U A R D   C O N F I G U R A T I O N"
namespace Serialization.Settings.LanGuard.Configuration
{
    [Serializable]
    [XmlType("LanGuardConfig")]
    public sealed class LanGuardConfiguration : ConfigurationBase
    {
        public LanGuardConfiguration()
        {
        }

        [XmlAttribute()]
        public Boolean AutoRemediate { get; set; }

        [XmlAttribute()]
        public Int32 DefUpdateInterval { get; set; }

        [XmlAttribute()]
        public DateTime LastScanDateTime { get; set; }

        [XmlAttribute()]
        public Int32 MissedScanDelayIntervalMinutes { get; set; }

        [XmlAttribute()]
        public DateTime NextScheduledRemediationDateTime { get; set; } 
            
        [XmlAttribute()]
        public DateTime NextScheduledScanDateTime { get; set; }

        /// <summary>
        /// With no XmlAttribute, this becomes a child element named ProxySettings whose own members
        /// are attributes; a null value omits the element.
        /// </summary>
        public ProxySettings ProxySettings { get; set; }

        [XmlAttribute()]
        public Int32 ScanInterval { get; set; }

        [XmlAttribute()]
        public Boolean UpdateBeforeScan { get; set; }
    }


    [Serializable]
    public sealed class ProxySettings
    {
        public ProxySettings()
        {
        }

        [XmlAttribute()]
        public String Address { get; set; }

        [XmlAttribute()]
        public Boolean Enabled { get; set; }

        [XmlAttribute()]
        public String Password { get; set; }

        [XmlAttribute()]
        public String Port { get; set; }
    }
}
#endregion
