using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// BroadSoft's stored settings (user.config): the light settings of each state for lights 0, 1 and 2
    /// (BroadsoftApp.UpdatePresenceSettings reads them, BroadsoftApp.SaveColorSettings writes them) and the
    /// upgrade flag (MainConfigureForm.UpgradeSettings). The code gives no defaults: texts start empty.
    /// </summary>
    internal sealed partial class ConfigSettingsBsoft : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks the instance so that each single read or write through the indexer is
        /// thread-safe. The cast relies on it returning the same object rather than a wrapper. Only
        /// single gets and sets are covered. Reading or writing the seven values of one light takes
        /// several separate steps, and another thread may change some of them in between.
        /// </summary>
        private static ConfigSettingsBsoft defaultInstance = (ConfigSettingsBsoft)Synchronized(new ConfigSettingsBsoft());

        /// <summary>
        /// Every caller gets this one shared instance. A value set through it is seen by all
        /// callers at once, before any Save. A Save or Reload likewise covers every setting for all
        /// of them together.
        /// </summary>
        public static ConfigSettingsBsoft Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Where BroadsoftApp's CommunicatorClient finds the local client (MainConfigureForm.BroadsoftPlatformChosen):
        /// the stand-in on this machine (stubs/LocalUcClient). An application setting (TalveVo.exe.config), so no
        /// save of the user's settings touches it.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://localhost:5506")]
        public string CommunicatorClientUrl
        {
            // There is no setter. An application-scoped value comes from the application's config
            // file and is not written when user settings are saved, so changing the address means
            // editing that file.
            get { return (string)this["CommunicatorClientUrl"]; }
        }

        /// <summary>
        /// A user store with no entry for this reads the default True. So does the fresh, empty
        /// store that the local settings provider starts when the application version changes.
        /// Setting this to False only lasts into later starts once the settings are saved;
        /// otherwise the upgrade step sees True on every start.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        /// <summary>
        /// Every light setting below is text, even where it holds a number or a flag. Each getter's
        /// key string must equal its property name, because ApplicationSettingsBase registers
        /// settings under the property names and the indexer finds them by that text. Renaming a
        /// property without its key makes the getter throw. Renaming both loses the values already
        /// saved under the old name. A value that was never set and saved reads as the empty
        /// DefaultSettingValue, so callers must handle that before parsing.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }

        /// <summary>
        /// Enabled is kept as text, not bool, so what counts as on is decided by whoever parses it.
        /// The empty default is neither "True" nor "False", and bool.Parse throws FormatException
        /// on it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device0 { get { return (string)this["AvailableEnabled_Device0"]; } set { this["AvailableEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device1 { get { return (string)this["AvailableEnabled_Device1"]; } set { this["AvailableEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device2 { get { return (string)this["AvailableEnabled_Device2"]; } set { this["AvailableEnabled_Device2"] = value; } }

        /// <summary>
        /// FlashSpeed, like Brightness and Volume, is stored as text. Parsing the empty default as
        /// a number with int.Parse throws FormatException, so an untouched light needs a fallback
        /// value where it is read.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device0 { get { return (string)this["AvailableFlashSpeed_Device0"]; } set { this["AvailableFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device1 { get { return (string)this["AvailableFlashSpeed_Device1"]; } set { this["AvailableFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device2 { get { return (string)this["AvailableFlashSpeed_Device2"]; } set { this["AvailableFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Light holds the chosen light setting for the state as text. Like the rest, it starts
        /// empty until BroadsoftApp.SaveColorSettings writes it and the settings are saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device0 { get { return (string)this["AvailableLight_Device0"]; } set { this["AvailableLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device1 { get { return (string)this["AvailableLight_Device1"]; } set { this["AvailableLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device2 { get { return (string)this["AvailableLight_Device2"]; } set { this["AvailableLight_Device2"] = value; } }

        /// <summary>
        /// RingMode, Sound and Volume are kept per light, just like the visual settings. Each of
        /// the three lights can therefore differ for the same state, and each needs its own value
        /// saved.
        /// </summary>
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

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device0 { get { return (string)this["AvailableVolume_Device0"]; } set { this["AvailableVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device1 { get { return (string)this["AvailableVolume_Device1"]; } set { this["AvailableVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device2 { get { return (string)this["AvailableVolume_Device2"]; } set { this["AvailableVolume_Device2"] = value; } }

        /// <summary>
        /// Away repeats the seven settings of Available (Brightness, Enabled, FlashSpeed, Light,
        /// RingMode, Sound, Volume) for the same three lights. Every state below follows the same
        /// pattern, so adding a fourth light means seven new properties in each of the six states,
        /// 42 in all.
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

        /// <summary>
        /// BusyInCall is a state of its own, not a variant of Busy. Its seven settings per light
        /// are stored apart from the Busy ones, and nothing in this class fills an empty BusyInCall
        /// value from the matching Busy value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallBrightness_Device0 { get { return (string)this["BusyInCallBrightness_Device0"]; } set { this["BusyInCallBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallBrightness_Device1 { get { return (string)this["BusyInCallBrightness_Device1"]; } set { this["BusyInCallBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallBrightness_Device2 { get { return (string)this["BusyInCallBrightness_Device2"]; } set { this["BusyInCallBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallEnabled_Device0 { get { return (string)this["BusyInCallEnabled_Device0"]; } set { this["BusyInCallEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallEnabled_Device1 { get { return (string)this["BusyInCallEnabled_Device1"]; } set { this["BusyInCallEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallEnabled_Device2 { get { return (string)this["BusyInCallEnabled_Device2"]; } set { this["BusyInCallEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallFlashSpeed_Device0 { get { return (string)this["BusyInCallFlashSpeed_Device0"]; } set { this["BusyInCallFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallFlashSpeed_Device1 { get { return (string)this["BusyInCallFlashSpeed_Device1"]; } set { this["BusyInCallFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallFlashSpeed_Device2 { get { return (string)this["BusyInCallFlashSpeed_Device2"]; } set { this["BusyInCallFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallLight_Device0 { get { return (string)this["BusyInCallLight_Device0"]; } set { this["BusyInCallLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallLight_Device1 { get { return (string)this["BusyInCallLight_Device1"]; } set { this["BusyInCallLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallLight_Device2 { get { return (string)this["BusyInCallLight_Device2"]; } set { this["BusyInCallLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallRingMode_Device0 { get { return (string)this["BusyInCallRingMode_Device0"]; } set { this["BusyInCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallRingMode_Device1 { get { return (string)this["BusyInCallRingMode_Device1"]; } set { this["BusyInCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallRingMode_Device2 { get { return (string)this["BusyInCallRingMode_Device2"]; } set { this["BusyInCallRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallSound_Device0 { get { return (string)this["BusyInCallSound_Device0"]; } set { this["BusyInCallSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallSound_Device1 { get { return (string)this["BusyInCallSound_Device1"]; } set { this["BusyInCallSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallSound_Device2 { get { return (string)this["BusyInCallSound_Device2"]; } set { this["BusyInCallSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallVolume_Device0 { get { return (string)this["BusyInCallVolume_Device0"]; } set { this["BusyInCallVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallVolume_Device1 { get { return (string)this["BusyInCallVolume_Device1"]; } set { this["BusyInCallVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyInCallVolume_Device2 { get { return (string)this["BusyInCallVolume_Device2"]; } set { this["BusyInCallVolume_Device2"] = value; } }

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
        /// This state's ring modes are not in this run. They sit below as IncomingCallRingMode,
        /// spelled differently, and so they sort after every InComingCall name.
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
        /// Unlike the InComingCall settings above, this group is spelled "Incoming" with a
        /// lower-case c, in the property name and in the key string alike. Settings are stored and
        /// looked up by exact name. Making the spelling match the other groups would leave values
        /// already saved under this name unread, and all three ring modes would come back empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0 { get { return (string)this["IncomingCallRingMode_Device0"]; } set { this["IncomingCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1 { get { return (string)this["IncomingCallRingMode_Device1"]; } set { this["IncomingCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2 { get { return (string)this["IncomingCallRingMode_Device2"]; } set { this["IncomingCallRingMode_Device2"] = value; } }

        /// <summary>
        /// OnCall likewise keeps its own seven values per light, separate from both BusyInCall and
        /// InComingCall. A light set up for one of these states therefore stays empty in the others
        /// until they are saved too.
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
