using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Unite's stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the per-state light settings belong to UniteApp pieces that are not in
    /// the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsUnite : ApplicationSettingsBase
    {
        private static ConfigSettingsUnite defaultInstance = (ConfigSettingsUnite)Synchronized(new ConfigSettingsUnite());

        public static ConfigSettingsUnite Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }
    }
}
