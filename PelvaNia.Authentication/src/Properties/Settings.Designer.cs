namespace PelvaNia.Authentication.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [DebuggerNonUserCode, ApplicationScopedSetting, DefaultSettingValue("YOUR_APP_SECRET")]
        public string AppSecret
        {
            get
            {
                return (string) this["AppSecret"];
            }
        }

        [DefaultSettingValue("YOUR_CLIENT_ID"), ApplicationScopedSetting, DebuggerNonUserCode]
        public string ClientId
        {
            get
            {
                return (string) this["ClientId"];
            }
        }
    }
}
