using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Cisco Finesse's queue-alert settings (user.config) that CiscoFinesseApp.SaveQueueAlertSettings stores
    /// and LoadQueueAlertSettings reads (CiscoFinesseApp.WallboardSettings.cs). The code gives them no defaults.
    /// </summary>
    internal sealed partial class ConfigSettingsCfinQueueAlerts : ApplicationSettingsBase
    {
        /// <summary>
        /// The instance is created once, when the type is first used. Synchronized makes its
        /// indexer take a lock, so several threads can read and write through this one shared
        /// object.
        /// </summary>
        private static ConfigSettingsCfinQueueAlerts defaultInstance = (ConfigSettingsCfinQueueAlerts)Synchronized(new ConfigSettingsCfinQueueAlerts());

        /// <summary>
        /// Read and write through Default. A separately built instance keeps its own in-memory
        /// values, and saving both makes them overwrite each other in the same user.config.
        /// </summary>
        public static ConfigSettingsCfinQueueAlerts Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// UserScopedSetting keeps the value per user in user.config and lets it be written at run
        /// time. The stored key is the property name, so renaming a property orphans the saved
        /// value and the default returns.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Save
        {
            // The indexer string must match the property name exactly. A mismatch is not caught
            // when compiling and throws SettingsPropertyNotFoundException on first access.
            get { return (string)this["Save"]; }
            set { this["Save"] = value; }
        }

        /// <summary>
        /// QueueDataForAlert1 and QueueDataForAlert2 hold one text each. The 48 settings that
        /// follow cover every mix of queue data 1–2, alert 1–2 and condition 1–2, with six values
        /// for each mix.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueDataForAlert1
        {
            get { return (string)this["QueueDataForAlert1"]; }
            set { this["QueueDataForAlert1"] = value; }
        }

        /// <summary>
        /// Each mix has Enabled, condition text, Value, FlashSpeed, LightType and LightColor.
        /// Declaration order differs between the groups, and most LightType entries sit at the end
        /// of the class, but order has no effect because every value is found by name. Enabled
        /// defaults to "False", so a fresh profile starts with every condition switched off.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool QueueData1Alert1Condition1Enabled
        {
            get { return (bool)this["QueueData1Alert1Condition1Enabled"]; }
            set { this["QueueData1Alert1Condition1Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert1Condition1
        {
            get { return (string)this["QueueData1Alert1Condition1"]; }
            set { this["QueueData1Alert1Condition1"] = value; }
        }

        /// <summary>
        /// DefaultSettingValue is text that the property's type converter turns into a float, so
        /// "0" becomes 0f. A default text that does not parse as a float fails when the setting is
        /// first read.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public float QueueData1Alert1Condition1Value
        {
            // The getter unboxes, so the stored object must be a float. The typed setter ensures
            // this, but a double or int written straight through the indexer would make this cast
            // throw InvalidCastException.
            get { return (float)this["QueueData1Alert1Condition1Value"]; }
            set { this["QueueData1Alert1Condition1Value"] = value; }
        }

        /// <summary>
        /// FlashSpeed, LightType and LightColor are free text with empty defaults. Nothing here
        /// checks them against a set of allowed values, so any text is stored and read back as it
        /// is.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert1Condition1FlashSpeed
        {
            get { return (string)this["QueueData1Alert1Condition1FlashSpeed"]; }
            set { this["QueueData1Alert1Condition1FlashSpeed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert1Condition1LightType
        {
            get { return (string)this["QueueData1Alert1Condition1LightType"]; }
            set { this["QueueData1Alert1Condition1LightType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert1Condition1LightColor
        {
            get { return (string)this["QueueData1Alert1Condition1LightColor"]; }
            set { this["QueueData1Alert1Condition1LightColor"] = value; }
        }

        /// <summary>
        /// Condition2 does not depend on Condition1 in the same alert. It has its own Enabled flag,
        /// its own Value and its own light settings, so either condition can be on alone.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert1Condition2
        {
            get { return (string)this["QueueData1Alert1Condition2"]; }
            set { this["QueueData1Alert1Condition2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool QueueData1Alert1Condition2Enabled
        {
            get { return (bool)this["QueueData1Alert1Condition2Enabled"]; }
            set { this["QueueData1Alert1Condition2Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public float QueueData1Alert1Condition2Value
        {
            get { return (float)this["QueueData1Alert1Condition2Value"]; }
            set { this["QueueData1Alert1Condition2Value"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert1Condition2FlashSpeed
        {
            get { return (string)this["QueueData1Alert1Condition2FlashSpeed"]; }
            set { this["QueueData1Alert1Condition2FlashSpeed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert1Condition2LightType
        {
            get { return (string)this["QueueData1Alert1Condition2LightType"]; }
            set { this["QueueData1Alert1Condition2LightType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert1Condition2LightColor
        {
            get { return (string)this["QueueData1Alert1Condition2LightColor"]; }
            set { this["QueueData1Alert1Condition2LightColor"] = value; }
        }

        /// <summary>
        /// Queue data 2 repeats queue data 1 key for key, with only the "QueueData2" prefix
        /// changed. A field added to one of the eight groups has to be added to the other seven to
        /// keep them matched.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool QueueData2Alert1Condition1Enabled
        {
            get { return (bool)this["QueueData2Alert1Condition1Enabled"]; }
            set { this["QueueData2Alert1Condition1Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert1Condition1
        {
            get { return (string)this["QueueData2Alert1Condition1"]; }
            set { this["QueueData2Alert1Condition1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public float QueueData2Alert1Condition1Value
        {
            get { return (float)this["QueueData2Alert1Condition1Value"]; }
            set { this["QueueData2Alert1Condition1Value"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert1Condition1FlashSpeed
        {
            get { return (string)this["QueueData2Alert1Condition1FlashSpeed"]; }
            set { this["QueueData2Alert1Condition1FlashSpeed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert1Condition1LightColor
        {
            get { return (string)this["QueueData2Alert1Condition1LightColor"]; }
            set { this["QueueData2Alert1Condition1LightColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert1Condition2
        {
            get { return (string)this["QueueData2Alert1Condition2"]; }
            set { this["QueueData2Alert1Condition2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool QueueData2Alert1Condition2Enabled
        {
            get { return (bool)this["QueueData2Alert1Condition2Enabled"]; }
            set { this["QueueData2Alert1Condition2Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public float QueueData2Alert1Condition2Value
        {
            get { return (float)this["QueueData2Alert1Condition2Value"]; }
            set { this["QueueData2Alert1Condition2Value"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert1Condition2FlashSpeed
        {
            get { return (string)this["QueueData2Alert1Condition2FlashSpeed"]; }
            set { this["QueueData2Alert1Condition2FlashSpeed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert1Condition2LightColor
        {
            get { return (string)this["QueueData2Alert1Condition2LightColor"]; }
            set { this["QueueData2Alert1Condition2LightColor"] = value; }
        }

        /// <summary>
        /// Alert 2 uses the same layout as alert 1, so the "Alert2" keys pair one-to-one with the
        /// "Alert1" keys above.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueDataForAlert2
        {
            get { return (string)this["QueueDataForAlert2"]; }
            set { this["QueueDataForAlert2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert2Condition1
        {
            get { return (string)this["QueueData1Alert2Condition1"]; }
            set { this["QueueData1Alert2Condition1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool QueueData1Alert2Condition1Enabled
        {
            get { return (bool)this["QueueData1Alert2Condition1Enabled"]; }
            set { this["QueueData1Alert2Condition1Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public float QueueData1Alert2Condition1Value
        {
            get { return (float)this["QueueData1Alert2Condition1Value"]; }
            set { this["QueueData1Alert2Condition1Value"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert2Condition1FlashSpeed
        {
            get { return (string)this["QueueData1Alert2Condition1FlashSpeed"]; }
            set { this["QueueData1Alert2Condition1FlashSpeed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert2Condition1LightColor
        {
            get { return (string)this["QueueData1Alert2Condition1LightColor"]; }
            set { this["QueueData1Alert2Condition1LightColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert2Condition2
        {
            get { return (string)this["QueueData1Alert2Condition2"]; }
            set { this["QueueData1Alert2Condition2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool QueueData1Alert2Condition2Enabled
        {
            get { return (bool)this["QueueData1Alert2Condition2Enabled"]; }
            set { this["QueueData1Alert2Condition2Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public float QueueData1Alert2Condition2Value
        {
            get { return (float)this["QueueData1Alert2Condition2Value"]; }
            set { this["QueueData1Alert2Condition2Value"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert2Condition2FlashSpeed
        {
            get { return (string)this["QueueData1Alert2Condition2FlashSpeed"]; }
            set { this["QueueData1Alert2Condition2FlashSpeed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert2Condition2LightColor
        {
            get { return (string)this["QueueData1Alert2Condition2LightColor"]; }
            set { this["QueueData1Alert2Condition2LightColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool QueueData2Alert2Condition1Enabled
        {
            get { return (bool)this["QueueData2Alert2Condition1Enabled"]; }
            set { this["QueueData2Alert2Condition1Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert2Condition1
        {
            get { return (string)this["QueueData2Alert2Condition1"]; }
            set { this["QueueData2Alert2Condition1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public float QueueData2Alert2Condition1Value
        {
            get { return (float)this["QueueData2Alert2Condition1Value"]; }
            set { this["QueueData2Alert2Condition1Value"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert2Condition1FlashSpeed
        {
            get { return (string)this["QueueData2Alert2Condition1FlashSpeed"]; }
            set { this["QueueData2Alert2Condition1FlashSpeed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert2Condition1LightColor
        {
            get { return (string)this["QueueData2Alert2Condition1LightColor"]; }
            set { this["QueueData2Alert2Condition1LightColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool QueueData2Alert2Condition2Enabled
        {
            get { return (bool)this["QueueData2Alert2Condition2Enabled"]; }
            set { this["QueueData2Alert2Condition2Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert2Condition2
        {
            get { return (string)this["QueueData2Alert2Condition2"]; }
            set { this["QueueData2Alert2Condition2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public float QueueData2Alert2Condition2Value
        {
            get { return (float)this["QueueData2Alert2Condition2Value"]; }
            set { this["QueueData2Alert2Condition2Value"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert2Condition2FlashSpeed
        {
            get { return (string)this["QueueData2Alert2Condition2FlashSpeed"]; }
            set { this["QueueData2Alert2Condition2FlashSpeed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert2Condition2LightColor
        {
            get { return (string)this["QueueData2Alert2Condition2LightColor"]; }
            set { this["QueueData2Alert2Condition2LightColor"] = value; }
        }

        /// <summary>
        /// These six LightType settings finish groups declared earlier in the class. Values are
        /// matched by name, so listing them here changes neither storage nor lookup.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert1Condition1LightType
        {
            get { return (string)this["QueueData2Alert1Condition1LightType"]; }
            set { this["QueueData2Alert1Condition1LightType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert1Condition2LightType
        {
            get { return (string)this["QueueData2Alert1Condition2LightType"]; }
            set { this["QueueData2Alert1Condition2LightType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert2Condition1LightType
        {
            get { return (string)this["QueueData1Alert2Condition1LightType"]; }
            set { this["QueueData1Alert2Condition1LightType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData1Alert2Condition2LightType
        {
            get { return (string)this["QueueData1Alert2Condition2LightType"]; }
            set { this["QueueData1Alert2Condition2LightType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert2Condition1LightType
        {
            get { return (string)this["QueueData2Alert2Condition1LightType"]; }
            set { this["QueueData2Alert2Condition1LightType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string QueueData2Alert2Condition2LightType
        {
            get { return (string)this["QueueData2Alert2Condition2LightType"]; }
            set { this["QueueData2Alert2Condition2LightType"] = value; }
        }
    }
}
