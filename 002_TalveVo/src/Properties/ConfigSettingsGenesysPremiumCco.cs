using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Genesys Cloud premium's second settings store (user.config): the upgrade flag (MainConfigureForm.UpgradeSettings)
    /// and the call supervisor hot key and the two call duration alerts (GenesysPremiumApp.GetGenesysPremiumConfigurationSettings
    /// reads them, GenesysPremiumApp.SaveSettings writes them). Defaults from GenesysPremiumApp's own field values; their
    /// texts are hidden strings, so texts start empty.
    /// </summary>
    internal sealed partial class ConfigSettingsGenesysPremiumCco : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks this same instance as synchronized and returns it, so the cast holds
        /// and every indexer read or write locks the instance. Callers all share this one object,
        /// so a Save from any caller also writes values that other callers set.
        /// </summary>
        private static ConfigSettingsGenesysPremiumCco defaultInstance = (ConfigSettingsGenesysPremiumCco)Synchronized(new ConfigSettingsGenesysPremiumCco());

        public static ConfigSettingsGenesysPremiumCco Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// A new user.config reads True here, as happens when a version change moves the per-user
        /// file. The flag can therefore tell that earlier values have not been carried over yet.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool CallSupervisorHotkeyEnabled { get { return (bool)this["CallSupervisorHotkeyEnabled"]; } set { this["CallSupervisorHotkeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CallSupervisorHotkeyValue { get { return (string)this["CallSupervisorHotkeyValue"]; } set { this["CallSupervisorHotkeyValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CallSupervisorHotkeyLight { get { return (string)this["CallSupervisorHotkeyLight"]; } set { this["CallSupervisorHotkeyLight"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CallSupervisorHotkeyFlashSpeed { get { return (string)this["CallSupervisorHotkeyFlashSpeed"]; } set { this["CallSupervisorHotkeyFlashSpeed"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool CallDurationAlert1Enabled { get { return (bool)this["CallDurationAlert1Enabled"]; } set { this["CallDurationAlert1Enabled"] = value; } }

        /// <summary>
        /// The two alerts default to 5 and 10. The class returns whatever int user.config holds and
        /// checks neither range nor order between CallDuration1 and CallDuration2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("5")]
        public int CallDuration1 { get { return (int)this["CallDuration1"]; } set { this["CallDuration1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CallDurationLight1 { get { return (string)this["CallDurationLight1"]; } set { this["CallDurationLight1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CallDurationFlashSpeed1 { get { return (string)this["CallDurationFlashSpeed1"]; } set { this["CallDurationFlashSpeed1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool CallDurationAlert2Enabled { get { return (bool)this["CallDurationAlert2Enabled"]; } set { this["CallDurationAlert2Enabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int CallDuration2 { get { return (int)this["CallDuration2"]; } set { this["CallDuration2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CallDurationLight2 { get { return (string)this["CallDurationLight2"]; } set { this["CallDurationLight2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CallDurationFlashSpeed2 { get { return (string)this["CallDurationFlashSpeed2"]; } set { this["CallDurationFlashSpeed2"] = value; } }
    }
}
