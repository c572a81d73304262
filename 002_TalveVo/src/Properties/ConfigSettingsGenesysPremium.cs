using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Genesys Cloud premium's stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the per-state settings belong to GenesysPremiumApp pieces that
    /// are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsGenesysPremium : ApplicationSettingsBase
    {
        private static ConfigSettingsGenesysPremium defaultInstance = (ConfigSettingsGenesysPremium)Synchronized(new ConfigSettingsGenesysPremium());

        public static ConfigSettingsGenesysPremium Default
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
