using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The connections window's choices (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the window itself is not built (ConnectionsForm1.cs).
    /// </summary>
    internal sealed partial class ConnectionsSettings : ApplicationSettingsBase
    {
        private static ConnectionsSettings defaultInstance = (ConnectionsSettings)Synchronized(new ConnectionsSettings());

        public static ConnectionsSettings Default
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

    /// <summary>
    /// The name plate's settings (user.config); the built code reads only the upgrade flag.
    /// </summary>
    internal sealed partial class NameDisplaySettings : ApplicationSettingsBase
    {
        private static NameDisplaySettings defaultInstance = (NameDisplaySettings)Synchronized(new NameDisplaySettings());

        public static NameDisplaySettings Default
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

namespace TalveVo
{
    /// <summary>
    /// The phone-home settings (user.config) the main window keeps as lorrenexHomeSettings; the built
    /// code reads only the upgrade flag. It sits beside MainConfigureForm, whose field names it unqualified.
    /// </summary>
    internal sealed partial class ECPhoneHome : ApplicationSettingsBase
    {
        private static ECPhoneHome defaultInstance = (ECPhoneHome)Synchronized(new ECPhoneHome());

        public static ECPhoneHome Default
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
