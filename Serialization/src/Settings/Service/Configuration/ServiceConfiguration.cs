/*
 * Holds service-wide options as attributes of a ServiceConfig element, with the proxy details and
 * the SSD text as child elements. XmlSerializer maps each property by the attribute name given or,
 * where none is given, by the property name.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.Service.Configuration
{
    [XmlType("ServiceConfig")]
    [Serializable]
    public sealed class ServiceConfiguration : ConfigurationBase
    {
        #region Constructors

        public ServiceConfiguration()
        {
        }

        #endregion

        #region Public Properties

        [XmlAttribute("LogLevel")]
        public int LogLevel { get; set; }

        [XmlAttribute("FileCount")]
        public int FileCount { get; set; }

        [XmlAttribute]
        public bool AllowAutomaticInternetAccess { get; set; }

        [XmlAttribute]
        public bool EmailAV { get; set; }

        [XmlAttribute]
        public bool HasFirewall { get; set; }

        [XmlAttribute]
        public string LastLoggedInUser { get; set; }

        [XmlAttribute]
        public bool LogToWindowsEventLog { get; set; }

        /// <summary>
        /// The OptInToThreatNet attribute names are what is stored; SendRiskDetails and
        /// SendRiskFiles are only the C# names for them.
        /// </summary>
        [XmlAttribute("OptInToThreatNet")]
        public bool SendRiskDetails { get; set; }

        [XmlAttribute("OptInToThreatNetUploadFiles")]
        public bool SendRiskFiles { get; set; }

        [XmlAttribute("PowerSaveMode")]
        public bool PowerSaveMode { get; set; }

        /// <summary>
        /// RollOverSizeMB and FileCount are plain ints with no range check.
        /// </summary>
        [XmlAttribute]
        public int RollOverSizeMB { get; set; }

        [XmlAttribute]
        public string SiteID { get; set; }

        [XmlElement("ProxySettings")]
        public ServiceProxySettings ProxySettings { get; set; }

        [XmlElement("SSD")]
        public string Signature { get; set; }

        #endregion
    }
}
