using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Slack's stored settings (user.config): the light settings of each state for lights 0, 1 and 2
    /// (SlackApp.UpdateSlackAppParams reads them, SlackApp.SaveSettings writes them), the custom status
    /// list, the DND mode and the alert-till-read flag, and the upgrade flag (MainConfigureForm.UpgradeSettings).
    /// The code gives no defaults: texts start empty, flags off.
    /// </summary>
    internal sealed partial class ConfigSettingsSlack : ApplicationSettingsBase
    {
        /// <summary>
        /// A separate instance from ConfigSettingsSfh.Default, created on first use and wrapped by
        /// Synchronized so that access to its values is locked. Saving one of the two classes never
        /// writes the other's values.
        /// </summary>
        private static ConfigSettingsSlack defaultInstance = (ConfigSettingsSlack)Synchronized(new ConfigSettingsSlack());

        /// <summary>
        /// Every use gets this one object. Values set through it are kept only in memory until Save
        /// is called on it.
        /// </summary>
        public static ConfigSettingsSlack Default
        {
            // No lazy creation happens here. The static field is already set when the type is
            // first touched.
            get { return defaultInstance; }
        }

        /// <summary>
        /// The same key as in ConfigSettingsSfh, but kept apart. Each settings class is stored in
        /// its own section of user.config, named after the class, so clearing one UpgradeRequired
        /// leaves the other true. The "True" default is what a new user.config reads.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        /// <summary>
        /// Active state, light 0 brightness. This class has an Active group where the Sfh class has
        /// Available. The indexer text must equal the property name, or
        /// SettingsPropertyNotFoundException is thrown on use.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveBrightness_Device0 { get { return (string)this["ActiveBrightness_Device0"]; } set { this["ActiveBrightness_Device0"] = value; } }

        /// <summary>
        /// The Device suffix is the light index. Each state has one property per light, 0 to 2, for
        /// each field.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveBrightness_Device1 { get { return (string)this["ActiveBrightness_Device1"]; } set { this["ActiveBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveBrightness_Device2 { get { return (string)this["ActiveBrightness_Device2"]; } set { this["ActiveBrightness_Device2"] = value; } }

        /// <summary>
        /// Enabled is stored as text, so there is no false default. A user who never saved settings
        /// gets an empty text, and the reader has to decide what that means.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveEnabled_Device0 { get { return (string)this["ActiveEnabled_Device0"]; } set { this["ActiveEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveEnabled_Device1 { get { return (string)this["ActiveEnabled_Device1"]; } set { this["ActiveEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveEnabled_Device2 { get { return (string)this["ActiveEnabled_Device2"]; } set { this["ActiveEnabled_Device2"] = value; } }

        /// <summary>
        /// Active flash speed is kept as a string. Parsing and any fallback for an empty or
        /// unreadable text happen outside this class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveFlashSpeed_Device0 { get { return (string)this["ActiveFlashSpeed_Device0"]; } set { this["ActiveFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveFlashSpeed_Device1 { get { return (string)this["ActiveFlashSpeed_Device1"]; } set { this["ActiveFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveFlashSpeed_Device2 { get { return (string)this["ActiveFlashSpeed_Device2"]; } set { this["ActiveFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// The property name is also the element name in user.config. Renaming it makes previously
        /// saved Active light values unreachable.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveLight_Device0 { get { return (string)this["ActiveLight_Device0"]; } set { this["ActiveLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveLight_Device1 { get { return (string)this["ActiveLight_Device1"]; } set { this["ActiveLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveLight_Device2 { get { return (string)this["ActiveLight_Device2"]; } set { this["ActiveLight_Device2"] = value; } }

        /// <summary>
        /// Active ring mode is held per light. Light 0's value is not shared with lights 1 and 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveRingMode_Device0 { get { return (string)this["ActiveRingMode_Device0"]; } set { this["ActiveRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveRingMode_Device1 { get { return (string)this["ActiveRingMode_Device1"]; } set { this["ActiveRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveRingMode_Device2 { get { return (string)this["ActiveRingMode_Device2"]; } set { this["ActiveRingMode_Device2"] = value; } }

        /// <summary>
        /// User-scoped, so it is writable at run time and stored per Windows user. An
        /// application-scoped setting would be read-only here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveSound_Device0 { get { return (string)this["ActiveSound_Device0"]; } set { this["ActiveSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveSound_Device1 { get { return (string)this["ActiveSound_Device1"]; } set { this["ActiveSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveSound_Device2 { get { return (string)this["ActiveSound_Device2"]; } set { this["ActiveSound_Device2"] = value; } }

        /// <summary>
        /// Active volume per light. This class keeps no range for it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveVolume_Device0 { get { return (string)this["ActiveVolume_Device0"]; } set { this["ActiveVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveVolume_Device1 { get { return (string)this["ActiveVolume_Device1"]; } set { this["ActiveVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveVolume_Device2 { get { return (string)this["ActiveVolume_Device2"]; } set { this["ActiveVolume_Device2"] = value; } }

        /// <summary>
        /// Away group for Slack. These keys share names with the Away keys of ConfigSettingsSfh but
        /// live in this class's own section, so the two never overwrite each other.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device0 { get { return (string)this["AwayBrightness_Device0"]; } set { this["AwayBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device1 { get { return (string)this["AwayBrightness_Device1"]; } set { this["AwayBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayBrightness_Device2 { get { return (string)this["AwayBrightness_Device2"]; } set { this["AwayBrightness_Device2"] = value; } }

        /// <summary>
        /// Away enabled, per light. Empty until first saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device0 { get { return (string)this["AwayEnabled_Device0"]; } set { this["AwayEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device1 { get { return (string)this["AwayEnabled_Device1"]; } set { this["AwayEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayEnabled_Device2 { get { return (string)this["AwayEnabled_Device2"]; } set { this["AwayEnabled_Device2"] = value; } }

        /// <summary>
        /// Away flash speed. A separate key for each of the three lights.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device0 { get { return (string)this["AwayFlashSpeed_Device0"]; } set { this["AwayFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device1 { get { return (string)this["AwayFlashSpeed_Device1"]; } set { this["AwayFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayFlashSpeed_Device2 { get { return (string)this["AwayFlashSpeed_Device2"]; } set { this["AwayFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Away light. Renaming the property loses stored values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device0 { get { return (string)this["AwayLight_Device0"]; } set { this["AwayLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device1 { get { return (string)this["AwayLight_Device1"]; } set { this["AwayLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device2 { get { return (string)this["AwayLight_Device2"]; } set { this["AwayLight_Device2"] = value; } }

        /// <summary>
        /// Away ring mode per light. The key text and the property name must stay identical.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device0 { get { return (string)this["AwayRingMode_Device0"]; } set { this["AwayRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device1 { get { return (string)this["AwayRingMode_Device1"]; } set { this["AwayRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayRingMode_Device2 { get { return (string)this["AwayRingMode_Device2"]; } set { this["AwayRingMode_Device2"] = value; } }

        /// <summary>
        /// Away sound. An empty text before any save.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device0 { get { return (string)this["AwaySound_Device0"]; } set { this["AwaySound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device1 { get { return (string)this["AwaySound_Device1"]; } set { this["AwaySound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwaySound_Device2 { get { return (string)this["AwaySound_Device2"]; } set { this["AwaySound_Device2"] = value; } }

        /// <summary>
        /// Away volume, stored as an unchecked string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device0 { get { return (string)this["AwayVolume_Device0"]; } set { this["AwayVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device1 { get { return (string)this["AwayVolume_Device1"]; } set { this["AwayVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayVolume_Device2 { get { return (string)this["AwayVolume_Device2"]; } set { this["AwayVolume_Device2"] = value; } }

        /// <summary>
        /// The first of five numbered custom status groups. Each has eight fields per light: the
        /// usual seven plus StatusBusy.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Brightness_Device0 { get { return (string)this["CustomStatus1Brightness_Device0"]; } set { this["CustomStatus1Brightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Brightness_Device1 { get { return (string)this["CustomStatus1Brightness_Device1"]; } set { this["CustomStatus1Brightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Brightness_Device2 { get { return (string)this["CustomStatus1Brightness_Device2"]; } set { this["CustomStatus1Brightness_Device2"] = value; } }

        /// <summary>
        /// Custom status 1 enabled text per light. It starts empty, like every text here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Enabled_Device0 { get { return (string)this["CustomStatus1Enabled_Device0"]; } set { this["CustomStatus1Enabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Enabled_Device1 { get { return (string)this["CustomStatus1Enabled_Device1"]; } set { this["CustomStatus1Enabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Enabled_Device2 { get { return (string)this["CustomStatus1Enabled_Device2"]; } set { this["CustomStatus1Enabled_Device2"] = value; } }

        /// <summary>
        /// Custom status 1 flash speed. Parsing an empty or odd text is left to the reader.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1FlashSpeed_Device0 { get { return (string)this["CustomStatus1FlashSpeed_Device0"]; } set { this["CustomStatus1FlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1FlashSpeed_Device1 { get { return (string)this["CustomStatus1FlashSpeed_Device1"]; } set { this["CustomStatus1FlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1FlashSpeed_Device2 { get { return (string)this["CustomStatus1FlashSpeed_Device2"]; } set { this["CustomStatus1FlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Custom status 1 light for lights 0, 1 and 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Light_Device0 { get { return (string)this["CustomStatus1Light_Device0"]; } set { this["CustomStatus1Light_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Light_Device1 { get { return (string)this["CustomStatus1Light_Device1"]; } set { this["CustomStatus1Light_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Light_Device2 { get { return (string)this["CustomStatus1Light_Device2"]; } set { this["CustomStatus1Light_Device2"] = value; } }

        /// <summary>
        /// Custom status 1 ring mode. It is separate from the ring modes of the fixed states.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1RingMode_Device0 { get { return (string)this["CustomStatus1RingMode_Device0"]; } set { this["CustomStatus1RingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1RingMode_Device1 { get { return (string)this["CustomStatus1RingMode_Device1"]; } set { this["CustomStatus1RingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1RingMode_Device2 { get { return (string)this["CustomStatus1RingMode_Device2"]; } set { this["CustomStatus1RingMode_Device2"] = value; } }

        /// <summary>
        /// Custom status 1 sound, per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Sound_Device0 { get { return (string)this["CustomStatus1Sound_Device0"]; } set { this["CustomStatus1Sound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Sound_Device1 { get { return (string)this["CustomStatus1Sound_Device1"]; } set { this["CustomStatus1Sound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Sound_Device2 { get { return (string)this["CustomStatus1Sound_Device2"]; } set { this["CustomStatus1Sound_Device2"] = value; } }

        /// <summary>
        /// Only the custom status groups carry StatusBusy. The fixed states have no such field, so
        /// code walking every state must not expect one there. Like the others, it is text with an
        /// empty default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1StatusBusy_Device0 { get { return (string)this["CustomStatus1StatusBusy_Device0"]; } set { this["CustomStatus1StatusBusy_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1StatusBusy_Device1 { get { return (string)this["CustomStatus1StatusBusy_Device1"]; } set { this["CustomStatus1StatusBusy_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1StatusBusy_Device2 { get { return (string)this["CustomStatus1StatusBusy_Device2"]; } set { this["CustomStatus1StatusBusy_Device2"] = value; } }

        /// <summary>
        /// Custom status 1 volume per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Volume_Device0 { get { return (string)this["CustomStatus1Volume_Device0"]; } set { this["CustomStatus1Volume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Volume_Device1 { get { return (string)this["CustomStatus1Volume_Device1"]; } set { this["CustomStatus1Volume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus1Volume_Device2 { get { return (string)this["CustomStatus1Volume_Device2"]; } set { this["CustomStatus1Volume_Device2"] = value; } }

        /// <summary>
        /// Custom status 2, with the same eight fields per light as group 1. The digit is part of
        /// every key, so groups never share stored values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Brightness_Device0 { get { return (string)this["CustomStatus2Brightness_Device0"]; } set { this["CustomStatus2Brightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Brightness_Device1 { get { return (string)this["CustomStatus2Brightness_Device1"]; } set { this["CustomStatus2Brightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Brightness_Device2 { get { return (string)this["CustomStatus2Brightness_Device2"]; } set { this["CustomStatus2Brightness_Device2"] = value; } }

        /// <summary>
        /// Custom status 2 enabled text. Empty until saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Enabled_Device0 { get { return (string)this["CustomStatus2Enabled_Device0"]; } set { this["CustomStatus2Enabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Enabled_Device1 { get { return (string)this["CustomStatus2Enabled_Device1"]; } set { this["CustomStatus2Enabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Enabled_Device2 { get { return (string)this["CustomStatus2Enabled_Device2"]; } set { this["CustomStatus2Enabled_Device2"] = value; } }

        /// <summary>
        /// Custom status 2 flash speed, kept as a string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2FlashSpeed_Device0 { get { return (string)this["CustomStatus2FlashSpeed_Device0"]; } set { this["CustomStatus2FlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2FlashSpeed_Device1 { get { return (string)this["CustomStatus2FlashSpeed_Device1"]; } set { this["CustomStatus2FlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2FlashSpeed_Device2 { get { return (string)this["CustomStatus2FlashSpeed_Device2"]; } set { this["CustomStatus2FlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Custom status 2 light. Renaming it orphans saved values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Light_Device0 { get { return (string)this["CustomStatus2Light_Device0"]; } set { this["CustomStatus2Light_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Light_Device1 { get { return (string)this["CustomStatus2Light_Device1"]; } set { this["CustomStatus2Light_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Light_Device2 { get { return (string)this["CustomStatus2Light_Device2"]; } set { this["CustomStatus2Light_Device2"] = value; } }

        /// <summary>
        /// Custom status 2 ring mode per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2RingMode_Device0 { get { return (string)this["CustomStatus2RingMode_Device0"]; } set { this["CustomStatus2RingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2RingMode_Device1 { get { return (string)this["CustomStatus2RingMode_Device1"]; } set { this["CustomStatus2RingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2RingMode_Device2 { get { return (string)this["CustomStatus2RingMode_Device2"]; } set { this["CustomStatus2RingMode_Device2"] = value; } }

        /// <summary>
        /// Custom status 2 sound. A separate key for each light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Sound_Device0 { get { return (string)this["CustomStatus2Sound_Device0"]; } set { this["CustomStatus2Sound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Sound_Device1 { get { return (string)this["CustomStatus2Sound_Device1"]; } set { this["CustomStatus2Sound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Sound_Device2 { get { return (string)this["CustomStatus2Sound_Device2"]; } set { this["CustomStatus2Sound_Device2"] = value; } }

        /// <summary>
        /// StatusBusy for custom status 2. A text with an empty default, not a bool.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2StatusBusy_Device0 { get { return (string)this["CustomStatus2StatusBusy_Device0"]; } set { this["CustomStatus2StatusBusy_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2StatusBusy_Device1 { get { return (string)this["CustomStatus2StatusBusy_Device1"]; } set { this["CustomStatus2StatusBusy_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2StatusBusy_Device2 { get { return (string)this["CustomStatus2StatusBusy_Device2"]; } set { this["CustomStatus2StatusBusy_Device2"] = value; } }

        /// <summary>
        /// Custom status 2 volume, with no range kept here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Volume_Device0 { get { return (string)this["CustomStatus2Volume_Device0"]; } set { this["CustomStatus2Volume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Volume_Device1 { get { return (string)this["CustomStatus2Volume_Device1"]; } set { this["CustomStatus2Volume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus2Volume_Device2 { get { return (string)this["CustomStatus2Volume_Device2"]; } set { this["CustomStatus2Volume_Device2"] = value; } }

        /// <summary>
        /// Custom status 3 group: eight fields for each of the three lights.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Brightness_Device0 { get { return (string)this["CustomStatus3Brightness_Device0"]; } set { this["CustomStatus3Brightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Brightness_Device1 { get { return (string)this["CustomStatus3Brightness_Device1"]; } set { this["CustomStatus3Brightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Brightness_Device2 { get { return (string)this["CustomStatus3Brightness_Device2"]; } set { this["CustomStatus3Brightness_Device2"] = value; } }

        /// <summary>
        /// Custom status 3 enabled, per light, starting empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Enabled_Device0 { get { return (string)this["CustomStatus3Enabled_Device0"]; } set { this["CustomStatus3Enabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Enabled_Device1 { get { return (string)this["CustomStatus3Enabled_Device1"]; } set { this["CustomStatus3Enabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Enabled_Device2 { get { return (string)this["CustomStatus3Enabled_Device2"]; } set { this["CustomStatus3Enabled_Device2"] = value; } }

        /// <summary>
        /// Custom status 3 flash speed. The reader does the parsing.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3FlashSpeed_Device0 { get { return (string)this["CustomStatus3FlashSpeed_Device0"]; } set { this["CustomStatus3FlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3FlashSpeed_Device1 { get { return (string)this["CustomStatus3FlashSpeed_Device1"]; } set { this["CustomStatus3FlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3FlashSpeed_Device2 { get { return (string)this["CustomStatus3FlashSpeed_Device2"]; } set { this["CustomStatus3FlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Custom status 3 light. The key equals the property name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Light_Device0 { get { return (string)this["CustomStatus3Light_Device0"]; } set { this["CustomStatus3Light_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Light_Device1 { get { return (string)this["CustomStatus3Light_Device1"]; } set { this["CustomStatus3Light_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Light_Device2 { get { return (string)this["CustomStatus3Light_Device2"]; } set { this["CustomStatus3Light_Device2"] = value; } }

        /// <summary>
        /// Custom status 3 ring mode for lights 0 to 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3RingMode_Device0 { get { return (string)this["CustomStatus3RingMode_Device0"]; } set { this["CustomStatus3RingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3RingMode_Device1 { get { return (string)this["CustomStatus3RingMode_Device1"]; } set { this["CustomStatus3RingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3RingMode_Device2 { get { return (string)this["CustomStatus3RingMode_Device2"]; } set { this["CustomStatus3RingMode_Device2"] = value; } }

        /// <summary>
        /// Custom status 3 sound, empty until saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Sound_Device0 { get { return (string)this["CustomStatus3Sound_Device0"]; } set { this["CustomStatus3Sound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Sound_Device1 { get { return (string)this["CustomStatus3Sound_Device1"]; } set { this["CustomStatus3Sound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Sound_Device2 { get { return (string)this["CustomStatus3Sound_Device2"]; } set { this["CustomStatus3Sound_Device2"] = value; } }

        /// <summary>
        /// StatusBusy for custom status 3. An empty text until the writer stores one.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3StatusBusy_Device0 { get { return (string)this["CustomStatus3StatusBusy_Device0"]; } set { this["CustomStatus3StatusBusy_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3StatusBusy_Device1 { get { return (string)this["CustomStatus3StatusBusy_Device1"]; } set { this["CustomStatus3StatusBusy_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3StatusBusy_Device2 { get { return (string)this["CustomStatus3StatusBusy_Device2"]; } set { this["CustomStatus3StatusBusy_Device2"] = value; } }

        /// <summary>
        /// Custom status 3 volume, stored as text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Volume_Device0 { get { return (string)this["CustomStatus3Volume_Device0"]; } set { this["CustomStatus3Volume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Volume_Device1 { get { return (string)this["CustomStatus3Volume_Device1"]; } set { this["CustomStatus3Volume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus3Volume_Device2 { get { return (string)this["CustomStatus3Volume_Device2"]; } set { this["CustomStatus3Volume_Device2"] = value; } }

        /// <summary>
        /// Custom status 4 group, laid out the same as groups 1 to 3.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Brightness_Device0 { get { return (string)this["CustomStatus4Brightness_Device0"]; } set { this["CustomStatus4Brightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Brightness_Device1 { get { return (string)this["CustomStatus4Brightness_Device1"]; } set { this["CustomStatus4Brightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Brightness_Device2 { get { return (string)this["CustomStatus4Brightness_Device2"]; } set { this["CustomStatus4Brightness_Device2"] = value; } }

        /// <summary>
        /// Custom status 4 enabled text per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Enabled_Device0 { get { return (string)this["CustomStatus4Enabled_Device0"]; } set { this["CustomStatus4Enabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Enabled_Device1 { get { return (string)this["CustomStatus4Enabled_Device1"]; } set { this["CustomStatus4Enabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Enabled_Device2 { get { return (string)this["CustomStatus4Enabled_Device2"]; } set { this["CustomStatus4Enabled_Device2"] = value; } }

        /// <summary>
        /// Custom status 4 flash speed. Empty is possible and must be handled by the reader.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4FlashSpeed_Device0 { get { return (string)this["CustomStatus4FlashSpeed_Device0"]; } set { this["CustomStatus4FlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4FlashSpeed_Device1 { get { return (string)this["CustomStatus4FlashSpeed_Device1"]; } set { this["CustomStatus4FlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4FlashSpeed_Device2 { get { return (string)this["CustomStatus4FlashSpeed_Device2"]; } set { this["CustomStatus4FlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Custom status 4 light. Renaming the property loses stored values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Light_Device0 { get { return (string)this["CustomStatus4Light_Device0"]; } set { this["CustomStatus4Light_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Light_Device1 { get { return (string)this["CustomStatus4Light_Device1"]; } set { this["CustomStatus4Light_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Light_Device2 { get { return (string)this["CustomStatus4Light_Device2"]; } set { this["CustomStatus4Light_Device2"] = value; } }

        /// <summary>
        /// Custom status 4 ring mode, one key per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4RingMode_Device0 { get { return (string)this["CustomStatus4RingMode_Device0"]; } set { this["CustomStatus4RingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4RingMode_Device1 { get { return (string)this["CustomStatus4RingMode_Device1"]; } set { this["CustomStatus4RingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4RingMode_Device2 { get { return (string)this["CustomStatus4RingMode_Device2"]; } set { this["CustomStatus4RingMode_Device2"] = value; } }

        /// <summary>
        /// Custom status 4 sound per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Sound_Device0 { get { return (string)this["CustomStatus4Sound_Device0"]; } set { this["CustomStatus4Sound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Sound_Device1 { get { return (string)this["CustomStatus4Sound_Device1"]; } set { this["CustomStatus4Sound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Sound_Device2 { get { return (string)this["CustomStatus4Sound_Device2"]; } set { this["CustomStatus4Sound_Device2"] = value; } }

        /// <summary>
        /// StatusBusy for custom status 4, stored as text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4StatusBusy_Device0 { get { return (string)this["CustomStatus4StatusBusy_Device0"]; } set { this["CustomStatus4StatusBusy_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4StatusBusy_Device1 { get { return (string)this["CustomStatus4StatusBusy_Device1"]; } set { this["CustomStatus4StatusBusy_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4StatusBusy_Device2 { get { return (string)this["CustomStatus4StatusBusy_Device2"]; } set { this["CustomStatus4StatusBusy_Device2"] = value; } }

        /// <summary>
        /// Custom status 4 volume, unchecked.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Volume_Device0 { get { return (string)this["CustomStatus4Volume_Device0"]; } set { this["CustomStatus4Volume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Volume_Device1 { get { return (string)this["CustomStatus4Volume_Device1"]; } set { this["CustomStatus4Volume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus4Volume_Device2 { get { return (string)this["CustomStatus4Volume_Device2"]; } set { this["CustomStatus4Volume_Device2"] = value; } }

        /// <summary>
        /// Custom status 5, the last numbered group. A sixth would need eight new fields for each
        /// of the three lights.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Brightness_Device0 { get { return (string)this["CustomStatus5Brightness_Device0"]; } set { this["CustomStatus5Brightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Brightness_Device1 { get { return (string)this["CustomStatus5Brightness_Device1"]; } set { this["CustomStatus5Brightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Brightness_Device2 { get { return (string)this["CustomStatus5Brightness_Device2"]; } set { this["CustomStatus5Brightness_Device2"] = value; } }

        /// <summary>
        /// Custom status 5 enabled, per light, empty by default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Enabled_Device0 { get { return (string)this["CustomStatus5Enabled_Device0"]; } set { this["CustomStatus5Enabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Enabled_Device1 { get { return (string)this["CustomStatus5Enabled_Device1"]; } set { this["CustomStatus5Enabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Enabled_Device2 { get { return (string)this["CustomStatus5Enabled_Device2"]; } set { this["CustomStatus5Enabled_Device2"] = value; } }

        /// <summary>
        /// Custom status 5 flash speed, kept as a string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5FlashSpeed_Device0 { get { return (string)this["CustomStatus5FlashSpeed_Device0"]; } set { this["CustomStatus5FlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5FlashSpeed_Device1 { get { return (string)this["CustomStatus5FlashSpeed_Device1"]; } set { this["CustomStatus5FlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5FlashSpeed_Device2 { get { return (string)this["CustomStatus5FlashSpeed_Device2"]; } set { this["CustomStatus5FlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Custom status 5 light for lights 0, 1 and 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Light_Device0 { get { return (string)this["CustomStatus5Light_Device0"]; } set { this["CustomStatus5Light_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Light_Device1 { get { return (string)this["CustomStatus5Light_Device1"]; } set { this["CustomStatus5Light_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Light_Device2 { get { return (string)this["CustomStatus5Light_Device2"]; } set { this["CustomStatus5Light_Device2"] = value; } }

        /// <summary>
        /// Custom status 5 ring mode per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5RingMode_Device0 { get { return (string)this["CustomStatus5RingMode_Device0"]; } set { this["CustomStatus5RingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5RingMode_Device1 { get { return (string)this["CustomStatus5RingMode_Device1"]; } set { this["CustomStatus5RingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5RingMode_Device2 { get { return (string)this["CustomStatus5RingMode_Device2"]; } set { this["CustomStatus5RingMode_Device2"] = value; } }

        /// <summary>
        /// Custom status 5 sound. A separate key for each light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Sound_Device0 { get { return (string)this["CustomStatus5Sound_Device0"]; } set { this["CustomStatus5Sound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Sound_Device1 { get { return (string)this["CustomStatus5Sound_Device1"]; } set { this["CustomStatus5Sound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Sound_Device2 { get { return (string)this["CustomStatus5Sound_Device2"]; } set { this["CustomStatus5Sound_Device2"] = value; } }

        /// <summary>
        /// StatusBusy for custom status 5, a text with an empty default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5StatusBusy_Device0 { get { return (string)this["CustomStatus5StatusBusy_Device0"]; } set { this["CustomStatus5StatusBusy_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5StatusBusy_Device1 { get { return (string)this["CustomStatus5StatusBusy_Device1"]; } set { this["CustomStatus5StatusBusy_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5StatusBusy_Device2 { get { return (string)this["CustomStatus5StatusBusy_Device2"]; } set { this["CustomStatus5StatusBusy_Device2"] = value; } }

        /// <summary>
        /// Custom status 5 volume. It holds any string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Volume_Device0 { get { return (string)this["CustomStatus5Volume_Device0"]; } set { this["CustomStatus5Volume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Volume_Device1 { get { return (string)this["CustomStatus5Volume_Device1"]; } set { this["CustomStatus5Volume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatus5Volume_Device2 { get { return (string)this["CustomStatus5Volume_Device2"]; } set { this["CustomStatus5Volume_Device2"] = value; } }

        /// <summary>
        /// The unnumbered CustomStatus group is a separate set of keys from CustomStatus1 to
        /// CustomStatus5, with the same eight fields per light. Writing one group does not change
        /// any other.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusBrightness_Device0 { get { return (string)this["CustomStatusBrightness_Device0"]; } set { this["CustomStatusBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusBrightness_Device1 { get { return (string)this["CustomStatusBrightness_Device1"]; } set { this["CustomStatusBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusBrightness_Device2 { get { return (string)this["CustomStatusBrightness_Device2"]; } set { this["CustomStatusBrightness_Device2"] = value; } }

        /// <summary>
        /// Unnumbered custom status enabled text, per light. It starts empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusEnabled_Device0 { get { return (string)this["CustomStatusEnabled_Device0"]; } set { this["CustomStatusEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusEnabled_Device1 { get { return (string)this["CustomStatusEnabled_Device1"]; } set { this["CustomStatusEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusEnabled_Device2 { get { return (string)this["CustomStatusEnabled_Device2"]; } set { this["CustomStatusEnabled_Device2"] = value; } }

        /// <summary>
        /// Unnumbered custom status flash speed, stored as text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusFlashSpeed_Device0 { get { return (string)this["CustomStatusFlashSpeed_Device0"]; } set { this["CustomStatusFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusFlashSpeed_Device1 { get { return (string)this["CustomStatusFlashSpeed_Device1"]; } set { this["CustomStatusFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusFlashSpeed_Device2 { get { return (string)this["CustomStatusFlashSpeed_Device2"]; } set { this["CustomStatusFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Unnumbered custom status light. Renaming it loses stored values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusLight_Device0 { get { return (string)this["CustomStatusLight_Device0"]; } set { this["CustomStatusLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusLight_Device1 { get { return (string)this["CustomStatusLight_Device1"]; } set { this["CustomStatusLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusLight_Device2 { get { return (string)this["CustomStatusLight_Device2"]; } set { this["CustomStatusLight_Device2"] = value; } }

        /// <summary>
        /// The custom status list, one value for the whole class, not per light. The whole list is
        /// held in one text, so an empty text is what a user who never saved a list gets.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusList { get { return (string)this["CustomStatusList"]; } set { this["CustomStatusList"] = value; } }

        /// <summary>
        /// Unnumbered custom status ring mode. It sorts after CustomStatusList in name order, which
        /// has no effect on loading.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusRingMode_Device0 { get { return (string)this["CustomStatusRingMode_Device0"]; } set { this["CustomStatusRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusRingMode_Device1 { get { return (string)this["CustomStatusRingMode_Device1"]; } set { this["CustomStatusRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusRingMode_Device2 { get { return (string)this["CustomStatusRingMode_Device2"]; } set { this["CustomStatusRingMode_Device2"] = value; } }

        /// <summary>
        /// Unnumbered custom status sound per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusSound_Device0 { get { return (string)this["CustomStatusSound_Device0"]; } set { this["CustomStatusSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusSound_Device1 { get { return (string)this["CustomStatusSound_Device1"]; } set { this["CustomStatusSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusSound_Device2 { get { return (string)this["CustomStatusSound_Device2"]; } set { this["CustomStatusSound_Device2"] = value; } }

        /// <summary>
        /// StatusBusy for the unnumbered custom status, stored as text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusStatusBusy_Device0 { get { return (string)this["CustomStatusStatusBusy_Device0"]; } set { this["CustomStatusStatusBusy_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusStatusBusy_Device1 { get { return (string)this["CustomStatusStatusBusy_Device1"]; } set { this["CustomStatusStatusBusy_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusStatusBusy_Device2 { get { return (string)this["CustomStatusStatusBusy_Device2"]; } set { this["CustomStatusStatusBusy_Device2"] = value; } }

        /// <summary>
        /// Unnumbered custom status volume, with no range held here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusVolume_Device0 { get { return (string)this["CustomStatusVolume_Device0"]; } set { this["CustomStatusVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusVolume_Device1 { get { return (string)this["CustomStatusVolume_Device1"]; } set { this["CustomStatusVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CustomStatusVolume_Device2 { get { return (string)this["CustomStatusVolume_Device2"]; } set { this["CustomStatusVolume_Device2"] = value; } }

        /// <summary>
        /// Incoming call group. These six fields use InComingCall, while this state's ring mode
        /// uses IncomingCall. Both spellings are keys in user.config and must stay as they are.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device0 { get { return (string)this["InComingCallBrightness_Device0"]; } set { this["InComingCallBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device1 { get { return (string)this["InComingCallBrightness_Device1"]; } set { this["InComingCallBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallBrightness_Device2 { get { return (string)this["InComingCallBrightness_Device2"]; } set { this["InComingCallBrightness_Device2"] = value; } }

        /// <summary>
        /// Incoming call enabled per light, empty until saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device0 { get { return (string)this["InComingCallEnabled_Device0"]; } set { this["InComingCallEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device1 { get { return (string)this["InComingCallEnabled_Device1"]; } set { this["InComingCallEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallEnabled_Device2 { get { return (string)this["InComingCallEnabled_Device2"]; } set { this["InComingCallEnabled_Device2"] = value; } }

        /// <summary>
        /// Incoming call flash speed. A separate key for each light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device0 { get { return (string)this["InComingCallFlashSpeed_Device0"]; } set { this["InComingCallFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device1 { get { return (string)this["InComingCallFlashSpeed_Device1"]; } set { this["InComingCallFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device2 { get { return (string)this["InComingCallFlashSpeed_Device2"]; } set { this["InComingCallFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Incoming call light. The capital C is part of the key.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device0 { get { return (string)this["InComingCallLight_Device0"]; } set { this["InComingCallLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device1 { get { return (string)this["InComingCallLight_Device1"]; } set { this["InComingCallLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallLight_Device2 { get { return (string)this["InComingCallLight_Device2"]; } set { this["InComingCallLight_Device2"] = value; } }

        /// <summary>
        /// Incoming call sound. The ring mode for this state sits after the Incoming IM group
        /// because of ordinal name order.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device0 { get { return (string)this["InComingCallSound_Device0"]; } set { this["InComingCallSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device1 { get { return (string)this["InComingCallSound_Device1"]; } set { this["InComingCallSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallSound_Device2 { get { return (string)this["InComingCallSound_Device2"]; } set { this["InComingCallSound_Device2"] = value; } }

        /// <summary>
        /// Incoming call volume, kept as a string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device0 { get { return (string)this["InComingCallVolume_Device0"]; } set { this["InComingCallVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device1 { get { return (string)this["InComingCallVolume_Device1"]; } set { this["InComingCallVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingCallVolume_Device2 { get { return (string)this["InComingCallVolume_Device2"]; } set { this["InComingCallVolume_Device2"] = value; } }

        /// <summary>
        /// Incoming IM group, seven fields for each light, all with the InComing spelling.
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
        /// Incoming IM flash speed. The reader handles empty text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMFlashSpeed_Device0 { get { return (string)this["InComingIMFlashSpeed_Device0"]; } set { this["InComingIMFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMFlashSpeed_Device1 { get { return (string)this["InComingIMFlashSpeed_Device1"]; } set { this["InComingIMFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMFlashSpeed_Device2 { get { return (string)this["InComingIMFlashSpeed_Device2"]; } set { this["InComingIMFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Incoming IM light. Renaming the property loses saved values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMLight_Device0 { get { return (string)this["InComingIMLight_Device0"]; } set { this["InComingIMLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMLight_Device1 { get { return (string)this["InComingIMLight_Device1"]; } set { this["InComingIMLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMLight_Device2 { get { return (string)this["InComingIMLight_Device2"]; } set { this["InComingIMLight_Device2"] = value; } }

        /// <summary>
        /// Incoming IM ring mode, one key per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMRingMode_Device0 { get { return (string)this["InComingIMRingMode_Device0"]; } set { this["InComingIMRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMRingMode_Device1 { get { return (string)this["InComingIMRingMode_Device1"]; } set { this["InComingIMRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMRingMode_Device2 { get { return (string)this["InComingIMRingMode_Device2"]; } set { this["InComingIMRingMode_Device2"] = value; } }

        /// <summary>
        /// Incoming IM sound for lights 0 to 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMSound_Device0 { get { return (string)this["InComingIMSound_Device0"]; } set { this["InComingIMSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMSound_Device1 { get { return (string)this["InComingIMSound_Device1"]; } set { this["InComingIMSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMSound_Device2 { get { return (string)this["InComingIMSound_Device2"]; } set { this["InComingIMSound_Device2"] = value; } }

        /// <summary>
        /// Incoming IM volume, any text accepted.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMVolume_Device0 { get { return (string)this["InComingIMVolume_Device0"]; } set { this["InComingIMVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMVolume_Device1 { get { return (string)this["InComingIMVolume_Device1"]; } set { this["InComingIMVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InComingIMVolume_Device2 { get { return (string)this["InComingIMVolume_Device2"]; } set { this["InComingIMVolume_Device2"] = value; } }

        /// <summary>
        /// Spelled IncomingCall, not InComingCall like the other incoming call fields. Keys match
        /// exactly, so this spelling must stay in both the property name and the indexer text, or
        /// saved ring modes are no longer found.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0 { get { return (string)this["IncomingCallRingMode_Device0"]; } set { this["IncomingCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1 { get { return (string)this["IncomingCallRingMode_Device1"]; } set { this["IncomingCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2 { get { return (string)this["IncomingCallRingMode_Device2"]; } set { this["IncomingCallRingMode_Device2"] = value; } }

        /// <summary>
        /// One flag for the whole class, not per light. The "False" default converts to false, so a
        /// new user.config reads off until the flag is set and saved. The unboxing cast in the
        /// getter relies on that default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IncomingIMAlertTillImIsRead { get { return (bool)this["IncomingIMAlertTillImIsRead"]; } set { this["IncomingIMAlertTillImIsRead"] = value; } }

        /// <summary>
        /// On-call group, the same seven fields for each light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device0 { get { return (string)this["OnCallBrightness_Device0"]; } set { this["OnCallBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device1 { get { return (string)this["OnCallBrightness_Device1"]; } set { this["OnCallBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallBrightness_Device2 { get { return (string)this["OnCallBrightness_Device2"]; } set { this["OnCallBrightness_Device2"] = value; } }

        /// <summary>
        /// On-call enabled per light, empty until the writer stores a value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device0 { get { return (string)this["OnCallEnabled_Device0"]; } set { this["OnCallEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device1 { get { return (string)this["OnCallEnabled_Device1"]; } set { this["OnCallEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallEnabled_Device2 { get { return (string)this["OnCallEnabled_Device2"]; } set { this["OnCallEnabled_Device2"] = value; } }

        /// <summary>
        /// On-call flash speed, stored as text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device0 { get { return (string)this["OnCallFlashSpeed_Device0"]; } set { this["OnCallFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device1 { get { return (string)this["OnCallFlashSpeed_Device1"]; } set { this["OnCallFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallFlashSpeed_Device2 { get { return (string)this["OnCallFlashSpeed_Device2"]; } set { this["OnCallFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// On-call light. The key is the property name.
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
        /// On-call sound per light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device0 { get { return (string)this["OnCallSound_Device0"]; } set { this["OnCallSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device1 { get { return (string)this["OnCallSound_Device1"]; } set { this["OnCallSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallSound_Device2 { get { return (string)this["OnCallSound_Device2"]; } set { this["OnCallSound_Device2"] = value; } }

        /// <summary>
        /// On-call volume, with no range held in this class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device0 { get { return (string)this["OnCallVolume_Device0"]; } set { this["OnCallVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device1 { get { return (string)this["OnCallVolume_Device1"]; } set { this["OnCallVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallVolume_Device2 { get { return (string)this["OnCallVolume_Device2"]; } set { this["OnCallVolume_Device2"] = value; } }

        /// <summary>
        /// A single flag, not tied to any light. The "False" default gives false in a user.config
        /// that lacks it, so the getter's unboxing cast always finds a bool.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SlackDndMode { get { return (bool)this["SlackDndMode"]; } set { this["SlackDndMode"] = value; } }
    }
}
