using System;
using System.Xml.Serialization;

namespace Serialization.Application.Manage.Quarantine
{
    /// <summary>
    /// Something quarantined.
    /// </summary>
    [Serializable]
    [XmlType("SBCSQuarantineRecordXML")]
    public sealed class QuarantineRecord
    {
        /// <summary>
        /// Gets or sets the advice.
        /// </summary>
        /// <value>The advice.</value>
        [XmlElement("threatAdviceDetails")]
        public string Advice
        {
            // Advice is a child element named "threatAdviceDetails", so it can hold longer text
            // than an attribute comfortably would.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the advise type.
        /// </summary>
        /// <value>The type of the advise.</value>
        [XmlAttribute("adviseType")]
        public int AdviseType
        {
            // The attribute is spelled "adviseType". The spelling must match the stored XML.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the author.
        /// </summary>
        /// <value>The author.</value>
        [XmlAttribute("author")]
        public string Author
        {
            // Author is written as an attribute and omitted when null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether buffer only.
        /// </summary>
        /// <value><c>true</c> if buffer only; otherwise, <c>false</c>.</value>
        public bool BufferOnly
        {
            // BufferOnly has no XML attribute, so it is written as a child element named
            // "BufferOnly" with a value of true or false.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can quarantine.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can quarantine; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("canQuarantine")]
        public bool CanQuarantine
        {
            // Boolean attributes accept only "true", "false", "1" or "0" on read. "True" fails.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        [XmlAttribute("category")]
        public string Category
        {
            // Category is text. The numeric CategoryId is stored separately and nothing here keeps
            // the two in step.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category id.
        /// </summary>
        /// <value>The category id.</value>
        [XmlAttribute("CategoryID")]
        public int CategoryId
        {
            // The attribute name "CategoryID" has a capital "ID". Names are matched
            // case-sensitively.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [XmlElement("desc")]
        public string Description
        {
            // Description is a child element named "desc".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is hook threat.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is hook threat; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("isHookThreat")]
        public bool IsHookThreat
        {
            // IsHookThreat is written as the "isHookThreat" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is optional scan.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is optional scan; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("optionalScan")]
        public bool IsOptionalScan
        {
            // Here "optionalScan" is a bool. In Threat the same attribute name is an int, so a
            // value like "2" does not read into this class.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the level.
        /// </summary>
        /// <value>The level.</value>
        [XmlAttribute("level")]
        public int Level
        {
            // Level is an int attribute; no range is enforced.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [XmlAttribute("name")]
        public string Name
        {
            // Name is written as the "name" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the quarantine id.
        /// </summary>
        /// <value>The quarantine id.</value>
        [XmlAttribute("quarantineId")]
        public string QuarantineId
        {
            // QuarantineId is kept as a string, so its format is not checked here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the quarantine location.
        /// </summary>
        /// <value>The quarantine location.</value>
        [XmlAttribute("quarantineLocation")]
        public string QuarantineLocation
        {
            // QuarantineLocation is free text and is not validated as a path.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>The source.</value>
        public int Source
        {
            // Source has no XML attribute, so it is written as a child element named "Source".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the scan id.
        /// </summary>
        /// <value>The scan id.</value>
        [XmlAttribute("scanGUID")]
        public string ScanId
        {
            // The attribute is "scanGUID", but the value is a plain string that is never parsed as
            // a Guid.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the threat definition version.
        /// </summary>
        /// <value>The threat definition version.</value>
        [XmlAttribute("threatDefinitionVersion")]
        public int ThreatDefinitionVersion
        {
            // ThreatDefinitionVersion must be an integer in the XML; a dotted version string fails
            // to parse.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the threat id.
        /// </summary>
        /// <value>The threat id.</value>
        [XmlAttribute("threatId")]
        public int ThreatId
        {
            // ThreatId is an int attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the time stamp in UTC.
        /// </summary>
        /// <value>The time stamp.</value>
        [XmlAttribute("dateTimeStampUTC")]
        public DateTime TimeStamp
        {
            // The attribute name says UTC, but the stored Kind controls how the value is written.
            // Set DateTimeKind.Utc to get a Z suffix.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        [XmlAttribute("type")]
        public string Type
        {
            // Type is a string here, while Trace.Type is an int.
            get;
            set;
        }
    }
}
