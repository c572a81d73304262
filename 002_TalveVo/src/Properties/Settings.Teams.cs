using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The program settings that TeamsApp reads (TeamsApp.Client.cs): the message box title and the Teams
    /// status texts of its presence lists. The code gives no defaults: texts start empty.
    /// </summary>
    internal sealed partial class Settings
    {
        /// <summary>
        /// The key string must match the property name exactly: the indexer finds the setting by
        /// that name, and a mismatch throws SettingsPropertyNotFoundException on first access.
        /// Renaming a property also renames the stored setting, so values a user saved under the
        /// old name are no longer read back. User scope means each user keeps their own values,
        /// which can be changed and saved while the program runs.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AppTitle { get { return (string)this["AppTitle"]; } set { this["AppTitle"] = value; } }

        /// <summary>
        /// The activity group has only this Busy entry, while the availability group below has
        /// four. Adding another activity text means adding a property of its own here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsActivityStatusBusy { get { return (string)this["TeamsActivityStatusBusy"]; } set { this["TeamsActivityStatusBusy"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsAvailableStatusAvailable { get { return (string)this["TeamsAvailableStatusAvailable"]; } set { this["TeamsAvailableStatusAvailable"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsAvailableStatusAway { get { return (string)this["TeamsAvailableStatusAway"]; } set { this["TeamsAvailableStatusAway"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsAvailableStatusBeRightBack { get { return (string)this["TeamsAvailableStatusBeRightBack"]; } set { this["TeamsAvailableStatusBeRightBack"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsAvailableStatusDND { get { return (string)this["TeamsAvailableStatusDND"]; } set { this["TeamsAvailableStatusDND"] = value; } }

        /// <summary>
        /// Numbered settings such as this one form the lists, and the digit only tells the entries
        /// apart. The class cannot enumerate them, so a new entry needs its own property here and
        /// is used only where code reads it by name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsAwayStatus1 { get { return (string)this["TeamsAwayStatus1"]; } set { this["TeamsAwayStatus1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsAwayStatus2 { get { return (string)this["TeamsAwayStatus2"]; } set { this["TeamsAwayStatus2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsAwayStatus3 { get { return (string)this["TeamsAwayStatus3"]; } set { this["TeamsAwayStatus3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsBeRightBackStatus1 { get { return (string)this["TeamsBeRightBackStatus1"]; } set { this["TeamsBeRightBackStatus1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsBeRightBackStatus2 { get { return (string)this["TeamsBeRightBackStatus2"]; } set { this["TeamsBeRightBackStatus2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsBeRightBackStatus3 { get { return (string)this["TeamsBeRightBackStatus3"]; } set { this["TeamsBeRightBackStatus3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsBeRightBackStatus4 { get { return (string)this["TeamsBeRightBackStatus4"]; } set { this["TeamsBeRightBackStatus4"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsBeRightBackStatus5 { get { return (string)this["TeamsBeRightBackStatus5"]; } set { this["TeamsBeRightBackStatus5"] = value; } }

        /// <summary>
        /// Call statuses are single values named after a call state, not numbered lists. Each state
        /// that needs a text has exactly one property.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusAvailable { get { return (string)this["TeamsCallStatusAvailable"]; } set { this["TeamsCallStatusAvailable"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusAway { get { return (string)this["TeamsCallStatusAway"]; } set { this["TeamsCallStatusAway"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusBusy { get { return (string)this["TeamsCallStatusBusy"]; } set { this["TeamsCallStatusBusy"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusConnecting { get { return (string)this["TeamsCallStatusConnecting"]; } set { this["TeamsCallStatusConnecting"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusConsultInACall { get { return (string)this["TeamsCallStatusConsultInACall"]; } set { this["TeamsCallStatusConsultInACall"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusDND { get { return (string)this["TeamsCallStatusDND"]; } set { this["TeamsCallStatusDND"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusDialing { get { return (string)this["TeamsCallStatusDialing"]; } set { this["TeamsCallStatusDialing"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusIdle { get { return (string)this["TeamsCallStatusIdle"]; } set { this["TeamsCallStatusIdle"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusInACall { get { return (string)this["TeamsCallStatusInACall"]; } set { this["TeamsCallStatusInACall"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusNotAvailable { get { return (string)this["TeamsCallStatusNotAvailable"]; } set { this["TeamsCallStatusNotAvailable"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusOffline { get { return (string)this["TeamsCallStatusOffline"]; } set { this["TeamsCallStatusOffline"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusOnHold { get { return (string)this["TeamsCallStatusOnHold"]; } set { this["TeamsCallStatusOnHold"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusOnline { get { return (string)this["TeamsCallStatusOnline"]; } set { this["TeamsCallStatusOnline"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusRinging { get { return (string)this["TeamsCallStatusRinging"]; } set { this["TeamsCallStatusRinging"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsCallStatusUnknown { get { return (string)this["TeamsCallStatusUnknown"]; } set { this["TeamsCallStatusUnknown"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDialStatus1 { get { return (string)this["TeamsDialStatus1"]; } set { this["TeamsDialStatus1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDialStatus2 { get { return (string)this["TeamsDialStatus2"]; } set { this["TeamsDialStatus2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDialStatus3 { get { return (string)this["TeamsDialStatus3"]; } set { this["TeamsDialStatus3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus1 { get { return (string)this["TeamsDndCallStatus1"]; } set { this["TeamsDndCallStatus1"] = value; } }

        /// <summary>
        /// Entries 10 to 14 sit between 1 and 2 because the members are sorted as text. Their
        /// position in this file has no effect on how they are stored or read, so the DND call list
        /// runs from 1 to 14 with no gaps.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus10 { get { return (string)this["TeamsDndCallStatus10"]; } set { this["TeamsDndCallStatus10"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus11 { get { return (string)this["TeamsDndCallStatus11"]; } set { this["TeamsDndCallStatus11"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus12 { get { return (string)this["TeamsDndCallStatus12"]; } set { this["TeamsDndCallStatus12"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus13 { get { return (string)this["TeamsDndCallStatus13"]; } set { this["TeamsDndCallStatus13"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus14 { get { return (string)this["TeamsDndCallStatus14"]; } set { this["TeamsDndCallStatus14"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus2 { get { return (string)this["TeamsDndCallStatus2"]; } set { this["TeamsDndCallStatus2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus3 { get { return (string)this["TeamsDndCallStatus3"]; } set { this["TeamsDndCallStatus3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus4 { get { return (string)this["TeamsDndCallStatus4"]; } set { this["TeamsDndCallStatus4"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus5 { get { return (string)this["TeamsDndCallStatus5"]; } set { this["TeamsDndCallStatus5"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus6 { get { return (string)this["TeamsDndCallStatus6"]; } set { this["TeamsDndCallStatus6"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus7 { get { return (string)this["TeamsDndCallStatus7"]; } set { this["TeamsDndCallStatus7"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus8 { get { return (string)this["TeamsDndCallStatus8"]; } set { this["TeamsDndCallStatus8"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallStatus9 { get { return (string)this["TeamsDndCallStatus9"]; } set { this["TeamsDndCallStatus9"] = value; } }

        /// <summary>
        /// This is a separate two-entry list from TeamsDndCallStatus1 to 14 above. The names differ
        /// only by the inner "Teams", so a key typed for one list will not reach the other.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallTeamsStatus1 { get { return (string)this["TeamsDndCallTeamsStatus1"]; } set { this["TeamsDndCallTeamsStatus1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndCallTeamsStatus2 { get { return (string)this["TeamsDndCallTeamsStatus2"]; } set { this["TeamsDndCallTeamsStatus2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndStatus1 { get { return (string)this["TeamsDndStatus1"]; } set { this["TeamsDndStatus1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndStatus2 { get { return (string)this["TeamsDndStatus2"]; } set { this["TeamsDndStatus2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndStatus3 { get { return (string)this["TeamsDndStatus3"]; } set { this["TeamsDndStatus3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndStatus4 { get { return (string)this["TeamsDndStatus4"]; } set { this["TeamsDndStatus4"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsDndStatus5 { get { return (string)this["TeamsDndStatus5"]; } set { this["TeamsDndStatus5"] = value; } }

        /// <summary>
        /// This list has two entries, as does the offline list below. Code that expects more
        /// entries must also add matching properties here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsFullyAvailableStatus1 { get { return (string)this["TeamsFullyAvailableStatus1"]; } set { this["TeamsFullyAvailableStatus1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsFullyAvailableStatus2 { get { return (string)this["TeamsFullyAvailableStatus2"]; } set { this["TeamsFullyAvailableStatus2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsOfflineStatus1 { get { return (string)this["TeamsOfflineStatus1"]; } set { this["TeamsOfflineStatus1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeamsOfflineStatus2 { get { return (string)this["TeamsOfflineStatus2"]; } set { this["TeamsOfflineStatus2"] = value; } }
    }
}
