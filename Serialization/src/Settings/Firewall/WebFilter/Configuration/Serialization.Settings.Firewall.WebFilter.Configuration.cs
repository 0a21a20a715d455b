/*
 * Maps the web filter settings XML for XmlSerializer. WebFilterConfiguration, named WebConfig,
 * holds a logging flag, an SSD element mapped to Signature, and three child lists that each carry
 * IsDirty. The exception list and the URL list put their entries directly under the list element,
 * while the port list adds an inner wrapper.
 */
using System;
using System.Xml.Serialization;



#region "F I R E W A L L   W E B   F I L T E R"
namespace Serialization.Settings.Firewall.WebFilter.Configuration
{
    /// <summary>
    /// Domain is free text and is not validated. IsUserException is kept as a separate boolean
    /// attribute on each entry.
    /// </summary>
    [Serializable]
    [XmlType("BadUrlBlockingException")]
    public sealed class BadUrlBlockingException
    {
        public BadUrlBlockingException()
        {
        }

        [XmlAttribute("Domain")]
        public String Domain { get; set; }

        [XmlAttribute("UserException")]
        public Boolean IsUserException { get; set; }
    }


    [Serializable]
    [XmlType("BadUrlBlockingExceptions")]
    public sealed class BadUrlBlockingExceptionList
    {
        public BadUrlBlockingExceptionList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlElement("BadUrlBlockingException")]
        public BadUrlBlockingException[] BadUrlBlockingExceptions { get; set; }
    }


    /// <summary>
    /// Has no XmlType, so its element name Port comes from XmlArrayItem in PortList. Number is a
    /// signed integer with no range check.
    /// </summary>
    [Serializable]
    public sealed class WebFilterPort
    {
        public WebFilterPort()
        {
        }

        [XmlAttribute("Number")]
        public Int32 Number { get; set; }
    }


    /// <summary>
    /// The name Ports appears twice: the configuration's XmlElement names the outer element and
    /// XmlArray names the inner one, giving &lt;Ports IsDirty="false"&gt;&lt;Ports&gt;&lt;Port
    /// Number="80"/&gt;&lt;/Ports&gt;&lt;/Ports&gt;. A null array drops the inner element.
    /// </summary>
    [Serializable]
    [XmlType("Ports")]
    public sealed class PortList
    {
        public PortList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public WebFilterPort[] Ports { get; set; }
    }


    [Serializable]
    [XmlType("UserKnownBadUrl")]
    public sealed class UserKnownBadUrl
    {
        public UserKnownBadUrl()
        {
        }

        [XmlAttribute("URL")]
        public String Url { get; set; }
    }


    [Serializable]
    [XmlType("UserKnownBadUrls")]
    public sealed class UserKnownBadUrlList
    {
        public UserKnownBadUrlList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlElement("UserKnownBadUrl")]
        public UserKnownBadUrl[] UserKnownBadUrls { get; set; }
    }


    [Serializable]
    [XmlType("WebConfig")]
    public sealed class WebFilterConfiguration : ConfigurationBase
    {
        public WebFilterConfiguration()
        {
        }

        [XmlAttribute("LogWebFilterEvents")]
        public Boolean IsLoggingEnabled { get; set; }

        [XmlElement("Ports")]
        public PortList Ports { get; set; }

        [XmlElement("BadUrlBlockingExceptions")]
        public BadUrlBlockingExceptionList BadUrlBlockingExceptions { get; set; }

        [XmlElement("UserKnownBadUrls")]
        public UserKnownBadUrlList UserKnownBadUrls { get; set; }

        [XmlElement("SSD")]
        public String Signature { get; set; }
    }
}
#endregion
