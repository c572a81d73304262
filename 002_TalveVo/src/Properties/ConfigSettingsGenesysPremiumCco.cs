using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Genesys Cloud premium's second settings store (user.config). The built code reads only the upgrade
    /// flag (MainConfigureForm.UpgradeSettings); its other settings belong to GenesysPremiumApp pieces that
    /// are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsGenesysPremiumCco : ApplicationSettingsBase
    {
        private static ConfigSettingsGenesysPremiumCco defaultInstance = (ConfigSettingsGenesysPremiumCco)Synchronized(new ConfigSettingsGenesysPremiumCco());

        public static ConfigSettingsGenesysPremiumCco Default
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
