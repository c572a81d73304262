using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// IVES' stored settings (user.config): the light settings of each state for lights 0, 1 and 2
    /// (IvesApp.LoadSettings reads them, Update_Custom_Call_Settings stores them) and the upgrade flag
    /// (MainConfigureForm.UpgradeSettings). The code gives no defaults: texts start empty. The name of the pipe
    /// to the IVES program is an application setting.
    /// </summary>
    internal sealed partial class ConfigSettingsIves : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns this same instance, marked so that indexer access takes its lock,
        /// which keeps the cast valid. The static field is built once, so every caller reads and
        /// writes one shared set of values. User.config keeps this store in a section named after
        /// the type's full name, so renaming the class or namespace leaves stored values unread.
        /// </summary>
        private static ConfigSettingsIves defaultInstance = (ConfigSettingsIves)Synchronized(new ConfigSettingsIves());

        /// <summary>
        /// Values set through Default live only in memory until Save is called on it. Save writes
        /// the user-scoped settings only and never PIPECLIENTNAME, which has no setter.
        /// </summary>
        public static ConfigSettingsIves Default
        {
            get { return defaultInstance; }
        }

        // The pipe TalveVoIvesInterface opens for the IVES program (application setting, TalveVo.exe.config).
        [ApplicationScopedSetting, DefaultSettingValue("LorrenexIvesClient")]
        public string PIPECLIENTNAME { get { return (string)this["PIPECLIENTNAME"]; } }

        /// <summary>
        /// This flag belongs to the IVES section alone. The Genesys Cloud premium and Manual stores
        /// keep their own flags, so each store is upgraded and cleared separately.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        /// <summary>
        /// Each indexer key must equal its property name. ApplicationSettingsBase looks settings up
        /// by that name and throws SettingsPropertyNotFoundException for any other. Renaming both
        /// the property and the key moves the stored value to a new key and drops the old one. The
        /// _Device0, _Device1 and _Device2 suffixes are lights 0, 1 and 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }

        /// <summary>
        /// Enabled is kept as text, not bool, so readers parse it. Until the first save it is the
        /// empty default, which is not "True" or "False".
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device0 { get { return (string)this["AvailableEnabled_Device0"]; } set { this["AvailableEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device1 { get { return (string)this["AvailableEnabled_Device1"]; } set { this["AvailableEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device2 { get { return (string)this["AvailableEnabled_Device2"]; } set { this["AvailableEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device0 { get { return (string)this["AvailableFlashSpeed_Device0"]; } set { this["AvailableFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device1 { get { return (string)this["AvailableFlashSpeed_Device1"]; } set { this["AvailableFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device2 { get { return (string)this["AvailableFlashSpeed_Device2"]; } set { this["AvailableFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device0 { get { return (string)this["AvailableLight_Device0"]; } set { this["AvailableLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device1 { get { return (string)this["AvailableLight_Device1"]; } set { this["AvailableLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device2 { get { return (string)this["AvailableLight_Device2"]; } set { this["AvailableLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device0 { get { return (string)this["AvailableRingMode_Device0"]; } set { this["AvailableRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device1 { get { return (string)this["AvailableRingMode_Device1"]; } set { this["AvailableRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device2 { get { return (string)this["AvailableRingMode_Device2"]; } set { this["AvailableRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device0 { get { return (string)this["AvailableSound_Device0"]; } set { this["AvailableSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device1 { get { return (string)this["AvailableSound_Device1"]; } set { this["AvailableSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device2 { get { return (string)this["AvailableSound_Device2"]; } set { this["AvailableSound_Device2"] = value; } }

        /// <summary>
        /// Volume and Brightness are text with no range here. Any text in user.config comes back
        /// unchanged, and the default is empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device0 { get { return (string)this["AvailableVolume_Device0"]; } set { this["AvailableVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device1 { get { return (string)this["AvailableVolume_Device1"]; } set { this["AvailableVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device2 { get { return (string)this["AvailableVolume_Device2"]; } set { this["AvailableVolume_Device2"] = value; } }

        /// <summary>
        /// The incoming call state has the same seven fields per light as the available state:
        /// Brightness, Enabled, FlashSpeed, Light, RingMode, Sound and Volume. Adding a field to
        /// one state means adding three properties, one for each light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallBrightness_Device0 { get { return (string)this["IncomingCallBrightness_Device0"]; } set { this["IncomingCallBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallBrightness_Device1 { get { return (string)this["IncomingCallBrightness_Device1"]; } set { this["IncomingCallBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallBrightness_Device2 { get { return (string)this["IncomingCallBrightness_Device2"]; } set { this["IncomingCallBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallEnabled_Device0 { get { return (string)this["IncomingCallEnabled_Device0"]; } set { this["IncomingCallEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallEnabled_Device1 { get { return (string)this["IncomingCallEnabled_Device1"]; } set { this["IncomingCallEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallEnabled_Device2 { get { return (string)this["IncomingCallEnabled_Device2"]; } set { this["IncomingCallEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallFlashSpeed_Device0 { get { return (string)this["IncomingCallFlashSpeed_Device0"]; } set { this["IncomingCallFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallFlashSpeed_Device1 { get { return (string)this["IncomingCallFlashSpeed_Device1"]; } set { this["IncomingCallFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallFlashSpeed_Device2 { get { return (string)this["IncomingCallFlashSpeed_Device2"]; } set { this["IncomingCallFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallLight_Device0 { get { return (string)this["IncomingCallLight_Device0"]; } set { this["IncomingCallLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallLight_Device1 { get { return (string)this["IncomingCallLight_Device1"]; } set { this["IncomingCallLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallLight_Device2 { get { return (string)this["IncomingCallLight_Device2"]; } set { this["IncomingCallLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0 { get { return (string)this["IncomingCallRingMode_Device0"]; } set { this["IncomingCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1 { get { return (string)this["IncomingCallRingMode_Device1"]; } set { this["IncomingCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2 { get { return (string)this["IncomingCallRingMode_Device2"]; } set { this["IncomingCallRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallSound_Device0 { get { return (string)this["IncomingCallSound_Device0"]; } set { this["IncomingCallSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallSound_Device1 { get { return (string)this["IncomingCallSound_Device1"]; } set { this["IncomingCallSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallSound_Device2 { get { return (string)this["IncomingCallSound_Device2"]; } set { this["IncomingCallSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallVolume_Device0 { get { return (string)this["IncomingCallVolume_Device0"]; } set { this["IncomingCallVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallVolume_Device1 { get { return (string)this["IncomingCallVolume_Device1"]; } set { this["IncomingCallVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallVolume_Device2 { get { return (string)this["IncomingCallVolume_Device2"]; } set { this["IncomingCallVolume_Device2"] = value; } }

        /// <summary>
        /// The on-call state repeats the same seven fields for lights 0 to 2. These names also
        /// appear in ConfigSettingsManual, but each store has its own section in user.config, so
        /// the two never share values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device0 { get { return (string)this["OnCallBrightness_Device0"]; } set { this["OnCallBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device1 { get { return (string)this["OnCallBrightness_Device1"]; } set { this["OnCallBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device2 { get { return (string)this["OnCallBrightness_Device2"]; } set { this["OnCallBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device0 { get { return (string)this["OnCallEnabled_Device0"]; } set { this["OnCallEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device1 { get { return (string)this["OnCallEnabled_Device1"]; } set { this["OnCallEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device2 { get { return (string)this["OnCallEnabled_Device2"]; } set { this["OnCallEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device0 { get { return (string)this["OnCallFlashSpeed_Device0"]; } set { this["OnCallFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device1 { get { return (string)this["OnCallFlashSpeed_Device1"]; } set { this["OnCallFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device2 { get { return (string)this["OnCallFlashSpeed_Device2"]; } set { this["OnCallFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device0 { get { return (string)this["OnCallLight_Device0"]; } set { this["OnCallLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device1 { get { return (string)this["OnCallLight_Device1"]; } set { this["OnCallLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device2 { get { return (string)this["OnCallLight_Device2"]; } set { this["OnCallLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallRingMode_Device0 { get { return (string)this["OnCallRingMode_Device0"]; } set { this["OnCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallRingMode_Device1 { get { return (string)this["OnCallRingMode_Device1"]; } set { this["OnCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallRingMode_Device2 { get { return (string)this["OnCallRingMode_Device2"]; } set { this["OnCallRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device0 { get { return (string)this["OnCallSound_Device0"]; } set { this["OnCallSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device1 { get { return (string)this["OnCallSound_Device1"]; } set { this["OnCallSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device2 { get { return (string)this["OnCallSound_Device2"]; } set { this["OnCallSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device0 { get { return (string)this["OnCallVolume_Device0"]; } set { this["OnCallVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device1 { get { return (string)this["OnCallVolume_Device1"]; } set { this["OnCallVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device2 { get { return (string)this["OnCallVolume_Device2"]; } set { this["OnCallVolume_Device2"] = value; } }
    }
}
