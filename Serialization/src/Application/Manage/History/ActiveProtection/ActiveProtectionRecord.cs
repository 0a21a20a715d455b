/*
 * Maps one active-protection event to XML for XmlSerializer. Scalar properties become attributes
 * of the record element, while the ParentProcess, FileMonitor and FinalDispositionInfo objects
 * nest as child elements. Reading creates the object through the public parameterless constructor
 * and then sets each property by its XML name. Because of that, renaming an XmlAttribute or
 * XmlElement name breaks existing documents, while renaming a C# property does not.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.ActiveProtection
{
    [XmlType("APEvent"), Serializable]
    public sealed class ActiveProtectionRecord
    {
        public ActiveProtectionRecord()
        {
        }

        [XmlAttribute("SchemaVersion")]
        public string Version { get; set; }

        [XmlAttribute("DefaultConfig")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Coded values are kept as raw uint numbers with no enum mapping. A negative or
        /// non-numeric attribute makes deserialization throw InvalidOperationException.
        /// </summary>
        [XmlAttribute("EventTypeEnum")]
        public uint Type { get; set; }

        [XmlAttribute("TimeoutInSeconds")]
        public uint Timeout { get; set; }

        [XmlAttribute("MonitorID")]
        public uint Id { get; set; }

        [XmlAttribute("MsgID")]
        public string MessageId { get; set; }

        [XmlAttribute("MonitorTypeEnum")]
        public uint MonitorType { get; set; }

        [XmlAttribute("RecommendScan")]
        public bool IsRecommendScan { get; set; }

        [XmlAttribute("SDKVersion")]
        public string SdkVersion { get; set; }

        [XmlAttribute("ThreatDefVersion")]
        public string ThreatDefinitionsVersion { get; set; }

        [XmlAttribute("APEventID")]
        public string ActiveProtectionEventId { get; set; }

        [XmlAttribute("IsAllowOk")]
        public bool IsAllowed { get; set; }

        [XmlAttribute("IsAllowAlwaysOk")]
        public bool IsAlwaysAllowed { get; set; }

        [XmlAttribute("IsBlockOk")]
        public bool IsBlocked { get; set; }

        [XmlAttribute("IsBlockAlwaysOk")]
        public bool IsAlwaysBlocked { get; set; }

        [XmlAttribute("IsQuarantineOk")]
        public bool IsQuarantined { get; set; }

        [XmlAttribute("EventActorEnum")]
        public uint EventActor { get; set; }

        /// <summary>
        /// Written as xs:dateTime text; a missing attribute leaves DateTime.MinValue.
        /// </summary>
        [XmlAttribute("EventDateTime")]
        public DateTime EventDate { get; set; }

        [XmlAttribute("TransactionID")]
        public string TransactionId { get; set; }

        [XmlAttribute("RemoteClientAddress")]
        public string RemoteClientAddress { get; set; }

        /// <summary>
        /// A null child object is left out on write, and an absent child element stays null on
        /// read, so readers must null-check all three children.
        /// </summary>
        [XmlElement("ParentProcess")]
        public ParentProcess ParentProcess { get; set; }

        [XmlElement("FileMonitor")]
        public FileMonitor FileMonitor { get; set; }

        [XmlElement("FinalDispositionInfo")]
        public FinalDispositionInfo FinalDispositionInfo { get; set; }
    }
}
