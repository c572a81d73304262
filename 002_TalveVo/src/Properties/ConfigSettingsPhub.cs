using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Phub's stored settings (user.config): the headset and call light settings of each state for lights 0, 1
    /// and 2 (PhubApp.LoadStatusSettings reads them, PhubApp.SaveConfigSettings writes them) and the upgrade flag
    /// (MainConfigureForm.UpgradeSettings). The code gives no defaults: texts start empty.
    /// </summary>
    internal sealed partial class ConfigSettingsPhub : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so that reads and writes from different threads go
        /// through one lock. It returns SettingsBase, which is why the cast is needed. The static
        /// field is set once, when the type is first used, and every caller then shares that one
        /// object.
        /// </summary>
        private static ConfigSettingsPhub defaultInstance = (ConfigSettingsPhub)Synchronized(new ConfigSettingsPhub());

        /// <summary>
        /// This always returns the same wrapped instance, so a value set anywhere is seen by every
        /// later reader. Values reach user.config only when Save is called on this instance; until
        /// then a change lives in memory only.
        /// </summary>
        public static ConfigSettingsPhub Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// UpgradeRequired reads True whenever no stored value exists for this user, for example on
        /// first run. It reads False only after something stores False and saves. The bool cast
        /// relies on that default always supplying a value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        /// <summary>
        /// Each indexer key must match its property name exactly. ApplicationSettingsBase registers
        /// every setting under its property name, and a key with no matching setting throws
        /// SettingsPropertyNotFoundException on first access. Renaming a property and its key
        /// together leaves values saved under the old name unread, so existing users fall back to
        /// the empty default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedBrightness_Device0 { get { return (string)this["HeadsetAttachedBrightness_Device0"]; } set { this["HeadsetAttachedBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedBrightness_Device1 { get { return (string)this["HeadsetAttachedBrightness_Device1"]; } set { this["HeadsetAttachedBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedBrightness_Device2 { get { return (string)this["HeadsetAttachedBrightness_Device2"]; } set { this["HeadsetAttachedBrightness_Device2"] = value; } }

        /// <summary>
        /// Enabled is stored as text, not as bool, so the empty default is a third case besides the
        /// parsed values. An empty text does not parse as a bool.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedEnabled_Device0 { get { return (string)this["HeadsetAttachedEnabled_Device0"]; } set { this["HeadsetAttachedEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedEnabled_Device1 { get { return (string)this["HeadsetAttachedEnabled_Device1"]; } set { this["HeadsetAttachedEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedEnabled_Device2 { get { return (string)this["HeadsetAttachedEnabled_Device2"]; } set { this["HeadsetAttachedEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedFlashSpeed_Device0 { get { return (string)this["HeadsetAttachedFlashSpeed_Device0"]; } set { this["HeadsetAttachedFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedFlashSpeed_Device1 { get { return (string)this["HeadsetAttachedFlashSpeed_Device1"]; } set { this["HeadsetAttachedFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedFlashSpeed_Device2 { get { return (string)this["HeadsetAttachedFlashSpeed_Device2"]; } set { this["HeadsetAttachedFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedLight_Device0 { get { return (string)this["HeadsetAttachedLight_Device0"]; } set { this["HeadsetAttachedLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedLight_Device1 { get { return (string)this["HeadsetAttachedLight_Device1"]; } set { this["HeadsetAttachedLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedLight_Device2 { get { return (string)this["HeadsetAttachedLight_Device2"]; } set { this["HeadsetAttachedLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedRingMode_Device0 { get { return (string)this["HeadsetAttachedRingMode_Device0"]; } set { this["HeadsetAttachedRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedRingMode_Device1 { get { return (string)this["HeadsetAttachedRingMode_Device1"]; } set { this["HeadsetAttachedRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedRingMode_Device2 { get { return (string)this["HeadsetAttachedRingMode_Device2"]; } set { this["HeadsetAttachedRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedSound_Device0 { get { return (string)this["HeadsetAttachedSound_Device0"]; } set { this["HeadsetAttachedSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedSound_Device1 { get { return (string)this["HeadsetAttachedSound_Device1"]; } set { this["HeadsetAttachedSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedSound_Device2 { get { return (string)this["HeadsetAttachedSound_Device2"]; } set { this["HeadsetAttachedSound_Device2"] = value; } }

        /// <summary>
        /// Volume is text like the rest. An empty value, which a user has until something saves
        /// one, does not parse as a number.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedVolume_Device0 { get { return (string)this["HeadsetAttachedVolume_Device0"]; } set { this["HeadsetAttachedVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedVolume_Device1 { get { return (string)this["HeadsetAttachedVolume_Device1"]; } set { this["HeadsetAttachedVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetAttachedVolume_Device2 { get { return (string)this["HeadsetAttachedVolume_Device2"]; } set { this["HeadsetAttachedVolume_Device2"] = value; } }

        /// <summary>
        /// HeadsetDetached repeats the seven HeadsetAttached fields name for name, with only the
        /// state prefix changed. Four states of 21 settings give 84 texts in this class, plus
        /// UpgradeRequired.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedBrightness_Device0 { get { return (string)this["HeadsetDetachedBrightness_Device0"]; } set { this["HeadsetDetachedBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedBrightness_Device1 { get { return (string)this["HeadsetDetachedBrightness_Device1"]; } set { this["HeadsetDetachedBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedBrightness_Device2 { get { return (string)this["HeadsetDetachedBrightness_Device2"]; } set { this["HeadsetDetachedBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedEnabled_Device0 { get { return (string)this["HeadsetDetachedEnabled_Device0"]; } set { this["HeadsetDetachedEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedEnabled_Device1 { get { return (string)this["HeadsetDetachedEnabled_Device1"]; } set { this["HeadsetDetachedEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedEnabled_Device2 { get { return (string)this["HeadsetDetachedEnabled_Device2"]; } set { this["HeadsetDetachedEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedFlashSpeed_Device0 { get { return (string)this["HeadsetDetachedFlashSpeed_Device0"]; } set { this["HeadsetDetachedFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedFlashSpeed_Device1 { get { return (string)this["HeadsetDetachedFlashSpeed_Device1"]; } set { this["HeadsetDetachedFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedFlashSpeed_Device2 { get { return (string)this["HeadsetDetachedFlashSpeed_Device2"]; } set { this["HeadsetDetachedFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedLight_Device0 { get { return (string)this["HeadsetDetachedLight_Device0"]; } set { this["HeadsetDetachedLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedLight_Device1 { get { return (string)this["HeadsetDetachedLight_Device1"]; } set { this["HeadsetDetachedLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedLight_Device2 { get { return (string)this["HeadsetDetachedLight_Device2"]; } set { this["HeadsetDetachedLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedRingMode_Device0 { get { return (string)this["HeadsetDetachedRingMode_Device0"]; } set { this["HeadsetDetachedRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedRingMode_Device1 { get { return (string)this["HeadsetDetachedRingMode_Device1"]; } set { this["HeadsetDetachedRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedRingMode_Device2 { get { return (string)this["HeadsetDetachedRingMode_Device2"]; } set { this["HeadsetDetachedRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedSound_Device0 { get { return (string)this["HeadsetDetachedSound_Device0"]; } set { this["HeadsetDetachedSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedSound_Device1 { get { return (string)this["HeadsetDetachedSound_Device1"]; } set { this["HeadsetDetachedSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedSound_Device2 { get { return (string)this["HeadsetDetachedSound_Device2"]; } set { this["HeadsetDetachedSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedVolume_Device0 { get { return (string)this["HeadsetDetachedVolume_Device0"]; } set { this["HeadsetDetachedVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedVolume_Device1 { get { return (string)this["HeadsetDetachedVolume_Device1"]; } set { this["HeadsetDetachedVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string HeadsetDetachedVolume_Device2 { get { return (string)this["HeadsetDetachedVolume_Device2"]; } set { this["HeadsetDetachedVolume_Device2"] = value; } }

        /// <summary>
        /// These fields spell the state InComingCall, with a capital C. The ring mode field further
        /// down uses IncomingCall. The spelling is part of the stored key, so each name must be
        /// written exactly as declared.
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
        /// The ring mode alone is spelled IncomingCall. Changing it to match the other InComingCall
        /// fields would change the stored key, and saved ring modes would no longer be read.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0 { get { return (string)this["IncomingCallRingMode_Device0"]; } set { this["IncomingCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1 { get { return (string)this["IncomingCallRingMode_Device1"]; } set { this["IncomingCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2 { get { return (string)this["IncomingCallRingMode_Device2"]; } set { this["IncomingCallRingMode_Device2"] = value; } }

        /// <summary>
        /// ConfigSettingsPureConnect declares the same OnCall names. Each settings class is kept in
        /// its own section of user.config, named after the class, so the two sets hold separate
        /// values.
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
        /// Light is text like the other fields. Whatever values it holds are set by the code that
        /// writes these settings, not by this class.
        /// </summary>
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
