using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// A threat
    /// </summary>
    [Serializable]
    [XmlType("threat")]
    public sealed class Threat
    {
        /// <summary>
        /// id
        /// </summary>
        /// <value>The id.</value>
        [XmlAttribute("id")]
        public int Id
        {
            // Id is written as the "id" attribute, as an int.
            get;
            set;
        }

        /// <summary>
        /// name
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
        /// level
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
        /// category
        /// </summary>
        /// <value>The category.</value>
        [XmlAttribute("category")]
        public string Category
        {
            // Category is the text form; CategoryId is stored separately.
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
            // The attribute "CategoryID" is case-sensitive.
            get;
            set;
        }

        /// <summary>
        /// type
        /// </summary>
        /// <value>The type.</value>
        [XmlAttribute("type")]
        public string Type
        {
            // Type is a string here.
            get;
            set;
        }

        /// <summary>
        /// quarantine id
        /// </summary>
        /// <value>The quarantine id.</value>
        [XmlAttribute("quarantineId")]
        public string QuarantineId
        {
            // QuarantineId is a string.
            get;
            set;
        }

        /// <summary>
        /// advice type
        /// </summary>
        /// <value>The type of the advise.</value>
        [XmlAttribute("adviseType")]
        public int AdviseType
        {
            // The attribute is spelled "adviseType".
            get;
            set;
        }

        /// <summary>
        /// canquarantine
        /// </summary>
        /// <value><c>true</c> if this instance can quarantine; otherwise, <c>false</c>.</value>
        [XmlAttribute("canQuarantine")]
        public bool CanQuarantine
        {
            // CanQuarantine is written as "canQuarantine".
            get;
            set;
        }

        /// <summary>
        /// author
        /// </summary>
        /// <value>The author.</value>
        [XmlAttribute("author")]
        public string Author
        {
            // Author is written as the "author" attribute.
            get;
            set;
        }

        /// <summary>
        /// is an optional scan
        /// </summary>
        /// <value>The optional scan.</value>
        [XmlAttribute("optionalScan")]
        public int OptionalScan
        {
            // Here "optionalScan" is an int, so the text "true" fails to parse. QuarantineRecord
            // holds the same name as a bool.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is hook threat.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is hook threat; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("isHookThreat")]
        public bool IsHookThreat
        {
            // IsHookThreat is written as "isHookThreat".
            get;
            set;
        }

        /// <summary>
        /// action requested
        /// </summary>
        /// <value>The action requested.</value>
        [XmlAttribute("actionRequested")]
        public int ActionRequested
        {
            // ActionRequested is a raw int code.
            get;
            set;
        }

        /// <summary>
        /// cleaner result
        /// </summary>
        /// <value>The cleaner result.</value>
        [XmlAttribute("cleanerResult")]
        public int CleanerResult
        {
            // CleanerResult is a raw int code.
            get;
            set;
        }

        /// <summary>
        /// authorURL
        /// </summary>
        /// <value>The author URL.</value>
        [XmlElement("authorURL")]
        public string AuthorUrl
        {
            // AuthorUrl is a child element, "authorURL".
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
            // Description is a child element, "desc".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the threat advice details.
        /// </summary>
        /// <value>The threat advice details.</value>
        [XmlElement("threatAdviceDetails")]
        public string ThreatAdviceDetails
        {
            // ThreatAdviceDetails is a child element of the same name.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the custom data.
        /// </summary>
        /// <value>The custom data.</value>
        [XmlElement("customData")]
        public string CustomData
        {
            // CustomData is an opaque string element.
            get;
            set;
        }

        /// <summary>
        /// traces
        /// </summary>
        /// <value>The traces.</value>
        [XmlArray("traces")]
        public Trace[] Traces
        {
            // Traces uses a "traces" wrapper holding "trace" items.
            get;
            set;
        }
    }
}
