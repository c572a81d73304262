using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Flow's stored settings (user.config): the list of whitelisted applications (FlowWhiteListedApps)
    /// and the flag TalveVo sends with it to the FlowAppWrapper program (FlowAppWrapper.cs); its default
    /// is the program's own starting value ("false", FlowAppWrapperForm.UpdateSfbStatus). The code gives
    /// the list no default.
    /// </summary>
    internal sealed partial class ConfigSettingsFlow : ApplicationSettingsBase
    {
        private static ConfigSettingsFlow defaultInstance = (ConfigSettingsFlow)Synchronized(new ConfigSettingsFlow());

        public static ConfigSettingsFlow Default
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

        [UserScopedSetting]
        [DefaultSettingValue("false")]
        public string AvailableUpdateSfbStatus_Device0
        {
            get { return (string)this["AvailableUpdateSfbStatus_Device0"]; }
            set { this["AvailableUpdateSfbStatus_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WhitelistedApps
        {
            get { return (string)this["WhitelistedApps"]; }
            set { this["WhitelistedApps"] = value; }
        }
    }
}
