using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The program's own user settings (user.config), read and written by the main window.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The platform chosen in the main window's platform list, by its en-US name
        /// (MainConfigureForm.ZOOM_APP, ...). Empty until one is chosen.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SelectedPlatform
        {
            get { return (string)this["SelectedPlatform"]; }
            set { this["SelectedPlatform"] = value; }
        }
    }

    internal sealed partial class AppConfiguration : ApplicationSettingsBase
    {
        private static AppConfiguration defaultInstance = (AppConfiguration)Synchronized(new AppConfiguration());

        public static AppConfiguration Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ApplicationRunningFirstTime
        {
            get { return (bool)this["ApplicationRunningFirstTime"]; }
            set { this["ApplicationRunningFirstTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// Where the update check reads the latest release (SoftwareUpdate.CheckAndDownload).
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://localhost:8089/update.json")]
        public string UpdateServerUrl
        {
            get { return (string)this["UpdateServerUrl"]; }
            set { this["UpdateServerUrl"] = value; }
        }
    }
}
