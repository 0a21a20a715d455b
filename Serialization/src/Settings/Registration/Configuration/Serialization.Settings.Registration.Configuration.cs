/*
 * Maps the registration settings for XmlSerializer. With no XmlType, the type name
 * RegistrationConfig is its XML name, and each property is an attribute with the same name.
 * Integers and DateTimes are always written, while null strings are omitted.
 */
using System;
using System.Xml.Serialization;



#region "R E G I S T R A T I O N   C O N F I G U R A T I O N"
namespace Serialization.Settings.Registration.Configuration
{
    [Serializable]
    public sealed class RegistrationConfig : ConfigurationBase
    {
        public RegistrationConfig()
        {
        }

        [XmlAttribute()]
        public String AutoGetURL { get; set; }

        [XmlAttribute()]
        public Int32 DaysRemaining { get; set; }

        [XmlAttribute()]
        public String EmailAddress { get; set; }

        [XmlAttribute()]
        public Int32 EvaluationPeriodDays { get; set; }

        /// <summary>
        /// ExpireDate and DaysRemaining are stored separately; these classes never compute one from
        /// the other.
        /// </summary>
        [XmlAttribute()]
        public DateTime ExpireDate { get; set; }

        [XmlAttribute()]
        public String FirstName { get; set; }

        [XmlAttribute()]
        public Int32 LastKnownGoodStatus { get; set; }

        [XmlAttribute()]
        public String LastName { get; set; }

        [XmlAttribute()]
        public DateTime LastSKMSContactDate { get; set; }

        [XmlAttribute()]
        public String RegistrationCode { get; set; }

        [XmlAttribute()]
        public String RegistrationURL { get; set; }

        [XmlAttribute()]
        public String UpdateURL { get; set; }
    }
}
#endregion
