using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Genesys's second settings store (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings).
    /// </summary>
    internal sealed partial class ConfigSettingsGenesysCco : ApplicationSettingsBase
    {
        private static ConfigSettingsGenesysCco defaultInstance = (ConfigSettingsGenesysCco)Synchronized(new ConfigSettingsGenesysCco());

        public static ConfigSettingsGenesysCco Default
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
    }
}
