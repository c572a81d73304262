using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Cisco Finesse's wallboard and name-plate settings (user.config) that CiscoFinesseApp.SaveWallboardSettings
    /// stores and LoadWallboardSettings reads (CiscoFinesseApp.WallboardSettings.cs). Defaults from the code: both
    /// activations on and every threshold 10 (CiscoFinesseApp.NamePlateAndAlerts.cs), the other texts empty.
    /// </summary>
    internal sealed partial class ConfigSettingsCfinWallboard : ApplicationSettingsBase
    {
        /// <summary>
        /// This is the same pattern as the queue-alert settings: one shared instance, wrapped by
        /// Synchronized so its indexer access is locked across threads.
        /// </summary>
        private static ConfigSettingsCfinWallboard defaultInstance = (ConfigSettingsCfinWallboard)Synchronized(new ConfigSettingsCfinWallboard());

        public static ConfigSettingsCfinWallboard Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Both activation flags default to "True", so a profile with nothing stored starts with
        /// the name plate and the wallboard switched on.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ActivateNamePlate
        {
            get { return (bool)this["ActivateNamePlate"]; }
            set { this["ActivateNamePlate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ActivateWallboard
        {
            get { return (bool)this["ActivateWallboard"]; }
            set { this["ActivateWallboard"] = value; }
        }

        /// <summary>
        /// There are four numbered slots. Slot n uses WallboardDatan, ConditionForAlertn,
        /// ColorForAlertn, FlashForAlertn and ValueForAlertn, each looked up by its exact name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WallboardData1
        {
            get { return (string)this["WallboardData1"]; }
            set { this["WallboardData1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WallboardData2
        {
            get { return (string)this["WallboardData2"]; }
            set { this["WallboardData2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WallboardData3
        {
            get { return (string)this["WallboardData3"]; }
            set { this["WallboardData3"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WallboardData4
        {
            get { return (string)this["WallboardData4"]; }
            set { this["WallboardData4"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ConditionForAlert1
        {
            get { return (string)this["ConditionForAlert1"]; }
            set { this["ConditionForAlert1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ConditionForAlert2
        {
            get { return (string)this["ConditionForAlert2"]; }
            set { this["ConditionForAlert2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ConditionForAlert3
        {
            get { return (string)this["ConditionForAlert3"]; }
            set { this["ConditionForAlert3"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ConditionForAlert4
        {
            get { return (string)this["ConditionForAlert4"]; }
            set { this["ConditionForAlert4"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ColorForAlert1
        {
            get { return (string)this["ColorForAlert1"]; }
            set { this["ColorForAlert1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ColorForAlert2
        {
            get { return (string)this["ColorForAlert2"]; }
            set { this["ColorForAlert2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ColorForAlert3
        {
            get { return (string)this["ColorForAlert3"]; }
            set { this["ColorForAlert3"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ColorForAlert4
        {
            get { return (string)this["ColorForAlert4"]; }
            set { this["ColorForAlert4"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FlashForAlert1
        {
            get { return (string)this["FlashForAlert1"]; }
            set { this["FlashForAlert1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FlashForAlert2
        {
            get { return (string)this["FlashForAlert2"]; }
            set { this["FlashForAlert2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FlashForAlert3
        {
            get { return (string)this["FlashForAlert3"]; }
            set { this["FlashForAlert3"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FlashForAlert4
        {
            get { return (string)this["FlashForAlert4"]; }
            set { this["FlashForAlert4"] = value; }
        }

        /// <summary>
        /// The text "10" is converted with the float converter, so every threshold starts at 10f,
        /// unlike the queue-alert values, which start at 0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public float ValueForAlert1
        {
            // The unboxing cast needs a boxed float, so values must be written through the typed
            // setter.
            get { return (float)this["ValueForAlert1"]; }
            set { this["ValueForAlert1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public float ValueForAlert2
        {
            get { return (float)this["ValueForAlert2"]; }
            set { this["ValueForAlert2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public float ValueForAlert3
        {
            get { return (float)this["ValueForAlert3"]; }
            set { this["ValueForAlert3"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public float ValueForAlert4
        {
            get { return (float)this["ValueForAlert4"]; }
            set { this["ValueForAlert4"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Save
        {
            get { return (string)this["Save"]; }
            set { this["Save"] = value; }
        }
    }
}
