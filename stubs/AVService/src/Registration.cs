// Stand-in for the licence server behind the AV service's registration object,
// NorveLin.SBRegistrationClass. It refuses everything: no code registers the product, no action is
// allowed; the nag frequency comes from its configuration.
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using NorveLin;

namespace AVService.Stub
{
    [Serves(typeof(SBRegistrationClass))]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Registration : SBRegistration
    {
        private string config = File.ReadAllText(Path.Combine(ServiceHost.ShippedDataFolder, "Registration.Config.xml"));
        private SBRegistration_StatusEnum status = SBRegistration_StatusEnum.SBRegistration_StatusUnIntialized;

        public event _ISBRegistrationEvents_ConfigChangeCBEventHandler ConfigChangeCB;
        public event _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler RegistrationCodeStatusChangeCB;

        public void GetConfig(out string ConfigXml) { ConfigXml = config; }

        /// <summary>Any client's SetConfig; the host side calls it to act as another client.</summary>
        public void SetConfig(string ConfigXml)
        {
            config = ConfigXml;
            ConfigChangeCB?.Invoke();
        }

        public void GetRegistrationCodeStatus(out SBRegistration_StatusEnum Code) { Code = status; }

        /// <summary>The licence server refuses the code it holds, whatever it is.</summary>
        public void CheckRegistrationCodeStatus() { Refuse(); }

        public void RegisterProduct(string RegistrationCode) { Refuse(); }

        public void UnregisterProduct()
        {
            status = SBRegistration_StatusEnum.SBRegistration_StatusUnIntialized;
            RegistrationCodeStatusChangeCB?.Invoke(status);
        }

        /// <summary>Nothing is allowed: the refusal is an access-denied error.</summary>
        public void IsActionAllowed(SBRegistration_ActionEnum Action)
        {
            throw new COMException("Not registered: " + Action + " is not allowed.", unchecked((int)0x80070005));
        }

        public void GetNagFrequency(out int Days) { Days = (int?)XElement.Parse(config).Attribute("NagFrequency") ?? 0; }

        private void Refuse()
        {
            status = SBRegistration_StatusEnum.SBRegistration_StatusInvalid;
            RegistrationCodeStatusChangeCB?.Invoke(status);
        }
    }
}
