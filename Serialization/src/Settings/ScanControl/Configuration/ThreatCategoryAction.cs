/*
 * Declares no properties, so each instance serializes as an empty ThreatCategoryAction element,
 * and any content in the XML is skipped on read.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ScanControl.Configuration
{
    [Serializable]
    public sealed class ThreatCategoryAction
    {
        #region Constructors

        public ThreatCategoryAction()
        {
        }

        #endregion
    }
}
