using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The desk sign's stored settings (user.config), declared in no first-commit file: the sign's ID, the preset
    /// first and last name and the state of the last connect (DeskSignApp.GetApplicationSettingsFromMainConfigureForm,
    /// SetApplicationSettingsForDeskSign, UpdateUiOnRemovalOfDeskSignOnUSB), and whether the user wants the toast when
    /// the sign's connection switches (MainConfigureForm.ShowDeskSignSwitchToastOnDetectIfUserPreferred).
    /// </summary>
    internal sealed partial class ConfigSettingsDeskSign : ApplicationSettingsBase
    {
        private static ConfigSettingsDeskSign defaultInstance = (ConfigSettingsDeskSign)Synchronized(new ConfigSettingsDeskSign());

        public static ConfigSettingsDeskSign Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DesksignID
        {
            get { return (string)this["DesksignID"]; }
            set { this["DesksignID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FirstName
        {
            get { return (string)this["FirstName"]; }
            set { this["FirstName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastName
        {
            get { return (string)this["LastName"]; }
            set { this["LastName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DesksignConnectionTriedLastTime
        {
            get { return (string)this["DesksignConnectionTriedLastTime"]; }
            set { this["DesksignConnectionTriedLastTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowSwitchToast
        {
            get { return (bool)this["ShowSwitchToast"]; }
            set { this["ShowSwitchToast"] = value; }
        }
    }
}
