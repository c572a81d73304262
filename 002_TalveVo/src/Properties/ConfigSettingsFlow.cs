using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Flow's stored settings (user.config): the list of whitelisted applications (FlowWhiteListedApps)
    /// and the flag TalveVo sends with it to the FlowAppWrapper program (FlowAppWrapper.cs); its default
    /// is the program's own starting value ("false", FlowAppWrapperForm.UpdateSfbStatus); the light settings
    /// of each status for lights 0, 1 and 2 (FlowApp.LoadStatusSettings reads them, FlowApp.SaveFlowSettings
    /// writes them). The code gives the list and the light settings no default.
    /// </summary>
    internal sealed partial class ConfigSettingsFlow : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks this single shared instance so that reads and writes of its values
        /// are locked. Code on other threads should go through Default. A separately constructed
        /// ConfigSettingsFlow would not be marked, and it would load and save its own copy of the
        /// values.
        /// </summary>
        private static ConfigSettingsFlow defaultInstance = (ConfigSettingsFlow)Synchronized(new ConfigSettingsFlow());

        /// <summary>
        /// Every caller that uses Default shares the same in-memory values. A change made through
        /// it stays in memory until Save is called on this same instance.
        /// </summary>
        public static ConfigSettingsFlow Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// User-scoped settings live in the per-user user.config and are kept per application
        /// version. A version that starts with no stored value reads the "True" default here. The
        /// value reads false only after false has been stored and saved for the running version.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            // The indexer key has to match the property name exactly, because
            // ApplicationSettingsBase registers each setting under its property name. A mismatched
            // key makes the lookup throw a settings-not-found exception at the first access. The
            // same rule holds for every accessor below.
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// This default is the string "false", not a bool. Code that checks the value must compare
        /// strings. Only Device0 gets "false"; Device1 and Device2 of the same setting default to
        /// an empty string.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("false")]
        public string AvailableUpdateSfbStatus_Device0
        {
            get { return (string)this["AvailableUpdateSfbStatus_Device0"]; }
            set { this["AvailableUpdateSfbStatus_Device0"] = value; }
        }

        /// <summary>
        /// This setting holds the whole list as one string and reads as an empty string until a
        /// value has been stored. Any separator or format inside it is applied by whatever code
        /// writes and splits it, not by this class.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WhitelistedApps
        {
            get { return (string)this["WhitelistedApps"]; }
            set { this["WhitelistedApps"] = value; }
        }

        /// <summary>
        /// The per-light settings follow the pattern &lt;Status&gt;&lt;Field&gt;_Device&lt;n&gt;.
        /// Status is Available, Away, Busy or DND. Field is Brightness, Enabled, FlashSpeed, Light,
        /// RingMode, Sound, UpdateSfbStatus or Volume. n is 0, 1 or 2. That gives 4 × 8 × 3 = 96
        /// properties, and with UpgradeRequired and WhitelistedApps the class holds 98 settings. A
        /// new status, field or light needs one property for each combination, or the grid has a
        /// gap.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }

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
        /// Unlike AvailableUpdateSfbStatus_Device0, this one and its Device2 partner default to "".
        /// An unset value for lights 1 and 2 is therefore not equal to "false", and a check that
        /// only tests for "false" treats the two cases differently.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableUpdateSfbStatus_Device1 { get { return (string)this["AvailableUpdateSfbStatus_Device1"]; } set { this["AvailableUpdateSfbStatus_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableUpdateSfbStatus_Device2 { get { return (string)this["AvailableUpdateSfbStatus_Device2"]; } set { this["AvailableUpdateSfbStatus_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device0 { get { return (string)this["AvailableVolume_Device0"]; } set { this["AvailableVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device1 { get { return (string)this["AvailableVolume_Device1"]; } set { this["AvailableVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device2 { get { return (string)this["AvailableVolume_Device2"]; } set { this["AvailableVolume_Device2"] = value; } }

        /// <summary>
        /// The Away block repeats the Available block field for field and light for light. A field
        /// added to one status block needs the same three properties here and in the Busy and DND
        /// blocks.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device0 { get { return (string)this["AwayBrightness_Device0"]; } set { this["AwayBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device1 { get { return (string)this["AwayBrightness_Device1"]; } set { this["AwayBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device2 { get { return (string)this["AwayBrightness_Device2"]; } set { this["AwayBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device0 { get { return (string)this["AwayEnabled_Device0"]; } set { this["AwayEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device1 { get { return (string)this["AwayEnabled_Device1"]; } set { this["AwayEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device2 { get { return (string)this["AwayEnabled_Device2"]; } set { this["AwayEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device0 { get { return (string)this["AwayFlashSpeed_Device0"]; } set { this["AwayFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device1 { get { return (string)this["AwayFlashSpeed_Device1"]; } set { this["AwayFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device2 { get { return (string)this["AwayFlashSpeed_Device2"]; } set { this["AwayFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device0 { get { return (string)this["AwayLight_Device0"]; } set { this["AwayLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device1 { get { return (string)this["AwayLight_Device1"]; } set { this["AwayLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device2 { get { return (string)this["AwayLight_Device2"]; } set { this["AwayLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device0 { get { return (string)this["AwayRingMode_Device0"]; } set { this["AwayRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device1 { get { return (string)this["AwayRingMode_Device1"]; } set { this["AwayRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device2 { get { return (string)this["AwayRingMode_Device2"]; } set { this["AwayRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device0 { get { return (string)this["AwaySound_Device0"]; } set { this["AwaySound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device1 { get { return (string)this["AwaySound_Device1"]; } set { this["AwaySound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device2 { get { return (string)this["AwaySound_Device2"]; } set { this["AwaySound_Device2"] = value; } }

        /// <summary>
        /// Every status carries its own UpdateSfbStatus per light. Away, Busy and DND all default
        /// to "", so only AvailableUpdateSfbStatus_Device0 starts with a non-empty value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayUpdateSfbStatus_Device0 { get { return (string)this["AwayUpdateSfbStatus_Device0"]; } set { this["AwayUpdateSfbStatus_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayUpdateSfbStatus_Device1 { get { return (string)this["AwayUpdateSfbStatus_Device1"]; } set { this["AwayUpdateSfbStatus_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayUpdateSfbStatus_Device2 { get { return (string)this["AwayUpdateSfbStatus_Device2"]; } set { this["AwayUpdateSfbStatus_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device0 { get { return (string)this["AwayVolume_Device0"]; } set { this["AwayVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device1 { get { return (string)this["AwayVolume_Device1"]; } set { this["AwayVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device2 { get { return (string)this["AwayVolume_Device2"]; } set { this["AwayVolume_Device2"] = value; } }

        /// <summary>
        /// The Busy block follows the same eight fields across lights 0, 1 and 2, each defaulting
        /// to the empty string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyBrightness_Device0 { get { return (string)this["BusyBrightness_Device0"]; } set { this["BusyBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyBrightness_Device1 { get { return (string)this["BusyBrightness_Device1"]; } set { this["BusyBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyBrightness_Device2 { get { return (string)this["BusyBrightness_Device2"]; } set { this["BusyBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyEnabled_Device0 { get { return (string)this["BusyEnabled_Device0"]; } set { this["BusyEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyEnabled_Device1 { get { return (string)this["BusyEnabled_Device1"]; } set { this["BusyEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyEnabled_Device2 { get { return (string)this["BusyEnabled_Device2"]; } set { this["BusyEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyFlashSpeed_Device0 { get { return (string)this["BusyFlashSpeed_Device0"]; } set { this["BusyFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyFlashSpeed_Device1 { get { return (string)this["BusyFlashSpeed_Device1"]; } set { this["BusyFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyFlashSpeed_Device2 { get { return (string)this["BusyFlashSpeed_Device2"]; } set { this["BusyFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyLight_Device0 { get { return (string)this["BusyLight_Device0"]; } set { this["BusyLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyLight_Device1 { get { return (string)this["BusyLight_Device1"]; } set { this["BusyLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyLight_Device2 { get { return (string)this["BusyLight_Device2"]; } set { this["BusyLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyRingMode_Device0 { get { return (string)this["BusyRingMode_Device0"]; } set { this["BusyRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyRingMode_Device1 { get { return (string)this["BusyRingMode_Device1"]; } set { this["BusyRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyRingMode_Device2 { get { return (string)this["BusyRingMode_Device2"]; } set { this["BusyRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusySound_Device0 { get { return (string)this["BusySound_Device0"]; } set { this["BusySound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusySound_Device1 { get { return (string)this["BusySound_Device1"]; } set { this["BusySound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusySound_Device2 { get { return (string)this["BusySound_Device2"]; } set { this["BusySound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyUpdateSfbStatus_Device0 { get { return (string)this["BusyUpdateSfbStatus_Device0"]; } set { this["BusyUpdateSfbStatus_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyUpdateSfbStatus_Device1 { get { return (string)this["BusyUpdateSfbStatus_Device1"]; } set { this["BusyUpdateSfbStatus_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyUpdateSfbStatus_Device2 { get { return (string)this["BusyUpdateSfbStatus_Device2"]; } set { this["BusyUpdateSfbStatus_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyVolume_Device0 { get { return (string)this["BusyVolume_Device0"]; } set { this["BusyVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyVolume_Device1 { get { return (string)this["BusyVolume_Device1"]; } set { this["BusyVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyVolume_Device2 { get { return (string)this["BusyVolume_Device2"]; } set { this["BusyVolume_Device2"] = value; } }

        /// <summary>
        /// The DND block closes the grid with the same eight fields for lights 0, 1 and 2. Its
        /// property names start with "DND", so any key built from a status name must use that exact
        /// spelling and casing to match.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDBrightness_Device0 { get { return (string)this["DNDBrightness_Device0"]; } set { this["DNDBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDBrightness_Device1 { get { return (string)this["DNDBrightness_Device1"]; } set { this["DNDBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDBrightness_Device2 { get { return (string)this["DNDBrightness_Device2"]; } set { this["DNDBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDEnabled_Device0 { get { return (string)this["DNDEnabled_Device0"]; } set { this["DNDEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDEnabled_Device1 { get { return (string)this["DNDEnabled_Device1"]; } set { this["DNDEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDEnabled_Device2 { get { return (string)this["DNDEnabled_Device2"]; } set { this["DNDEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDFlashSpeed_Device0 { get { return (string)this["DNDFlashSpeed_Device0"]; } set { this["DNDFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDFlashSpeed_Device1 { get { return (string)this["DNDFlashSpeed_Device1"]; } set { this["DNDFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDFlashSpeed_Device2 { get { return (string)this["DNDFlashSpeed_Device2"]; } set { this["DNDFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device0 { get { return (string)this["DNDLight_Device0"]; } set { this["DNDLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device1 { get { return (string)this["DNDLight_Device1"]; } set { this["DNDLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device2 { get { return (string)this["DNDLight_Device2"]; } set { this["DNDLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDRingMode_Device0 { get { return (string)this["DNDRingMode_Device0"]; } set { this["DNDRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDRingMode_Device1 { get { return (string)this["DNDRingMode_Device1"]; } set { this["DNDRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDRingMode_Device2 { get { return (string)this["DNDRingMode_Device2"]; } set { this["DNDRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDSound_Device0 { get { return (string)this["DNDSound_Device0"]; } set { this["DNDSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDSound_Device1 { get { return (string)this["DNDSound_Device1"]; } set { this["DNDSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDSound_Device2 { get { return (string)this["DNDSound_Device2"]; } set { this["DNDSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDUpdateSfbStatus_Device0 { get { return (string)this["DNDUpdateSfbStatus_Device0"]; } set { this["DNDUpdateSfbStatus_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDUpdateSfbStatus_Device1 { get { return (string)this["DNDUpdateSfbStatus_Device1"]; } set { this["DNDUpdateSfbStatus_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDUpdateSfbStatus_Device2 { get { return (string)this["DNDUpdateSfbStatus_Device2"]; } set { this["DNDUpdateSfbStatus_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDVolume_Device0 { get { return (string)this["DNDVolume_Device0"]; } set { this["DNDVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDVolume_Device1 { get { return (string)this["DNDVolume_Device1"]; } set { this["DNDVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDVolume_Device2 { get { return (string)this["DNDVolume_Device2"]; } set { this["DNDVolume_Device2"] = value; } }
    }
}
