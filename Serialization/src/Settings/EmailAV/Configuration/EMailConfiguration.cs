using System;
using System.Xml.Serialization;

namespace Serialization.Settings.EmailAV.Configuration
{
    /// <summary>
    /// A configuration for the EmailAV protection engine.
    /// </summary>
    [Serializable]
    [XmlRoot("EmailConfig")]
    [XmlType("EmailConfig")]
    public sealed class EMailConfiguration : ConfigurationBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EMailConfiguration"/> class.
        /// </summary>
        public EMailConfiguration()
        {
        }

        /// <summary>
        /// Gets or sets the max attachment size.
        /// </summary>
        /// <value>The max attachment size.</value>
        [XmlAttribute("MaxAttachmentSizeMB")]
        public int MaxAttachmentSize
        {
            // The attribute name "MaxAttachmentSizeMB" gives the unit as megabytes; no range is
            // enforced.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>The action.</value>
        [XmlAttribute("Action")]
        public int Action
        {
            // Action is a raw int code.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the attachment cleaned text.
        /// </summary>
        /// <value>The attachment cleaned text.</value>
        [XmlAttribute("AttachmentCleanedText")]
        public string AttachmentCleanedText
        {
            // AttachmentCleanedText is written as an attribute, so line breaks in it are
            // normalised on read unless escaped.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the attachment quarantined text.
        /// </summary>
        /// <value>The attachment quarantined text.</value>
        [XmlAttribute("AttachmentQuarantinedText")]
        public string AttachmentQuarantinedText
        {
            // AttachmentQuarantinedText is an attribute string.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the attachment deleted text.
        /// </summary>
        /// <value>The attachment deleted text.</value>
        [XmlAttribute("AttachmentDeletedText")]
        public string AttachmentDeletedText
        {
            // AttachmentDeletedText is an attribute string.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [appended text inbound enabled].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [appended text inbound enabled]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("AppendedTextInboundEnabled")]
        public bool IsAppendedTextInboundEnabled
        {
            // IsAppendedTextInboundEnabled is written as the "AppendedTextInboundEnabled"
            // attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [appended text outbound enabled].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [appended text outbound enabled]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("AppendedTextOutboundEnabled")]
        public bool IsAppendedTextOutboundEnabled
        {
            // IsAppendedTextOutboundEnabled is written as the "AppendedTextOutboundEnabled"
            // attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the appended text inbound.
        /// </summary>
        /// <value>The appended text inbound.</value>
        [XmlAttribute("AppendedTextInbound")]
        public string AppendedTextInbound
        {
            // AppendedTextInbound is kept even when the inbound flag is false.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the appended text outbound.
        /// </summary>
        /// <value>The appended text outbound.</value>
        [XmlAttribute("AppendedTextOutbound")]
        public string AppendedTextOutbound
        {
            // AppendedTextOutbound is kept regardless of the outbound flag.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the undelivered subject prefix.
        /// </summary>
        /// <value>The undelivered subject prefix.</value>
        [XmlAttribute("UndeliveredSubjectPrefix")]
        public string UndeliveredSubjectPrefix
        {
            // UndeliveredSubjectPrefix is an attribute string.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the undelivered body text.
        /// </summary>
        /// <value>The undelivered body text.</value>
        [XmlAttribute("UndeliveredBodyText")]
        public string UndeliveredBodyText
        {
            // UndeliveredBodyText is an attribute string.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SMTP error string.
        /// </summary>
        /// <value>The SMTP error string.</value>
        [XmlAttribute("SMTPErrorString")]
        public string SmtpErrorString
        {
            // The attribute is "SMTPErrorString", in upper case.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [outlook client enabled].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [outlook client enabled]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("OutlookClientEnabled")]
        public bool IsOutlookClientEnabled
        {
            // IsOutlookClientEnabled is written as the "OutlookClientEnabled" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [outlook express client enabled].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [outlook express client enabled]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("OutlookExpressClientEnabled")]
        public bool IsOutlookExpressClientEnabled
        {
            // IsOutlookExpressClientEnabled is written as the "OutlookExpressClientEnabled"
            // attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [other client enabled].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [other client enabled]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("OtherClientEnabled")]
        public bool IsOtherClientEnabled
        {
            // IsOtherClientEnabled is written as the "OtherClientEnabled" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the close email window message.
        /// </summary>
        /// <value>The close email window message.</value>
        [XmlAttribute("CloseEmailWindowMsg")]
        public string CloseEmailWindowMessage
        {
            // The attribute is "CloseEmailWindowMsg".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the bad URL replacement text.
        /// </summary>
        /// <value>The bad URL replacement text.</value>
        [XmlAttribute("BadUrlReplacementText")]
        public string BadUrlReplacementText
        {
            // BadUrlReplacementText is an attribute string.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [bad URL checking enabled].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [bad URL checking enabled]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("BadUrlCheckingEnabled")]
        public bool IsBadUrlCheckingEnabled
        {
            // IsBadUrlCheckingEnabled is written as the "BadUrlCheckingEnabled" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the action enum.
        /// </summary>
        /// <value>The bad URL action.</value>
        [XmlAttribute("BadUrlActionEnum")]
        public int BadUrlAction
        {
            // The attribute is "BadUrlActionEnum", stored as a raw int.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [windows live mail client enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [windows live mail client enabled]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("WindowsLiveMailClientEnabled")]
        public bool IsWindowsLiveMailClientEnabled
        {
            // IsWindowsLiveMailClientEnabled is written as the "WindowsLiveMailClientEnabled"
            // attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [spam filtering enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [spam filtering enabled]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("SpamFilteringEnabled")]
        public bool IsSpamFilteringEnabled
        {
            // IsSpamFilteringEnabled is written as the "SpamFilteringEnabled" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the monitors.
        /// </summary>
        /// <value>The monitors.</value>
        [XmlArrayItem("Monitor")]
        [XmlArray("Monitors")]
        public MonitorItem[] Monitors
        {
            // This is written as a "Monitors" wrapper with each item named "Monitor". A null array
            // omits the wrapper.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the allowed addresses.
        /// </summary>
        /// <value>The allowed addresses.</value>
        [XmlArrayItem("AllowedAddress")]
        [XmlArray("AllowedAddresses")]
        public AllowedAddress[] AllowedAddresses
        {
            // This is written as an "AllowedAddresses" wrapper with "AllowedAddress" items.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the signature.
        /// </summary>
        /// <value>The signature.</value>
        [XmlElement("SSD")]
        public string Signature
        {
            // Signature is written as the "SSD" element, last among the child elements.
            get;
            set;
        }
    }
}
