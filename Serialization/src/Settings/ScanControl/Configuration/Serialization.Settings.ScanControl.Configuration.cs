/*
 * Maps the scan-control lists, ignored threats and known applications, for XmlSerializer. Each
 * list carries an IsDirty attribute.
 */
using System;
using System.Xml.Serialization;



#region "S C A N C O N T R O L   C O N F I G U R A T I O N"
namespace Serialization.Settings.ScanControl.Configuration
{
    [Serializable]
    public sealed class IgnoredThreat
    {
        public IgnoredThreat()
        {
        }
    }


    [Serializable]
    public sealed class IgnoredThreats
    {
        public IgnoredThreats()
        {
        }

        /// <summary>
        /// With no XML attribute, this array becomes a Threats wrapper whose items are named
        /// IgnoredThreat after the type. IgnoredThreat has no members, so each item is an empty
        /// element.
        /// </summary>
        public IgnoredThreat[] Threats { get; set; }

        [XmlAttribute()]
        public Boolean IsDirty { get; set; }
    }


    [Serializable]
    [XmlType("KnownApp")]
    public sealed class KnownApp
    {
        public KnownApp()
        {
        }

        [XmlAttribute("KnownTypeEnum")]
        public UInt32 KnownType { get; set; }

        [XmlAttribute("FilePath")]
        public String FilePath { get; set; }

        [XmlAttribute("FilePathType")]
        public UInt32 FilePathType { get; set; }

        /// <summary>
        /// The XML name of this flag is Dirty, unlike the IsDirty attribute that the list classes
        /// use.
        /// </summary>
        [XmlAttribute("Dirty")]
        public Boolean IsDirty { get; set; }

        [XmlAttribute("Source")]
        public uint Source { get; set; }

        [XmlAttribute("DateTimeAdded")]
        public DateTime Date { get; set; }
    }


    [Serializable]
    [XmlType("KnownApps")]
    public sealed class KnownApps
    {
        public KnownApps()
        {
        }

        [XmlAttribute("IsDirty")]
        public bool IsDirty { get; set; }

        [XmlElement("KnownApp")]
        public KnownApp[] Apps { get; set; }
    }
}
#endregion
