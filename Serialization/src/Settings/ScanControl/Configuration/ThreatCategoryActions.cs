/*
 * Wraps the ThreatCategoryAction list and places an IsDirty attribute beside it.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ScanControl.Configuration
{
    [Serializable]
    public sealed class ThreatCategoryActions
    {
        #region Constructors

        public ThreatCategoryActions()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Has no XML attribute, so items sit in an Actions wrapper element with one
        /// ThreatCategoryAction element each.
        /// </summary>
        public ThreatCategoryAction[] Actions { get; set; }
        
        [XmlAttribute]
        public bool IsDirty { get; set; }

        #endregion
    }
}
