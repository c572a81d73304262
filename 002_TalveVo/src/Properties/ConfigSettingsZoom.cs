using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Zoom's stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the per-state light settings belong to ZoomApp pieces
    /// that are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsZoom : ApplicationSettingsBase
    {
        private static ConfigSettingsZoom defaultInstance = (ConfigSettingsZoom)Synchronized(new ConfigSettingsZoom());

        public static ConfigSettingsZoom Default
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
