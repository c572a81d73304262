using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Manual status's stored settings (user.config). The built code reads the upgrade flag
    /// (MainConfigureForm.UpgradeSettings) and the four hot keys' switch and letter (HotKeyMonitor.LoadHotKeys);
    /// the per-status light settings, the current status and the hot keys' names and lights belong to ManualApp
    /// pieces that are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsManual : ApplicationSettingsBase
    {
        private static ConfigSettingsManual defaultInstance = (ConfigSettingsManual)Synchronized(new ConfigSettingsManual());

        public static ConfigSettingsManual Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Hotkey1_Enabled
        {
            get { return (bool)this["Hotkey1_Enabled"]; }
            set { this["Hotkey1_Enabled"] = value; }
        }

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
    }
}
