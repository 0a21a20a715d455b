/*
 * Carries proxy connection values as attributes of the ProxySettings element under ServiceConfig,
 * and every attribute uses its property name.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.Service.Configuration
{
    [Serializable]
    public sealed class ServiceProxySettings
    {
        #region Constructors

        public ServiceProxySettings()
        {
        }

        #endregion

        #region Public Properties

        [XmlAttribute]
        public string Address { get; set; }

        [XmlAttribute]
        public string AuthType { get; set; }

        [XmlAttribute]
        public string Domain { get; set; }

        [XmlAttribute]
        public bool Enabled { get; set; }

        [XmlAttribute]
        public string Password { get; set; }

        /// <summary>
        /// Port is a string, so a non-numeric value still loads. String properties that are null
        /// are left out of the written XML.
        /// </summary>
        [XmlAttribute]
        public string Port { get; set; }

        [XmlAttribute]
        public bool UseAuth { get; set; }

        [XmlAttribute]
        public string UserName { get; set; }
        #endregion
    }
}
