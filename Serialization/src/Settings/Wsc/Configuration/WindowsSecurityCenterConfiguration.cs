/*
 * Holds two options as attributes of a WSCConfig element.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.Wsc.Configuration
{
    [XmlType("WSCConfig")]
    [Serializable]
    public sealed class WindowsSecurityCenterConfiguration : ConfigurationBase
    {
        #region Constructors

        public WindowsSecurityCenterConfiguration()
        {
        }

        #endregion

        #region Public Properties

        [XmlAttribute("DisableDefender")]
        public bool IsDefenderDisabled { get; set; }

        /// <summary>
        /// The stored name UpdateCheckIntervalHours carries a unit and the property name does not;
        /// the int is kept exactly as read.
        /// </summary>
        [XmlAttribute("UpdateCheckIntervalHours")]
        public int UpdateCheckInterval { get; set; }
        #endregion
    }
}
