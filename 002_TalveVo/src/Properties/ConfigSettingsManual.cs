using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Manual status's stored settings (user.config): the upgrade flag (MainConfigureForm.UpgradeSettings), the four
    /// hot keys' switch, letter, name and light (HotKeyMonitor.LoadHotKeys, ManualApp.InitializeGrids, the Manual
    /// page's save), the current status (ManualApp.Initialize) and the light settings of each status for lights 0, 1
    /// and 2 (ManualApp.LoadStatusSettings reads them, ManualApp.ApplyManualSettings writes them). The code gives the
    /// names, lights, status and light settings no default.
    /// </summary>
    internal sealed partial class ConfigSettingsManual : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns this instance itself, marked so that indexer access takes its lock,
        /// which keeps the cast valid. The static field gives every caller the same object. A value
        /// any caller sets is seen by all the others and written by whichever caller next calls
        /// Save.
        /// </summary>
        private static ConfigSettingsManual defaultInstance = (ConfigSettingsManual)Synchronized(new ConfigSettingsManual());

        public static ConfigSettingsManual Default
        {
            // Nothing is written to user.config until Save is called on this instance. Values set
            // without a Save are gone at the next start.
            get { return defaultInstance; }
        }

        /// <summary>
        /// A new user.config reads True here, as when a version change moves the per-user file. The
        /// flag can thus tell that this store's earlier values have not been carried over. It is
        /// kept apart from the IVES and Genesys Cloud premium flags.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// All four hot keys start switched off. One key's settings are spread over four
        /// properties: Enabled and Char here, and Name and Light further down. Changing a key means
        /// keeping all four in step.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Hotkey1_Enabled
        {
            get { return (bool)this["Hotkey1_Enabled"]; }
            set { this["Hotkey1_Enabled"] = value; }
        }

        /// <summary>
        /// Char is a string, not a char, and starts empty. Nothing here limits it to one character
        /// or keeps the four keys' characters distinct.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Hotkey1_Char
        {
            get { return (string)this["Hotkey1_Char"]; }
            set { this["Hotkey1_Char"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Hotkey2_Enabled
        {
            get { return (bool)this["Hotkey2_Enabled"]; }
            set { this["Hotkey2_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Hotkey2_Char
        {
            get { return (string)this["Hotkey2_Char"]; }
            set { this["Hotkey2_Char"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Hotkey3_Enabled
        {
            get { return (bool)this["Hotkey3_Enabled"]; }
            set { this["Hotkey3_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Hotkey3_Char
        {
            get { return (string)this["Hotkey3_Char"]; }
            set { this["Hotkey3_Char"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Hotkey4_Enabled
        {
            get { return (bool)this["Hotkey4_Enabled"]; }
            set { this["Hotkey4_Enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Hotkey4_Char
        {
            get { return (string)this["Hotkey4_Char"]; }
            set { this["Hotkey4_Char"] = value; }
        }

        /// <summary>
        /// Each indexer key must equal its property name, which ApplicationSettingsBase uses as the
        /// setting's name. Any other key throws SettingsPropertyNotFoundException. Each Manual
        /// status has ten text fields per light, three more than in the IVES store: LightRgb and
        /// the three NameDisplay fields.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }

        /// <summary>
        /// Enabled is text, not bool, so readers parse it. The empty default stands until the
        /// status is first saved.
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

        /// <summary>
        /// LightRgb is kept beside Light, and both are text. The class keeps no link between the
        /// two, and each is saved and read on its own.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLightRgb_Device0 { get { return (string)this["AvailableLightRgb_Device0"]; } set { this["AvailableLightRgb_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLightRgb_Device1 { get { return (string)this["AvailableLightRgb_Device1"]; } set { this["AvailableLightRgb_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLightRgb_Device2 { get { return (string)this["AvailableLightRgb_Device2"]; } set { this["AvailableLightRgb_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device0 { get { return (string)this["AvailableLight_Device0"]; } set { this["AvailableLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device1 { get { return (string)this["AvailableLight_Device1"]; } set { this["AvailableLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device2 { get { return (string)this["AvailableLight_Device2"]; } set { this["AvailableLight_Device2"] = value; } }

        /// <summary>
        /// Font size is kept as text with no range check, so readers convert it. The empty default
        /// is not a number.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayFontSize_Device0 { get { return (string)this["AvailableNameDisplayFontSize_Device0"]; } set { this["AvailableNameDisplayFontSize_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayFontSize_Device1 { get { return (string)this["AvailableNameDisplayFontSize_Device1"]; } set { this["AvailableNameDisplayFontSize_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayFontSize_Device2 { get { return (string)this["AvailableNameDisplayFontSize_Device2"]; } set { this["AvailableNameDisplayFontSize_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayFont_Device0 { get { return (string)this["AvailableNameDisplayFont_Device0"]; } set { this["AvailableNameDisplayFont_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayFont_Device1 { get { return (string)this["AvailableNameDisplayFont_Device1"]; } set { this["AvailableNameDisplayFont_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayFont_Device2 { get { return (string)this["AvailableNameDisplayFont_Device2"]; } set { this["AvailableNameDisplayFont_Device2"] = value; } }

        /// <summary>
        /// Like every other setting here, the name display text comes back exactly as stored.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayText_Device0 { get { return (string)this["AvailableNameDisplayText_Device0"]; } set { this["AvailableNameDisplayText_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayText_Device1 { get { return (string)this["AvailableNameDisplayText_Device1"]; } set { this["AvailableNameDisplayText_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableNameDisplayText_Device2 { get { return (string)this["AvailableNameDisplayText_Device2"]; } set { this["AvailableNameDisplayText_Device2"] = value; } }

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
        /// The away status repeats the same ten fields for lights 0, 1 and 2. Adding a field to a
        /// status means adding three properties, one for each light.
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
        public string AwayLightRgb_Device0 { get { return (string)this["AwayLightRgb_Device0"]; } set { this["AwayLightRgb_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLightRgb_Device1 { get { return (string)this["AwayLightRgb_Device1"]; } set { this["AwayLightRgb_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLightRgb_Device2 { get { return (string)this["AwayLightRgb_Device2"]; } set { this["AwayLightRgb_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device0 { get { return (string)this["AwayLight_Device0"]; } set { this["AwayLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device1 { get { return (string)this["AwayLight_Device1"]; } set { this["AwayLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device2 { get { return (string)this["AwayLight_Device2"]; } set { this["AwayLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayFontSize_Device0 { get { return (string)this["AwayNameDisplayFontSize_Device0"]; } set { this["AwayNameDisplayFontSize_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayFontSize_Device1 { get { return (string)this["AwayNameDisplayFontSize_Device1"]; } set { this["AwayNameDisplayFontSize_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayFontSize_Device2 { get { return (string)this["AwayNameDisplayFontSize_Device2"]; } set { this["AwayNameDisplayFontSize_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayFont_Device0 { get { return (string)this["AwayNameDisplayFont_Device0"]; } set { this["AwayNameDisplayFont_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayFont_Device1 { get { return (string)this["AwayNameDisplayFont_Device1"]; } set { this["AwayNameDisplayFont_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayFont_Device2 { get { return (string)this["AwayNameDisplayFont_Device2"]; } set { this["AwayNameDisplayFont_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayText_Device0 { get { return (string)this["AwayNameDisplayText_Device0"]; } set { this["AwayNameDisplayText_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayText_Device1 { get { return (string)this["AwayNameDisplayText_Device1"]; } set { this["AwayNameDisplayText_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayNameDisplayText_Device2 { get { return (string)this["AwayNameDisplayText_Device2"]; } set { this["AwayNameDisplayText_Device2"] = value; } }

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
        /// The busy status repeats the same ten fields for lights 0, 1 and 2.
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
        public string BusyLightRgb_Device0 { get { return (string)this["BusyLightRgb_Device0"]; } set { this["BusyLightRgb_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyLightRgb_Device1 { get { return (string)this["BusyLightRgb_Device1"]; } set { this["BusyLightRgb_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyLightRgb_Device2 { get { return (string)this["BusyLightRgb_Device2"]; } set { this["BusyLightRgb_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyLight_Device0 { get { return (string)this["BusyLight_Device0"]; } set { this["BusyLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyLight_Device1 { get { return (string)this["BusyLight_Device1"]; } set { this["BusyLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyLight_Device2 { get { return (string)this["BusyLight_Device2"]; } set { this["BusyLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayFontSize_Device0 { get { return (string)this["BusyNameDisplayFontSize_Device0"]; } set { this["BusyNameDisplayFontSize_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayFontSize_Device1 { get { return (string)this["BusyNameDisplayFontSize_Device1"]; } set { this["BusyNameDisplayFontSize_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayFontSize_Device2 { get { return (string)this["BusyNameDisplayFontSize_Device2"]; } set { this["BusyNameDisplayFontSize_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayFont_Device0 { get { return (string)this["BusyNameDisplayFont_Device0"]; } set { this["BusyNameDisplayFont_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayFont_Device1 { get { return (string)this["BusyNameDisplayFont_Device1"]; } set { this["BusyNameDisplayFont_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayFont_Device2 { get { return (string)this["BusyNameDisplayFont_Device2"]; } set { this["BusyNameDisplayFont_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayText_Device0 { get { return (string)this["BusyNameDisplayText_Device0"]; } set { this["BusyNameDisplayText_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayText_Device1 { get { return (string)this["BusyNameDisplayText_Device1"]; } set { this["BusyNameDisplayText_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string BusyNameDisplayText_Device2 { get { return (string)this["BusyNameDisplayText_Device2"]; } set { this["BusyNameDisplayText_Device2"] = value; } }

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
        /// The current status is a single value, not one per light. It stays empty until first
        /// written, so a fresh user.config names no status.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CurrentUserStatus { get { return (string)this["CurrentUserStatus"]; } set { this["CurrentUserStatus"] = value; } }

        /// <summary>
        /// The DND status repeats the same ten fields for lights 0, 1 and 2.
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
        public string DNDLightRgb_Device0 { get { return (string)this["DNDLightRgb_Device0"]; } set { this["DNDLightRgb_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLightRgb_Device1 { get { return (string)this["DNDLightRgb_Device1"]; } set { this["DNDLightRgb_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLightRgb_Device2 { get { return (string)this["DNDLightRgb_Device2"]; } set { this["DNDLightRgb_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device0 { get { return (string)this["DNDLight_Device0"]; } set { this["DNDLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device1 { get { return (string)this["DNDLight_Device1"]; } set { this["DNDLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device2 { get { return (string)this["DNDLight_Device2"]; } set { this["DNDLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayFontSize_Device0 { get { return (string)this["DNDNameDisplayFontSize_Device0"]; } set { this["DNDNameDisplayFontSize_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayFontSize_Device1 { get { return (string)this["DNDNameDisplayFontSize_Device1"]; } set { this["DNDNameDisplayFontSize_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayFontSize_Device2 { get { return (string)this["DNDNameDisplayFontSize_Device2"]; } set { this["DNDNameDisplayFontSize_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayFont_Device0 { get { return (string)this["DNDNameDisplayFont_Device0"]; } set { this["DNDNameDisplayFont_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayFont_Device1 { get { return (string)this["DNDNameDisplayFont_Device1"]; } set { this["DNDNameDisplayFont_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayFont_Device2 { get { return (string)this["DNDNameDisplayFont_Device2"]; } set { this["DNDNameDisplayFont_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayText_Device0 { get { return (string)this["DNDNameDisplayText_Device0"]; } set { this["DNDNameDisplayText_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayText_Device1 { get { return (string)this["DNDNameDisplayText_Device1"]; } set { this["DNDNameDisplayText_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDNameDisplayText_Device2 { get { return (string)this["DNDNameDisplayText_Device2"]; } set { this["DNDNameDisplayText_Device2"] = value; } }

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
        public string DNDVolume_Device0 { get { return (string)this["DNDVolume_Device0"]; } set { this["DNDVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDVolume_Device1 { get { return (string)this["DNDVolume_Device1"]; } set { this["DNDVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDVolume_Device2 { get { return (string)this["DNDVolume_Device2"]; } set { this["DNDVolume_Device2"] = value; } }

        /// <summary>
        /// The hot key lights and names sit apart from the Enabled and Char pairs above. All are
        /// empty until the Manual page saves them.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Hotkey1_Light { get { return (string)this["Hotkey1_Light"]; } set { this["Hotkey1_Light"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Hotkey1_Name { get { return (string)this["Hotkey1_Name"]; } set { this["Hotkey1_Name"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Hotkey2_Light { get { return (string)this["Hotkey2_Light"]; } set { this["Hotkey2_Light"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Hotkey2_Name { get { return (string)this["Hotkey2_Name"]; } set { this["Hotkey2_Name"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Hotkey3_Light { get { return (string)this["Hotkey3_Light"]; } set { this["Hotkey3_Light"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Hotkey3_Name { get { return (string)this["Hotkey3_Name"]; } set { this["Hotkey3_Name"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Hotkey4_Light { get { return (string)this["Hotkey4_Light"]; } set { this["Hotkey4_Light"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Hotkey4_Name { get { return (string)this["Hotkey4_Name"]; } set { this["Hotkey4_Name"] = value; } }

        /// <summary>
        /// The on-call status repeats the same ten fields for lights 0 to 2. These names also
        /// appear in ConfigSettingsIves, but the two stores are separate sections in user.config
        /// and never share values.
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

        /// <summary>
        /// On-call LightRgb is text kept beside OnCallLight, and the class ties neither to the
        /// other.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLightRgb_Device0 { get { return (string)this["OnCallLightRgb_Device0"]; } set { this["OnCallLightRgb_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLightRgb_Device1 { get { return (string)this["OnCallLightRgb_Device1"]; } set { this["OnCallLightRgb_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLightRgb_Device2 { get { return (string)this["OnCallLightRgb_Device2"]; } set { this["OnCallLightRgb_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device0 { get { return (string)this["OnCallLight_Device0"]; } set { this["OnCallLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device1 { get { return (string)this["OnCallLight_Device1"]; } set { this["OnCallLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallLight_Device2 { get { return (string)this["OnCallLight_Device2"]; } set { this["OnCallLight_Device2"] = value; } }

        /// <summary>
        /// On-call font size is text with no range check, and it starts empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayFontSize_Device0 { get { return (string)this["OnCallNameDisplayFontSize_Device0"]; } set { this["OnCallNameDisplayFontSize_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayFontSize_Device1 { get { return (string)this["OnCallNameDisplayFontSize_Device1"]; } set { this["OnCallNameDisplayFontSize_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayFontSize_Device2 { get { return (string)this["OnCallNameDisplayFontSize_Device2"]; } set { this["OnCallNameDisplayFontSize_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayFont_Device0 { get { return (string)this["OnCallNameDisplayFont_Device0"]; } set { this["OnCallNameDisplayFont_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayFont_Device1 { get { return (string)this["OnCallNameDisplayFont_Device1"]; } set { this["OnCallNameDisplayFont_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayFont_Device2 { get { return (string)this["OnCallNameDisplayFont_Device2"]; } set { this["OnCallNameDisplayFont_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayText_Device0 { get { return (string)this["OnCallNameDisplayText_Device0"]; } set { this["OnCallNameDisplayText_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayText_Device1 { get { return (string)this["OnCallNameDisplayText_Device1"]; } set { this["OnCallNameDisplayText_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OnCallNameDisplayText_Device2 { get { return (string)this["OnCallNameDisplayText_Device2"]; } set { this["OnCallNameDisplayText_Device2"] = value; } }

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
