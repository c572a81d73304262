using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// BroadView's call hot keys (user.config): for answer, hang up and toggle mute, whether the key is on, its
    /// modifier keys and its letter (BroadViewHotKeysForm loads and stores them) and the upgrade flag
    /// (MainConfigureForm.UpgradeSettings). The code gives no defaults: keys start off and empty.
    /// </summary>
    internal sealed partial class BroadViewHotkeys : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized makes access through this single instance thread-safe. Every caller reaches
        /// it through Default, so a value set anywhere is seen everywhere, even before Save.
        /// </summary>
        private static BroadViewHotkeys defaultInstance = (BroadViewHotkeys)Synchronized(new BroadViewHotkeys());

        public static BroadViewHotkeys Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The settings provider keeps a separate user.config for each application version. A new
        /// version therefore reads this flag as true again until something writes false and saves.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        /// <summary>
        /// Each action has its own set of settings: an on flag, four modifier flags and a letter.
        /// The indexer string must match the property name, or the indexer throws
        /// SettingsPropertyNotFoundException. Renaming a property leaves any value stored under the
        /// old name unread.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AnswerCallHotKeyEnabled { get { return (bool)this["AnswerCallHotKeyEnabled"]; } set { this["AnswerCallHotKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HangupCallHotKeyEnabled { get { return (bool)this["HangupCallHotKeyEnabled"]; } set { this["HangupCallHotKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ToggleMuteHotKeyEnabled { get { return (bool)this["ToggleMuteHotKeyEnabled"]; } set { this["ToggleMuteHotKeyEnabled"] = value; } }

        /// <summary>
        /// Ctrl, Shift, Alt and Win are stored as separate flags, so any combination can be saved,
        /// including none at all.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AnswerCallCtrlKeyEnabled { get { return (bool)this["AnswerCallCtrlKeyEnabled"]; } set { this["AnswerCallCtrlKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HangupCallCtrlKeyEnabled { get { return (bool)this["HangupCallCtrlKeyEnabled"]; } set { this["HangupCallCtrlKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ToggleMuteCtrlKeyEnabled { get { return (bool)this["ToggleMuteCtrlKeyEnabled"]; } set { this["ToggleMuteCtrlKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AnswerCallShiftKeyEnabled { get { return (bool)this["AnswerCallShiftKeyEnabled"]; } set { this["AnswerCallShiftKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HangupCallShiftKeyEnabled { get { return (bool)this["HangupCallShiftKeyEnabled"]; } set { this["HangupCallShiftKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ToggleMuteShiftKeyEnabled { get { return (bool)this["ToggleMuteShiftKeyEnabled"]; } set { this["ToggleMuteShiftKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AnswerCallAltKeyEnabled { get { return (bool)this["AnswerCallAltKeyEnabled"]; } set { this["AnswerCallAltKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HangupCallAltKeyEnabled { get { return (bool)this["HangupCallAltKeyEnabled"]; } set { this["HangupCallAltKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ToggleMuteAltKeyEnabled { get { return (bool)this["ToggleMuteAltKeyEnabled"]; } set { this["ToggleMuteAltKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AnswerCallWinKeyEnabled { get { return (bool)this["AnswerCallWinKeyEnabled"]; } set { this["AnswerCallWinKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HangupCallWinKeyEnabled { get { return (bool)this["HangupCallWinKeyEnabled"]; } set { this["HangupCallWinKeyEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ToggleMuteWinKeyEnabled { get { return (bool)this["ToggleMuteWinKeyEnabled"]; } set { this["ToggleMuteWinKeyEnabled"] = value; } }

        /// <summary>
        /// The letter is free text with an empty default. A reader has to cope with no letter, or
        /// with more than one character, before turning it into a key.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AnswerCallLetterKey { get { return (string)this["AnswerCallLetterKey"]; } set { this["AnswerCallLetterKey"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HangupCallLetterKey { get { return (string)this["HangupCallLetterKey"]; } set { this["HangupCallLetterKey"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ToggleMuteLetterKey { get { return (string)this["ToggleMuteLetterKey"]; } set { this["ToggleMuteLetterKey"] = value; } }
    }
}
