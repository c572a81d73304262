using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// CX cloud's stored settings (user.config): the light settings of each state for lights 0, 1 and 2
    /// (CxcloudApp.LoadStatusSettings reads them, CxcloudApp.SaveCustomLightSettings writes them) and the upgrade
    /// flag (MainConfigureForm.UpgradeSettings). The code gives no defaults: texts start empty.
    /// </summary>
    internal sealed partial class ConfigSettingsCxcloud : ApplicationSettingsBase
    {
        /// <summary>
        /// One instance serves the whole process, because the static initializer runs once for the
        /// type. Every reader and writer therefore shares the same in-memory values, and one Save
        /// writes them all. Synchronized marks this instance so its indexer locks on each get and
        /// set. It returns the same object it was given, which is why the cast back to
        /// ConfigSettingsCxcloud holds.
        /// </summary>
        private static ConfigSettingsCxcloud defaultInstance = (ConfigSettingsCxcloud)Synchronized(new ConfigSettingsCxcloud());

        /// <summary>
        /// Use Default rather than a new instance. A second instance loads its own copy from
        /// user.config, so values set on one are not seen by the other until it reloads. The values
        /// are grouped in user.config under this class's full name. The keys that share names with
        /// ConfigSettingsCjab (AvailableLight_Device0, OnCallVolume_Device2 and others) are stored
        /// apart, so the two classes never overwrite each other.
        /// </summary>
        public static ConfigSettingsCxcloud Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Reads true in any user.config that does not hold this setting yet. The default file
        /// provider keeps user.config in a folder per application version, so after a version
        /// change this reads true again. It stays true until false is written and Save is called on
        /// this instance; a false set without Save is lost at exit. Each indexer key in this class
        /// must equal its property name exactly, since settings are registered under property names
        /// and a mismatch throws SettingsPropertyNotFoundException on first use.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        /// <summary>
        /// From here on there are 147 text settings. Six states have seven attributes each (6 × 7 ×
        /// 3 lights = 126). InComingCall has six (6 × 3 = 18), and IncomingCallRingMode adds 3.
        /// Each name is built as state + attribute + "_Device" + light index, so "Busy" +
        /// "FlashSpeed" + "_Device" + "2" gives BusyFlashSpeed_Device2. The property name is also
        /// the key in user.config. Renaming a property leaves its stored value behind, and the new
        /// name reads "" until written.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }

        /// <summary>
        /// Every setting is stored as text, whatever it stands for: no type, range or format is
        /// enforced here, and any string is kept and read back as written. The empty default means
        /// a value reads "" rather than null until it is first written. Code turning these into
        /// other types therefore sees "" on a first run and after a version change. Setting a
        /// property changes only the in-memory value, and nothing reaches user.config until Save.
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

        /// <summary>
        /// RingMode is the seventh attribute of the Available, Busy, InComingChat, OnCall, OnChat
        /// and Unavailable blocks. The InComingCall block has no RingMode of its own.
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
        /// Busy has the same seven attributes for lights 0 to 2 as Available, with only the leading
        /// state in the name changed. ConfigSettingsCjab has no Busy state, so these keys exist
        /// only here.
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
        /// The InComingCall block has six attributes, with no RingMode among them. Indexing
        /// this["InComingCallRingMode_Device0"] throws SettingsPropertyNotFoundException. The ring
        /// mode for this state is IncomingCallRingMode_DeviceN further down, spelled with a
        /// lower-case c.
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
        /// InComingChat carries all seven attributes, its own RingMode included, unlike
        /// InComingCall above. Its names share the InComingC prefix with InComingCall, so only the
        /// word after InComing (Call or Chat) tells the two states apart.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatBrightness_Device0 { get { return (string)this["InComingChatBrightness_Device0"]; } set { this["InComingChatBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatBrightness_Device1 { get { return (string)this["InComingChatBrightness_Device1"]; } set { this["InComingChatBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatBrightness_Device2 { get { return (string)this["InComingChatBrightness_Device2"]; } set { this["InComingChatBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatEnabled_Device0 { get { return (string)this["InComingChatEnabled_Device0"]; } set { this["InComingChatEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatEnabled_Device1 { get { return (string)this["InComingChatEnabled_Device1"]; } set { this["InComingChatEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatEnabled_Device2 { get { return (string)this["InComingChatEnabled_Device2"]; } set { this["InComingChatEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatFlashSpeed_Device0 { get { return (string)this["InComingChatFlashSpeed_Device0"]; } set { this["InComingChatFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatFlashSpeed_Device1 { get { return (string)this["InComingChatFlashSpeed_Device1"]; } set { this["InComingChatFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatFlashSpeed_Device2 { get { return (string)this["InComingChatFlashSpeed_Device2"]; } set { this["InComingChatFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatLight_Device0 { get { return (string)this["InComingChatLight_Device0"]; } set { this["InComingChatLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatLight_Device1 { get { return (string)this["InComingChatLight_Device1"]; } set { this["InComingChatLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatLight_Device2 { get { return (string)this["InComingChatLight_Device2"]; } set { this["InComingChatLight_Device2"] = value; } }

        /// <summary>
        /// This ring mode belongs to the chat state. It is kept apart from IncomingCallRingMode
        /// below, and changing one leaves the other as it was.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatRingMode_Device0 { get { return (string)this["InComingChatRingMode_Device0"]; } set { this["InComingChatRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatRingMode_Device1 { get { return (string)this["InComingChatRingMode_Device1"]; } set { this["InComingChatRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatRingMode_Device2 { get { return (string)this["InComingChatRingMode_Device2"]; } set { this["InComingChatRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatSound_Device0 { get { return (string)this["InComingChatSound_Device0"]; } set { this["InComingChatSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatSound_Device1 { get { return (string)this["InComingChatSound_Device1"]; } set { this["InComingChatSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatSound_Device2 { get { return (string)this["InComingChatSound_Device2"]; } set { this["InComingChatSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatVolume_Device0 { get { return (string)this["InComingChatVolume_Device0"]; } set { this["InComingChatVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatVolume_Device1 { get { return (string)this["InComingChatVolume_Device1"]; } set { this["InComingChatVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingChatVolume_Device2 { get { return (string)this["InComingChatVolume_Device2"]; } set { this["InComingChatVolume_Device2"] = value; } }

        /// <summary>
        /// This ring mode belongs to the incoming-call state but sits outside the InComingCall
        /// block. It must be read and written by this exact name, since the InComingCall prefix of
        /// its siblings does not apply to it. Unlike ConfigSettingsCjab, this class has no
        /// caller-id option next to it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0 { get { return (string)this["IncomingCallRingMode_Device0"]; } set { this["IncomingCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1 { get { return (string)this["IncomingCallRingMode_Device1"]; } set { this["IncomingCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2 { get { return (string)this["IncomingCallRingMode_Device2"]; } set { this["IncomingCallRingMode_Device2"] = value; } }

        /// <summary>
        /// OnCall has all seven attributes for lights 0 to 2. Its names differ from OnChat's only
        /// in Call versus Chat.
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
        /// OnChat has all seven attributes for lights 0 to 2. It exists only in this class;
        /// ConfigSettingsCjab has no chat states.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatBrightness_Device0 { get { return (string)this["OnChatBrightness_Device0"]; } set { this["OnChatBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatBrightness_Device1 { get { return (string)this["OnChatBrightness_Device1"]; } set { this["OnChatBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatBrightness_Device2 { get { return (string)this["OnChatBrightness_Device2"]; } set { this["OnChatBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatEnabled_Device0 { get { return (string)this["OnChatEnabled_Device0"]; } set { this["OnChatEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatEnabled_Device1 { get { return (string)this["OnChatEnabled_Device1"]; } set { this["OnChatEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatEnabled_Device2 { get { return (string)this["OnChatEnabled_Device2"]; } set { this["OnChatEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatFlashSpeed_Device0 { get { return (string)this["OnChatFlashSpeed_Device0"]; } set { this["OnChatFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatFlashSpeed_Device1 { get { return (string)this["OnChatFlashSpeed_Device1"]; } set { this["OnChatFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatFlashSpeed_Device2 { get { return (string)this["OnChatFlashSpeed_Device2"]; } set { this["OnChatFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatLight_Device0 { get { return (string)this["OnChatLight_Device0"]; } set { this["OnChatLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatLight_Device1 { get { return (string)this["OnChatLight_Device1"]; } set { this["OnChatLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatLight_Device2 { get { return (string)this["OnChatLight_Device2"]; } set { this["OnChatLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatRingMode_Device0 { get { return (string)this["OnChatRingMode_Device0"]; } set { this["OnChatRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatRingMode_Device1 { get { return (string)this["OnChatRingMode_Device1"]; } set { this["OnChatRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatRingMode_Device2 { get { return (string)this["OnChatRingMode_Device2"]; } set { this["OnChatRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatSound_Device0 { get { return (string)this["OnChatSound_Device0"]; } set { this["OnChatSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatSound_Device1 { get { return (string)this["OnChatSound_Device1"]; } set { this["OnChatSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatSound_Device2 { get { return (string)this["OnChatSound_Device2"]; } set { this["OnChatSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatVolume_Device0 { get { return (string)this["OnChatVolume_Device0"]; } set { this["OnChatVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatVolume_Device1 { get { return (string)this["OnChatVolume_Device1"]; } set { this["OnChatVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnChatVolume_Device2 { get { return (string)this["OnChatVolume_Device2"]; } set { this["OnChatVolume_Device2"] = value; } }

        /// <summary>
        /// Each Unavailable name contains the matching Available name, so UnavailableLight_Device0
        /// contains AvailableLight_Device0. Only a match from the start of the name tells the two
        /// states apart. Unavailable has all seven attributes for lights 0 to 2 and is the last
        /// block of the class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableBrightness_Device0 { get { return (string)this["UnavailableBrightness_Device0"]; } set { this["UnavailableBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableBrightness_Device1 { get { return (string)this["UnavailableBrightness_Device1"]; } set { this["UnavailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableBrightness_Device2 { get { return (string)this["UnavailableBrightness_Device2"]; } set { this["UnavailableBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableEnabled_Device0 { get { return (string)this["UnavailableEnabled_Device0"]; } set { this["UnavailableEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableEnabled_Device1 { get { return (string)this["UnavailableEnabled_Device1"]; } set { this["UnavailableEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableEnabled_Device2 { get { return (string)this["UnavailableEnabled_Device2"]; } set { this["UnavailableEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableFlashSpeed_Device0 { get { return (string)this["UnavailableFlashSpeed_Device0"]; } set { this["UnavailableFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableFlashSpeed_Device1 { get { return (string)this["UnavailableFlashSpeed_Device1"]; } set { this["UnavailableFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableFlashSpeed_Device2 { get { return (string)this["UnavailableFlashSpeed_Device2"]; } set { this["UnavailableFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableLight_Device0 { get { return (string)this["UnavailableLight_Device0"]; } set { this["UnavailableLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableLight_Device1 { get { return (string)this["UnavailableLight_Device1"]; } set { this["UnavailableLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableLight_Device2 { get { return (string)this["UnavailableLight_Device2"]; } set { this["UnavailableLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableRingMode_Device0 { get { return (string)this["UnavailableRingMode_Device0"]; } set { this["UnavailableRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableRingMode_Device1 { get { return (string)this["UnavailableRingMode_Device1"]; } set { this["UnavailableRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableRingMode_Device2 { get { return (string)this["UnavailableRingMode_Device2"]; } set { this["UnavailableRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableSound_Device0 { get { return (string)this["UnavailableSound_Device0"]; } set { this["UnavailableSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableSound_Device1 { get { return (string)this["UnavailableSound_Device1"]; } set { this["UnavailableSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableSound_Device2 { get { return (string)this["UnavailableSound_Device2"]; } set { this["UnavailableSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableVolume_Device0 { get { return (string)this["UnavailableVolume_Device0"]; } set { this["UnavailableVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableVolume_Device1 { get { return (string)this["UnavailableVolume_Device1"]; } set { this["UnavailableVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnavailableVolume_Device2 { get { return (string)this["UnavailableVolume_Device2"]; } set { this["UnavailableVolume_Device2"] = value; } }
    }
}
