using System;
using System.Xml.Serialization;
#pragma warning disable 612,618
namespace Serialization.Settings.SoftwareUpdate.Configuration
{
    [Serializable]
    public sealed class SoftwareUpdateConfig : ConfigurationBase
    {
        #region Public Properties

        /// <summary>
        /// Element name follows the property name SPURSConfig.
        /// </summary>
        [XmlElement]
        public SpursConfiguration SPURSConfig { get; set; }

        [XmlAttribute]
        public int UpdateInterval { get; set; }

        #endregion
    }
}
#pragma warning restore 612,618
