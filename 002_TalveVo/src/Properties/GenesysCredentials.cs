using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Genesys's stored credentials (user.config): the upgrade flag (MainConfigureForm.UpgradeSettings) and the
    /// access token of the sign-in (GenesysApp.SaveAccessToken). The code gives no default: it starts empty.
    /// </summary>
    internal sealed partial class GenesysCredentials : ApplicationSettingsBase
    {
        private static GenesysCredentials defaultInstance = (GenesysCredentials)Synchronized(new GenesysCredentials());

        public static GenesysCredentials Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string GenesysAccessToken { get { return (string)this["GenesysAccessToken"]; } set { this["GenesysAccessToken"] = value; } }
    }
}
