using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Manual status's stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the per-status light settings, the current status and the
    /// hot keys belong to ManualApp pieces that are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsManual : ApplicationSettingsBase
    {
        private static ConfigSettingsManual defaultInstance = (ConfigSettingsManual)Synchronized(new ConfigSettingsManual());

        public static ConfigSettingsManual Default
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
