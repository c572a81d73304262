using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Skype (home) stored settings (user.config): the light settings of each state for lights 0, 1 and 2
    /// (SkypeForHomeApp.UpdateSettingsArrays reads them, SkypeForHomeApp.SaveDeviceSettings writes them) and the
    /// upgrade flag (MainConfigureForm.UpgradeSettings). The code gives no defaults: texts start empty.
    /// </summary>
    internal sealed partial class ConfigSettingsSfh : ApplicationSettingsBase
    {
        /// <summary>
        /// The single shared instance, created when the type is first used. Synchronized makes
        /// reads and writes of its values take a lock, so more than one thread can use it. Every
        /// reader and writer goes through this one object, so a value set in one place is seen
        /// everywhere, even before it is saved.
        /// </summary>
        private static ConfigSettingsSfh defaultInstance = (ConfigSettingsSfh)Synchronized(new ConfigSettingsSfh());

        /// <summary>
        /// Returns the same object on every call. Changes made through it stay in memory until Save
        /// is called on it, and they are gone if the program ends first.
        /// </summary>
        public static ConfigSettingsSfh Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The bool converter turns the "True" default into true, so a user.config that lacks this
        /// value, as a new one does, reads true. user.config is kept per program version, so a
        /// fresh version sees true here until the flag is cleared and saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            // The unboxing cast needs a bool to be stored. The "True" default puts one there
            // before anything is written.
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// Brightness of light 0 in the Available state. The indexer text must match the property
        /// name exactly. A mismatch throws SettingsPropertyNotFoundException on the first get or
        /// set. The empty default means a reader gets "" here, not null, until a value is saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }

        /// <summary>
        /// The suffix is the light index, 0, 1 or 2. Another light would need a new property in
        /// every group here, and matching changes wherever these are read or written.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }

        /// <summary>
        /// Enabled is kept as text, not as a bool. So it has no built-in off: until it is first
        /// saved it is an empty text, and whatever reads it must turn that into an on or off
        /// choice.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device0 { get { return (string)this["AvailableEnabled_Device0"]; } set { this["AvailableEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device1 { get { return (string)this["AvailableEnabled_Device1"]; } set { this["AvailableEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device2 { get { return (string)this["AvailableEnabled_Device2"]; } set { this["AvailableEnabled_Device2"] = value; } }

        /// <summary>
        /// Flash speed for the Available state. It is stored as a string, so turning it into a
        /// speed happens in the reader, and an empty text has to be covered there.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device0 { get { return (string)this["AvailableFlashSpeed_Device0"]; } set { this["AvailableFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device1 { get { return (string)this["AvailableFlashSpeed_Device1"]; } set { this["AvailableFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device2 { get { return (string)this["AvailableFlashSpeed_Device2"]; } set { this["AvailableFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// The property name is also the element name of the value in user.config. Renaming the
        /// property, or only its indexer text, leaves existing users with an empty value on the
        /// next run.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device0 { get { return (string)this["AvailableLight_Device0"]; } set { this["AvailableLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device1 { get { return (string)this["AvailableLight_Device1"]; } set { this["AvailableLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device2 { get { return (string)this["AvailableLight_Device2"]; } set { this["AvailableLight_Device2"] = value; } }

        /// <summary>
        /// Ring mode is held per light like every other field. A ring mode saved for light 0 is not
        /// shared with lights 1 and 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device0 { get { return (string)this["AvailableRingMode_Device0"]; } set { this["AvailableRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device1 { get { return (string)this["AvailableRingMode_Device1"]; } set { this["AvailableRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device2 { get { return (string)this["AvailableRingMode_Device2"]; } set { this["AvailableRingMode_Device2"] = value; } }

        /// <summary>
        /// User scope makes the value writable at run time and stores it per Windows user. An
        /// application-scoped setting would be read-only through this class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device0 { get { return (string)this["AvailableSound_Device0"]; } set { this["AvailableSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device1 { get { return (string)this["AvailableSound_Device1"]; } set { this["AvailableSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device2 { get { return (string)this["AvailableSound_Device2"]; } set { this["AvailableSound_Device2"] = value; } }

        /// <summary>
        /// Volume is stored as text for each light. Any range check on it belongs to the code that
        /// reads or writes it, since this property accepts any string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device0 { get { return (string)this["AvailableVolume_Device0"]; } set { this["AvailableVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device1 { get { return (string)this["AvailableVolume_Device1"]; } set { this["AvailableVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device2 { get { return (string)this["AvailableVolume_Device2"]; } set { this["AvailableVolume_Device2"] = value; } }

        /// <summary>
        /// The Away group has the same seven fields as the Available group. Each state here has its
        /// own full set of seven per light, so no state falls back on another's values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device0 { get { return (string)this["AwayBrightness_Device0"]; } set { this["AwayBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device1 { get { return (string)this["AwayBrightness_Device1"]; } set { this["AwayBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device2 { get { return (string)this["AwayBrightness_Device2"]; } set { this["AwayBrightness_Device2"] = value; } }

        /// <summary>
        /// Empty until written, like every Enabled text here. An empty value for Away is not the
        /// same stored value as one saved for Available.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device0 { get { return (string)this["AwayEnabled_Device0"]; } set { this["AwayEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device1 { get { return (string)this["AwayEnabled_Device1"]; } set { this["AwayEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device2 { get { return (string)this["AwayEnabled_Device2"]; } set { this["AwayEnabled_Device2"] = value; } }

        /// <summary>
        /// Away flash speed is a separate key for each light. Saving one light's value leaves the
        /// other two as they were.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device0 { get { return (string)this["AwayFlashSpeed_Device0"]; } set { this["AwayFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device1 { get { return (string)this["AwayFlashSpeed_Device1"]; } set { this["AwayFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device2 { get { return (string)this["AwayFlashSpeed_Device2"]; } set { this["AwayFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Renaming this property would orphan the saved Away light values in existing user.config
        /// files.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device0 { get { return (string)this["AwayLight_Device0"]; } set { this["AwayLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device1 { get { return (string)this["AwayLight_Device1"]; } set { this["AwayLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device2 { get { return (string)this["AwayLight_Device2"]; } set { this["AwayLight_Device2"] = value; } }

        /// <summary>
        /// The Away ring mode per light. The indexer text has to keep matching the property name,
        /// character for character.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device0 { get { return (string)this["AwayRingMode_Device0"]; } set { this["AwayRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device1 { get { return (string)this["AwayRingMode_Device1"]; } set { this["AwayRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device2 { get { return (string)this["AwayRingMode_Device2"]; } set { this["AwayRingMode_Device2"] = value; } }

        /// <summary>
        /// Away sound, per light. An empty text is what a user who never saved settings will get.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device0 { get { return (string)this["AwaySound_Device0"]; } set { this["AwaySound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device1 { get { return (string)this["AwaySound_Device1"]; } set { this["AwaySound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device2 { get { return (string)this["AwaySound_Device2"]; } set { this["AwaySound_Device2"] = value; } }

        /// <summary>
        /// Away volume, stored as a string like the rest, so no numeric range is held by this
        /// class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device0 { get { return (string)this["AwayVolume_Device0"]; } set { this["AwayVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device1 { get { return (string)this["AwayVolume_Device1"]; } set { this["AwayVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device2 { get { return (string)this["AwayVolume_Device2"]; } set { this["AwayVolume_Device2"] = value; } }

        /// <summary>
        /// DND settings, the same seven fields for lights 0 to 2. The key includes the upper-case
        /// DND exactly as written, and key matching is exact.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDBrightness_Device0 { get { return (string)this["DNDBrightness_Device0"]; } set { this["DNDBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDBrightness_Device1 { get { return (string)this["DNDBrightness_Device1"]; } set { this["DNDBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDBrightness_Device2 { get { return (string)this["DNDBrightness_Device2"]; } set { this["DNDBrightness_Device2"] = value; } }

        /// <summary>
        /// The DND enabled text for each light. The empty default applies until the writer stores a
        /// value and Save is called.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDEnabled_Device0 { get { return (string)this["DNDEnabled_Device0"]; } set { this["DNDEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDEnabled_Device1 { get { return (string)this["DNDEnabled_Device1"]; } set { this["DNDEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDEnabled_Device2 { get { return (string)this["DNDEnabled_Device2"]; } set { this["DNDEnabled_Device2"] = value; } }

        /// <summary>
        /// DND flash speed. The string type leaves parsing and any empty-text fallback to the
        /// reader.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDFlashSpeed_Device0 { get { return (string)this["DNDFlashSpeed_Device0"]; } set { this["DNDFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDFlashSpeed_Device1 { get { return (string)this["DNDFlashSpeed_Device1"]; } set { this["DNDFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDFlashSpeed_Device2 { get { return (string)this["DNDFlashSpeed_Device2"]; } set { this["DNDFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// DND light per light index. Changing the name loses what users have already saved under
        /// it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device0 { get { return (string)this["DNDLight_Device0"]; } set { this["DNDLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device1 { get { return (string)this["DNDLight_Device1"]; } set { this["DNDLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device2 { get { return (string)this["DNDLight_Device2"]; } set { this["DNDLight_Device2"] = value; } }

        /// <summary>
        /// DND ring mode. It is kept separately from the ring modes of the other states.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDRingMode_Device0 { get { return (string)this["DNDRingMode_Device0"]; } set { this["DNDRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDRingMode_Device1 { get { return (string)this["DNDRingMode_Device1"]; } set { this["DNDRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDRingMode_Device2 { get { return (string)this["DNDRingMode_Device2"]; } set { this["DNDRingMode_Device2"] = value; } }

        /// <summary>
        /// DND sound for each light. It starts as an empty text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDSound_Device0 { get { return (string)this["DNDSound_Device0"]; } set { this["DNDSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDSound_Device1 { get { return (string)this["DNDSound_Device1"]; } set { this["DNDSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDSound_Device2 { get { return (string)this["DNDSound_Device2"]; } set { this["DNDSound_Device2"] = value; } }

        /// <summary>
        /// DND volume. Any text is accepted here, so limits are kept, if at all, by the code around
        /// this class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDVolume_Device0 { get { return (string)this["DNDVolume_Device0"]; } set { this["DNDVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDVolume_Device1 { get { return (string)this["DNDVolume_Device1"]; } set { this["DNDVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDVolume_Device2 { get { return (string)this["DNDVolume_Device2"]; } set { this["DNDVolume_Device2"] = value; } }

        /// <summary>
        /// Incoming call group. These six fields use the spelling InComingCall, while the ring mode
        /// of this same state uses IncomingCall. Both spellings are live keys.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device0 { get { return (string)this["InComingCallBrightness_Device0"]; } set { this["InComingCallBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device1 { get { return (string)this["InComingCallBrightness_Device1"]; } set { this["InComingCallBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device2 { get { return (string)this["InComingCallBrightness_Device2"]; } set { this["InComingCallBrightness_Device2"] = value; } }

        /// <summary>
        /// Incoming call enabled, per light. An empty text until first saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device0 { get { return (string)this["InComingCallEnabled_Device0"]; } set { this["InComingCallEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device1 { get { return (string)this["InComingCallEnabled_Device1"]; } set { this["InComingCallEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device2 { get { return (string)this["InComingCallEnabled_Device2"]; } set { this["InComingCallEnabled_Device2"] = value; } }

        /// <summary>
        /// Incoming call flash speed. A separate key for each of the three lights.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device0 { get { return (string)this["InComingCallFlashSpeed_Device0"]; } set { this["InComingCallFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device1 { get { return (string)this["InComingCallFlashSpeed_Device1"]; } set { this["InComingCallFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device2 { get { return (string)this["InComingCallFlashSpeed_Device2"]; } set { this["InComingCallFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Incoming call light. The exact spelling, capital C included, is part of the key in
        /// user.config.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device0 { get { return (string)this["InComingCallLight_Device0"]; } set { this["InComingCallLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device1 { get { return (string)this["InComingCallLight_Device1"]; } set { this["InComingCallLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device2 { get { return (string)this["InComingCallLight_Device2"]; } set { this["InComingCallLight_Device2"] = value; } }

        /// <summary>
        /// Incoming call sound per light. The ring mode for this state is three properties further
        /// down, under the Incoming spelling.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device0 { get { return (string)this["InComingCallSound_Device0"]; } set { this["InComingCallSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device1 { get { return (string)this["InComingCallSound_Device1"]; } set { this["InComingCallSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device2 { get { return (string)this["InComingCallSound_Device2"]; } set { this["InComingCallSound_Device2"] = value; } }

        /// <summary>
        /// Incoming call volume. It is stored as a string, like every per-light field in this
        /// class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device0 { get { return (string)this["InComingCallVolume_Device0"]; } set { this["InComingCallVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device1 { get { return (string)this["InComingCallVolume_Device1"]; } set { this["InComingCallVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device2 { get { return (string)this["InComingCallVolume_Device2"]; } set { this["InComingCallVolume_Device2"] = value; } }

        /// <summary>
        /// Incoming IM group, all seven fields. The properties are in ordinal name order, where
        /// upper-case C sorts before lower-case c. That is why IncomingCallRingMode comes after
        /// this group. The order has no effect on loading or saving.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMBrightness_Device0 { get { return (string)this["InComingIMBrightness_Device0"]; } set { this["InComingIMBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMBrightness_Device1 { get { return (string)this["InComingIMBrightness_Device1"]; } set { this["InComingIMBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMBrightness_Device2 { get { return (string)this["InComingIMBrightness_Device2"]; } set { this["InComingIMBrightness_Device2"] = value; } }

        /// <summary>
        /// Incoming IM enabled text per light. It starts empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMEnabled_Device0 { get { return (string)this["InComingIMEnabled_Device0"]; } set { this["InComingIMEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMEnabled_Device1 { get { return (string)this["InComingIMEnabled_Device1"]; } set { this["InComingIMEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMEnabled_Device2 { get { return (string)this["InComingIMEnabled_Device2"]; } set { this["InComingIMEnabled_Device2"] = value; } }

        /// <summary>
        /// Incoming IM flash speed. The empty default has to be handled wherever it is turned into
        /// a speed.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMFlashSpeed_Device0 { get { return (string)this["InComingIMFlashSpeed_Device0"]; } set { this["InComingIMFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMFlashSpeed_Device1 { get { return (string)this["InComingIMFlashSpeed_Device1"]; } set { this["InComingIMFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMFlashSpeed_Device2 { get { return (string)this["InComingIMFlashSpeed_Device2"]; } set { this["InComingIMFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Incoming IM light for lights 0, 1 and 2. Renaming this property drops the stored values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMLight_Device0 { get { return (string)this["InComingIMLight_Device0"]; } set { this["InComingIMLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMLight_Device1 { get { return (string)this["InComingIMLight_Device1"]; } set { this["InComingIMLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMLight_Device2 { get { return (string)this["InComingIMLight_Device2"]; } set { this["InComingIMLight_Device2"] = value; } }

        /// <summary>
        /// Incoming IM ring mode. Unlike incoming call, this state's ring mode uses the InComing
        /// spelling like its other fields.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMRingMode_Device0 { get { return (string)this["InComingIMRingMode_Device0"]; } set { this["InComingIMRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMRingMode_Device1 { get { return (string)this["InComingIMRingMode_Device1"]; } set { this["InComingIMRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMRingMode_Device2 { get { return (string)this["InComingIMRingMode_Device2"]; } set { this["InComingIMRingMode_Device2"] = value; } }

        /// <summary>
        /// Incoming IM sound. A separate key for each light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMSound_Device0 { get { return (string)this["InComingIMSound_Device0"]; } set { this["InComingIMSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMSound_Device1 { get { return (string)this["InComingIMSound_Device1"]; } set { this["InComingIMSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMSound_Device2 { get { return (string)this["InComingIMSound_Device2"]; } set { this["InComingIMSound_Device2"] = value; } }

        /// <summary>
        /// Incoming IM volume, any text, empty until saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMVolume_Device0 { get { return (string)this["InComingIMVolume_Device0"]; } set { this["InComingIMVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMVolume_Device1 { get { return (string)this["InComingIMVolume_Device1"]; } set { this["InComingIMVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMVolume_Device2 { get { return (string)this["InComingIMVolume_Device2"]; } set { this["InComingIMVolume_Device2"] = value; } }

        /// <summary>
        /// Spelled IncomingCall, not InComingCall like the other fields of this state. Keys are
        /// matched exactly, so both the property name and the indexer text must keep this spelling,
        /// or the values already saved under it are no longer found.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0 { get { return (string)this["IncomingCallRingMode_Device0"]; } set { this["IncomingCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1 { get { return (string)this["IncomingCallRingMode_Device1"]; } set { this["IncomingCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2 { get { return (string)this["IncomingCallRingMode_Device2"]; } set { this["IncomingCallRingMode_Device2"] = value; } }

        /// <summary>
        /// On-call group, the same seven fields for each light. It is the last state in name order.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device0 { get { return (string)this["OnCallBrightness_Device0"]; } set { this["OnCallBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device1 { get { return (string)this["OnCallBrightness_Device1"]; } set { this["OnCallBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device2 { get { return (string)this["OnCallBrightness_Device2"]; } set { this["OnCallBrightness_Device2"] = value; } }

        /// <summary>
        /// On-call enabled, per light. An empty text until the writer stores a value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device0 { get { return (string)this["OnCallEnabled_Device0"]; } set { this["OnCallEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device1 { get { return (string)this["OnCallEnabled_Device1"]; } set { this["OnCallEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device2 { get { return (string)this["OnCallEnabled_Device2"]; } set { this["OnCallEnabled_Device2"] = value; } }

        /// <summary>
        /// On-call flash speed. It is parsed, if at all, by the reader.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device0 { get { return (string)this["OnCallFlashSpeed_Device0"]; } set { this["OnCallFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device1 { get { return (string)this["OnCallFlashSpeed_Device1"]; } set { this["OnCallFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device2 { get { return (string)this["OnCallFlashSpeed_Device2"]; } set { this["OnCallFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// On-call light for each of the three lights. The key is the property name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device0 { get { return (string)this["OnCallLight_Device0"]; } set { this["OnCallLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device1 { get { return (string)this["OnCallLight_Device1"]; } set { this["OnCallLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device2 { get { return (string)this["OnCallLight_Device2"]; } set { this["OnCallLight_Device2"] = value; } }

        /// <summary>
        /// On-call ring mode. It is kept apart from the incoming call ring mode.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallRingMode_Device0 { get { return (string)this["OnCallRingMode_Device0"]; } set { this["OnCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallRingMode_Device1 { get { return (string)this["OnCallRingMode_Device1"]; } set { this["OnCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallRingMode_Device2 { get { return (string)this["OnCallRingMode_Device2"]; } set { this["OnCallRingMode_Device2"] = value; } }

        /// <summary>
        /// On-call sound, per light, with an empty default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device0 { get { return (string)this["OnCallSound_Device0"]; } set { this["OnCallSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device1 { get { return (string)this["OnCallSound_Device1"]; } set { this["OnCallSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device2 { get { return (string)this["OnCallSound_Device2"]; } set { this["OnCallSound_Device2"] = value; } }

        /// <summary>
        /// On-call volume. The last per-light field. Like the others, it is an unchecked string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device0 { get { return (string)this["OnCallVolume_Device0"]; } set { this["OnCallVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device1 { get { return (string)this["OnCallVolume_Device1"]; } set { this["OnCallVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device2 { get { return (string)this["OnCallVolume_Device2"]; } set { this["OnCallVolume_Device2"] = value; } }
    }
}
