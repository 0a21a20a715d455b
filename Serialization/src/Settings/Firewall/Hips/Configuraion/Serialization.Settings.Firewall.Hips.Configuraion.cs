/*
 * Maps the HIPS settings XML for XmlSerializer. A HipsConfig element carries a CodeInjectionAction
 * integer attribute and an SSD child element mapped to Signature. It also holds a Programs element
 * with one Program child per entry and no extra wrapper. The integer levels and actions are not
 * range-checked.
 */
using System;
using System.Xml.Serialization;



#region "F I R E W A L L   H I P S   C O N F I G U R A T I O N"
namespace Serialization.Settings.Firewall.Hips.Configuraion
{
    [Serializable]
    [XmlType("HipsConfig")]
    public sealed class HipsConfiguration : ConfigurationBase
    {
        public HipsConfiguration()
        {
        }

        [XmlAttribute("CodeInjectionAction")]
        public Int32 CodeInjectionAction { get; set; }

        [XmlElement("Programs")]
        public ProgramList Programs { get; set; }

        [XmlElement("SSD")]
        public String Signature { get; set; }
    }


    /// <summary>
    /// The XML names differ from the property names: ProgramName, ProgramSignature and RuleID map
    /// to Name, Signature and RuleId.
    /// </summary>
    [Serializable]
    [XmlType("Program")]
    public sealed class Program
    {
        public Program()
        {
        }

        [XmlAttribute("AuthorityLevel")]
        public Int32 AuthorityLevel { get; set; }

        [XmlAttribute("ProgramName")]
        public String Name { get; set; }

        [XmlAttribute("ProgramSignature")]
        public String Signature { get; set; }

        [XmlAttribute("ProtectionLevel")]
        public Int32 ProtectionLevel { get; set; }

        [XmlAttribute("RuleID")]
        public Int32 RuleId { get; set; }
    }


    [Serializable]
    [XmlType("Programs")]
    public sealed class ProgramList
    {
        public ProgramList()
        {
        }

        [XmlAttribute("IsDirty")]
        public Boolean IsDirty { get; set; }

        [XmlAttribute("NextRuleId")]
        public Int32 NextRuleId { get; set; }

        [XmlElement("Program")]
        public Program[] Programs { get; set; }
    }
}
#endregion
