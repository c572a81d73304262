using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The lights' stored app lists (user.config), one per light slot: the main window stores each light's
    /// activeClients after a platform is applied to it and reads them back at the lights' scan
    /// (MainConfigureForm.Pairing.cs). Empty until stored.
    /// </summary>
    internal sealed partial class DeviceAppConfiguration : ApplicationSettingsBase
    {
        private static DeviceAppConfiguration defaultInstance = (DeviceAppConfiguration)Synchronized(new DeviceAppConfiguration());

        public static DeviceAppConfiguration Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Application_Device0
        {
            get { return (string)this["Application_Device0"]; }
            set { this["Application_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Application_Device1
        {
            get { return (string)this["Application_Device1"]; }
            set { this["Application_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Application_Device2
        {
            get { return (string)this["Application_Device2"]; }
            set { this["Application_Device2"] = value; }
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
