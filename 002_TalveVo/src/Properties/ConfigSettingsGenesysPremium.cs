using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Genesys Cloud premium's stored settings (user.config): the upgrade flag (MainConfigureForm.UpgradeSettings)
    /// and the light settings of each state for lights 0, 1 and 2 (GenesysPremiumApp.GetGenesysPremiumConfigurationSettings
    /// reads them, GenesysPremiumApp.RefreshSettingsControls writes them). The code gives them no defaults: texts start
    /// empty.
    /// </summary>
    internal sealed partial class ConfigSettingsGenesysPremium : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance so that each get and set made through Default
        /// takes a lock. A separately created instance keeps its own values and its own unsaved
        /// changes.
        /// </summary>
        private static ConfigSettingsGenesysPremium defaultInstance = (ConfigSettingsGenesysPremium)Synchronized(new ConfigSettingsGenesysPremium());

        /// <summary>
        /// Use this shared instance so that every reader and writer sees the same in-memory values
        /// and a single Save() writes them all.
        /// </summary>
        public static ConfigSettingsGenesysPremium Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Defaults to True, so a freshly created user.config reports True. A check of this flag
        /// can therefore spot the first run that has no saved values yet.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            // The indexer key must equal the property name, because the setting is registered
            // under the property name. A mismatch throws on access.
            get { return (bool)this["UpgradeRequired"]; }
            // This changes the value in memory only. It is written to user.config only when Save()
            // is called.
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// The class holds 11 states with 7 kinds each (Brightness, Enabled, FlashSpeed, Light,
        /// RingMode, Sound, Volume) for 3 devices, so 11 × 7 × 3 = 231 string settings. A fourth
        /// device would need 77 more, one for each state and kind. A new state would need 21.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }

        /// <summary>
        /// Enabled is kept as text, not bool, and starts as "". bool.Parse("") throws
        /// FormatException, so a caller that parses it must deal with the empty default first.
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
        /// Volume is text and starts as "". int.Parse("") throws FormatException, so a caller that
        /// parses it must deal with the empty default first.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device0 { get { return (string)this["AvailableVolume_Device0"]; } set { this["AvailableVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device1 { get { return (string)this["AvailableVolume_Device1"]; } set { this["AvailableVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device2 { get { return (string)this["AvailableVolume_Device2"]; } set { this["AvailableVolume_Device2"] = value; } }

        /// <summary>
        /// This is the Away group, the second of the 11 states. It follows the same Kind_DeviceN
        /// naming as Available, so a key can be built as state + kind + "_Device" + index for 0 to
        /// 2.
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

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device0 { get { return (string)this["AwayVolume_Device0"]; } set { this["AwayVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device1 { get { return (string)this["AwayVolume_Device1"]; } set { this["AwayVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device2 { get { return (string)this["AwayVolume_Device2"]; } set { this["AwayVolume_Device2"] = value; } }

        /// <summary>
        /// This is the Break group, the third of the 11 states, with the same 21 keys as the other
        /// groups.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakBrightness_Device0 { get { return (string)this["BreakBrightness_Device0"]; } set { this["BreakBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakBrightness_Device1 { get { return (string)this["BreakBrightness_Device1"]; } set { this["BreakBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakBrightness_Device2 { get { return (string)this["BreakBrightness_Device2"]; } set { this["BreakBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakEnabled_Device0 { get { return (string)this["BreakEnabled_Device0"]; } set { this["BreakEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakEnabled_Device1 { get { return (string)this["BreakEnabled_Device1"]; } set { this["BreakEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakEnabled_Device2 { get { return (string)this["BreakEnabled_Device2"]; } set { this["BreakEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakFlashSpeed_Device0 { get { return (string)this["BreakFlashSpeed_Device0"]; } set { this["BreakFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakFlashSpeed_Device1 { get { return (string)this["BreakFlashSpeed_Device1"]; } set { this["BreakFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakFlashSpeed_Device2 { get { return (string)this["BreakFlashSpeed_Device2"]; } set { this["BreakFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakLight_Device0 { get { return (string)this["BreakLight_Device0"]; } set { this["BreakLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakLight_Device1 { get { return (string)this["BreakLight_Device1"]; } set { this["BreakLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakLight_Device2 { get { return (string)this["BreakLight_Device2"]; } set { this["BreakLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakRingMode_Device0 { get { return (string)this["BreakRingMode_Device0"]; } set { this["BreakRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakRingMode_Device1 { get { return (string)this["BreakRingMode_Device1"]; } set { this["BreakRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakRingMode_Device2 { get { return (string)this["BreakRingMode_Device2"]; } set { this["BreakRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakSound_Device0 { get { return (string)this["BreakSound_Device0"]; } set { this["BreakSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakSound_Device1 { get { return (string)this["BreakSound_Device1"]; } set { this["BreakSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakSound_Device2 { get { return (string)this["BreakSound_Device2"]; } set { this["BreakSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakVolume_Device0 { get { return (string)this["BreakVolume_Device0"]; } set { this["BreakVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakVolume_Device1 { get { return (string)this["BreakVolume_Device1"]; } set { this["BreakVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BreakVolume_Device2 { get { return (string)this["BreakVolume_Device2"]; } set { this["BreakVolume_Device2"] = value; } }

        /// <summary>
        /// This is the Busy group, the fourth of the 11 states, with the same 21 keys as the other
        /// groups.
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
        public string BusyVolume_Device0 { get { return (string)this["BusyVolume_Device0"]; } set { this["BusyVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyVolume_Device1 { get { return (string)this["BusyVolume_Device1"]; } set { this["BusyVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyVolume_Device2 { get { return (string)this["BusyVolume_Device2"]; } set { this["BusyVolume_Device2"] = value; } }

        /// <summary>
        /// This group uses the prefix InComingCall, with a capital C, for six of its kinds. Only
        /// RingMode is spelled IncomingCallRingMode further down.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device0 { get { return (string)this["InComingCallBrightness_Device0"]; } set { this["InComingCallBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device1 { get { return (string)this["InComingCallBrightness_Device1"]; } set { this["InComingCallBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device2 { get { return (string)this["InComingCallBrightness_Device2"]; } set { this["InComingCallBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device0 { get { return (string)this["InComingCallEnabled_Device0"]; } set { this["InComingCallEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device1 { get { return (string)this["InComingCallEnabled_Device1"]; } set { this["InComingCallEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device2 { get { return (string)this["InComingCallEnabled_Device2"]; } set { this["InComingCallEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device0 { get { return (string)this["InComingCallFlashSpeed_Device0"]; } set { this["InComingCallFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device1 { get { return (string)this["InComingCallFlashSpeed_Device1"]; } set { this["InComingCallFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device2 { get { return (string)this["InComingCallFlashSpeed_Device2"]; } set { this["InComingCallFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device0 { get { return (string)this["InComingCallLight_Device0"]; } set { this["InComingCallLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device1 { get { return (string)this["InComingCallLight_Device1"]; } set { this["InComingCallLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device2 { get { return (string)this["InComingCallLight_Device2"]; } set { this["InComingCallLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device0 { get { return (string)this["InComingCallSound_Device0"]; } set { this["InComingCallSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device1 { get { return (string)this["InComingCallSound_Device1"]; } set { this["InComingCallSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device2 { get { return (string)this["InComingCallSound_Device2"]; } set { this["InComingCallSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device0 { get { return (string)this["InComingCallVolume_Device0"]; } set { this["InComingCallVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device1 { get { return (string)this["InComingCallVolume_Device1"]; } set { this["InComingCallVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device2 { get { return (string)this["InComingCallVolume_Device2"]; } set { this["InComingCallVolume_Device2"] = value; } }

        /// <summary>
        /// The key is spelled IncomingCall, unlike the six InComingCall keys above. Building the
        /// name from the InComingCall prefix would not find this setting. Renaming it would strand
        /// any value already saved under this spelling.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0 { get { return (string)this["IncomingCallRingMode_Device0"]; } set { this["IncomingCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1 { get { return (string)this["IncomingCallRingMode_Device1"]; } set { this["IncomingCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2 { get { return (string)this["IncomingCallRingMode_Device2"]; } set { this["IncomingCallRingMode_Device2"] = value; } }

        /// <summary>
        /// This is the Meal group, the sixth of the 11 states, with the same 21 keys as the other
        /// groups.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string MealBrightness_Device0 { get { return (string)this["MealBrightness_Device0"]; } set { this["MealBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealBrightness_Device1 { get { return (string)this["MealBrightness_Device1"]; } set { this["MealBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealBrightness_Device2 { get { return (string)this["MealBrightness_Device2"]; } set { this["MealBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealEnabled_Device0 { get { return (string)this["MealEnabled_Device0"]; } set { this["MealEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealEnabled_Device1 { get { return (string)this["MealEnabled_Device1"]; } set { this["MealEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealEnabled_Device2 { get { return (string)this["MealEnabled_Device2"]; } set { this["MealEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealFlashSpeed_Device0 { get { return (string)this["MealFlashSpeed_Device0"]; } set { this["MealFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealFlashSpeed_Device1 { get { return (string)this["MealFlashSpeed_Device1"]; } set { this["MealFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealFlashSpeed_Device2 { get { return (string)this["MealFlashSpeed_Device2"]; } set { this["MealFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealLight_Device0 { get { return (string)this["MealLight_Device0"]; } set { this["MealLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealLight_Device1 { get { return (string)this["MealLight_Device1"]; } set { this["MealLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealLight_Device2 { get { return (string)this["MealLight_Device2"]; } set { this["MealLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealRingMode_Device0 { get { return (string)this["MealRingMode_Device0"]; } set { this["MealRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealRingMode_Device1 { get { return (string)this["MealRingMode_Device1"]; } set { this["MealRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealRingMode_Device2 { get { return (string)this["MealRingMode_Device2"]; } set { this["MealRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealSound_Device0 { get { return (string)this["MealSound_Device0"]; } set { this["MealSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealSound_Device1 { get { return (string)this["MealSound_Device1"]; } set { this["MealSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealSound_Device2 { get { return (string)this["MealSound_Device2"]; } set { this["MealSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealVolume_Device0 { get { return (string)this["MealVolume_Device0"]; } set { this["MealVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealVolume_Device1 { get { return (string)this["MealVolume_Device1"]; } set { this["MealVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MealVolume_Device2 { get { return (string)this["MealVolume_Device2"]; } set { this["MealVolume_Device2"] = value; } }

        /// <summary>
        /// This is the Meeting group, the seventh of the 11 states, with the same 21 keys as the
        /// other groups.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingBrightness_Device0 { get { return (string)this["MeetingBrightness_Device0"]; } set { this["MeetingBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingBrightness_Device1 { get { return (string)this["MeetingBrightness_Device1"]; } set { this["MeetingBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingBrightness_Device2 { get { return (string)this["MeetingBrightness_Device2"]; } set { this["MeetingBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingEnabled_Device0 { get { return (string)this["MeetingEnabled_Device0"]; } set { this["MeetingEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingEnabled_Device1 { get { return (string)this["MeetingEnabled_Device1"]; } set { this["MeetingEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingEnabled_Device2 { get { return (string)this["MeetingEnabled_Device2"]; } set { this["MeetingEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingFlashSpeed_Device0 { get { return (string)this["MeetingFlashSpeed_Device0"]; } set { this["MeetingFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingFlashSpeed_Device1 { get { return (string)this["MeetingFlashSpeed_Device1"]; } set { this["MeetingFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingFlashSpeed_Device2 { get { return (string)this["MeetingFlashSpeed_Device2"]; } set { this["MeetingFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingLight_Device0 { get { return (string)this["MeetingLight_Device0"]; } set { this["MeetingLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingLight_Device1 { get { return (string)this["MeetingLight_Device1"]; } set { this["MeetingLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingLight_Device2 { get { return (string)this["MeetingLight_Device2"]; } set { this["MeetingLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingRingMode_Device0 { get { return (string)this["MeetingRingMode_Device0"]; } set { this["MeetingRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingRingMode_Device1 { get { return (string)this["MeetingRingMode_Device1"]; } set { this["MeetingRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingRingMode_Device2 { get { return (string)this["MeetingRingMode_Device2"]; } set { this["MeetingRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingSound_Device0 { get { return (string)this["MeetingSound_Device0"]; } set { this["MeetingSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingSound_Device1 { get { return (string)this["MeetingSound_Device1"]; } set { this["MeetingSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingSound_Device2 { get { return (string)this["MeetingSound_Device2"]; } set { this["MeetingSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingVolume_Device0 { get { return (string)this["MeetingVolume_Device0"]; } set { this["MeetingVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingVolume_Device1 { get { return (string)this["MeetingVolume_Device1"]; } set { this["MeetingVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingVolume_Device2 { get { return (string)this["MeetingVolume_Device2"]; } set { this["MeetingVolume_Device2"] = value; } }

        /// <summary>
        /// This is the NotResponding group, the eighth of the 11 states, with the same 21 keys as
        /// the other groups.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingBrightness_Device0 { get { return (string)this["NotRespondingBrightness_Device0"]; } set { this["NotRespondingBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingBrightness_Device1 { get { return (string)this["NotRespondingBrightness_Device1"]; } set { this["NotRespondingBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingBrightness_Device2 { get { return (string)this["NotRespondingBrightness_Device2"]; } set { this["NotRespondingBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingEnabled_Device0 { get { return (string)this["NotRespondingEnabled_Device0"]; } set { this["NotRespondingEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingEnabled_Device1 { get { return (string)this["NotRespondingEnabled_Device1"]; } set { this["NotRespondingEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingEnabled_Device2 { get { return (string)this["NotRespondingEnabled_Device2"]; } set { this["NotRespondingEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingFlashSpeed_Device0 { get { return (string)this["NotRespondingFlashSpeed_Device0"]; } set { this["NotRespondingFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingFlashSpeed_Device1 { get { return (string)this["NotRespondingFlashSpeed_Device1"]; } set { this["NotRespondingFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingFlashSpeed_Device2 { get { return (string)this["NotRespondingFlashSpeed_Device2"]; } set { this["NotRespondingFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingLight_Device0 { get { return (string)this["NotRespondingLight_Device0"]; } set { this["NotRespondingLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingLight_Device1 { get { return (string)this["NotRespondingLight_Device1"]; } set { this["NotRespondingLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingLight_Device2 { get { return (string)this["NotRespondingLight_Device2"]; } set { this["NotRespondingLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingRingMode_Device0 { get { return (string)this["NotRespondingRingMode_Device0"]; } set { this["NotRespondingRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingRingMode_Device1 { get { return (string)this["NotRespondingRingMode_Device1"]; } set { this["NotRespondingRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingRingMode_Device2 { get { return (string)this["NotRespondingRingMode_Device2"]; } set { this["NotRespondingRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingSound_Device0 { get { return (string)this["NotRespondingSound_Device0"]; } set { this["NotRespondingSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingSound_Device1 { get { return (string)this["NotRespondingSound_Device1"]; } set { this["NotRespondingSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingSound_Device2 { get { return (string)this["NotRespondingSound_Device2"]; } set { this["NotRespondingSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingVolume_Device0 { get { return (string)this["NotRespondingVolume_Device0"]; } set { this["NotRespondingVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingVolume_Device1 { get { return (string)this["NotRespondingVolume_Device1"]; } set { this["NotRespondingVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string NotRespondingVolume_Device2 { get { return (string)this["NotRespondingVolume_Device2"]; } set { this["NotRespondingVolume_Device2"] = value; } }

        /// <summary>
        /// This is the OnCall group, the ninth of the 11 states, with the same 21 keys as the other
        /// groups.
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

        /// <summary>
        /// This is the OnQueue group, the tenth of the 11 states, with the same 21 keys as the
        /// other groups.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueBrightness_Device0 { get { return (string)this["OnQueueBrightness_Device0"]; } set { this["OnQueueBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueBrightness_Device1 { get { return (string)this["OnQueueBrightness_Device1"]; } set { this["OnQueueBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueBrightness_Device2 { get { return (string)this["OnQueueBrightness_Device2"]; } set { this["OnQueueBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueEnabled_Device0 { get { return (string)this["OnQueueEnabled_Device0"]; } set { this["OnQueueEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueEnabled_Device1 { get { return (string)this["OnQueueEnabled_Device1"]; } set { this["OnQueueEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueEnabled_Device2 { get { return (string)this["OnQueueEnabled_Device2"]; } set { this["OnQueueEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueFlashSpeed_Device0 { get { return (string)this["OnQueueFlashSpeed_Device0"]; } set { this["OnQueueFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueFlashSpeed_Device1 { get { return (string)this["OnQueueFlashSpeed_Device1"]; } set { this["OnQueueFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueFlashSpeed_Device2 { get { return (string)this["OnQueueFlashSpeed_Device2"]; } set { this["OnQueueFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueLight_Device0 { get { return (string)this["OnQueueLight_Device0"]; } set { this["OnQueueLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueLight_Device1 { get { return (string)this["OnQueueLight_Device1"]; } set { this["OnQueueLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueLight_Device2 { get { return (string)this["OnQueueLight_Device2"]; } set { this["OnQueueLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueRingMode_Device0 { get { return (string)this["OnQueueRingMode_Device0"]; } set { this["OnQueueRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueRingMode_Device1 { get { return (string)this["OnQueueRingMode_Device1"]; } set { this["OnQueueRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueRingMode_Device2 { get { return (string)this["OnQueueRingMode_Device2"]; } set { this["OnQueueRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueSound_Device0 { get { return (string)this["OnQueueSound_Device0"]; } set { this["OnQueueSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueSound_Device1 { get { return (string)this["OnQueueSound_Device1"]; } set { this["OnQueueSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueSound_Device2 { get { return (string)this["OnQueueSound_Device2"]; } set { this["OnQueueSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueVolume_Device0 { get { return (string)this["OnQueueVolume_Device0"]; } set { this["OnQueueVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueVolume_Device1 { get { return (string)this["OnQueueVolume_Device1"]; } set { this["OnQueueVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnQueueVolume_Device2 { get { return (string)this["OnQueueVolume_Device2"]; } set { this["OnQueueVolume_Device2"] = value; } }

        /// <summary>
        /// This is the Training group, the last of the 11 states. It ends the 231 device settings
        /// with TrainingVolume_Device2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingBrightness_Device0 { get { return (string)this["TrainingBrightness_Device0"]; } set { this["TrainingBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingBrightness_Device1 { get { return (string)this["TrainingBrightness_Device1"]; } set { this["TrainingBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingBrightness_Device2 { get { return (string)this["TrainingBrightness_Device2"]; } set { this["TrainingBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingEnabled_Device0 { get { return (string)this["TrainingEnabled_Device0"]; } set { this["TrainingEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingEnabled_Device1 { get { return (string)this["TrainingEnabled_Device1"]; } set { this["TrainingEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingEnabled_Device2 { get { return (string)this["TrainingEnabled_Device2"]; } set { this["TrainingEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingFlashSpeed_Device0 { get { return (string)this["TrainingFlashSpeed_Device0"]; } set { this["TrainingFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingFlashSpeed_Device1 { get { return (string)this["TrainingFlashSpeed_Device1"]; } set { this["TrainingFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingFlashSpeed_Device2 { get { return (string)this["TrainingFlashSpeed_Device2"]; } set { this["TrainingFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingLight_Device0 { get { return (string)this["TrainingLight_Device0"]; } set { this["TrainingLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingLight_Device1 { get { return (string)this["TrainingLight_Device1"]; } set { this["TrainingLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingLight_Device2 { get { return (string)this["TrainingLight_Device2"]; } set { this["TrainingLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingRingMode_Device0 { get { return (string)this["TrainingRingMode_Device0"]; } set { this["TrainingRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingRingMode_Device1 { get { return (string)this["TrainingRingMode_Device1"]; } set { this["TrainingRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingRingMode_Device2 { get { return (string)this["TrainingRingMode_Device2"]; } set { this["TrainingRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingSound_Device0 { get { return (string)this["TrainingSound_Device0"]; } set { this["TrainingSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingSound_Device1 { get { return (string)this["TrainingSound_Device1"]; } set { this["TrainingSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingSound_Device2 { get { return (string)this["TrainingSound_Device2"]; } set { this["TrainingSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingVolume_Device0 { get { return (string)this["TrainingVolume_Device0"]; } set { this["TrainingVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingVolume_Device1 { get { return (string)this["TrainingVolume_Device1"]; } set { this["TrainingVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingVolume_Device2 { get { return (string)this["TrainingVolume_Device2"]; } set { this["TrainingVolume_Device2"] = value; } }
    }
}
