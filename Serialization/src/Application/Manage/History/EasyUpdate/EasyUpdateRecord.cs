/*
 * Pairs an Updates element with a Data element for one update scan; either child is null after
 * reading if its element is absent.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.EasyUpdate
{
    [XmlType("SystemUpdateScanResults"), Serializable]
    public sealed class EasyUpdateRecord
    {
        public EasyUpdateRecord()
        {
        }

        [XmlElement("Updates")]
        public Updates Updates { get; set; }

        [XmlElement("Data")]
        public Data Data { get; set; }
    }
}
