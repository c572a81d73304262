using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Cisco Jabber's stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the per-state light settings (*_Device0..2) belong to
    /// CiscoJabberApp pieces that are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsCjab : ApplicationSettingsBase
    {
        private static ConfigSettingsCjab defaultInstance = (ConfigSettingsCjab)Synchronized(new ConfigSettingsCjab());

        public static ConfigSettingsCjab Default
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
