using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Exchange stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the settings the platform class reads and writes belong to
    /// pieces that are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsExchg : ApplicationSettingsBase
    {
        private static ConfigSettingsExchg defaultInstance = (ConfigSettingsExchg)Synchronized(new ConfigSettingsExchg());

        public static ConfigSettingsExchg Default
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
