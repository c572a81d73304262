using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Bria's stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the per-state light settings belong to BriaApp pieces that are
    /// not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsBria : ApplicationSettingsBase
    {
        private static ConfigSettingsBria defaultInstance = (ConfigSettingsBria)Synchronized(new ConfigSettingsBria());

        public static ConfigSettingsBria Default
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
