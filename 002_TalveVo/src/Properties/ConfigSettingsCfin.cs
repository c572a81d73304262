using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Cisco Finesse's stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the per-state light, queue-alert and wallboard settings belong
    /// to CiscoFinesseApp pieces that are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsCfin : ApplicationSettingsBase
    {
        private static ConfigSettingsCfin defaultInstance = (ConfigSettingsCfin)Synchronized(new ConfigSettingsCfin());

        public static ConfigSettingsCfin Default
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
