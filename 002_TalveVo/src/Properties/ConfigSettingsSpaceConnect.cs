using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// SpaceConnect's stored settings (user.config): whether the account is activated and its API access key, read
    /// and saved by SpaceConnectApp (LoadSettings, SaveSettings). An account starts not activated, with no key.
    /// </summary>
    internal sealed partial class ConfigSettingsSpaceConnect : ApplicationSettingsBase
    {
        private static ConfigSettingsSpaceConnect defaultInstance = (ConfigSettingsSpaceConnect)Synchronized(new ConfigSettingsSpaceConnect());

        public static ConfigSettingsSpaceConnect Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UserActivated
        {
            get { return (bool)this["UserActivated"]; }
            set { this["UserActivated"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ApiAccesskey
        {
            get { return (string)this["ApiAccesskey"]; }
            set { this["ApiAccesskey"] = value; }
        }
    }
}
