using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Cisco Finesse's stored settings (user.config): the upgrade flag (MainConfigureForm.UpgradeSettings)
    /// and the per-light settings of each agent state, the reason-code list and the call-queue choices that
    /// CiscoFinesseApp.LoadStateSettings reads (CiscoFinesseApp.StateSettings.cs). The code gives them no defaults, so
    /// a text starts empty and a choice off.
    /// </summary>
    internal sealed partial class ConfigSettingsCfin : ApplicationSettingsBase
    {
        /// <summary>
        /// Runs once, from the static initializer, before Default is first read. Synchronized marks
        /// the instance so that reads and writes through its indexer take a lock, and it returns
        /// the same object it was given. That is why the cast back to ConfigSettingsCfin holds.
        /// </summary>
        private static ConfigSettingsCfin defaultInstance = (ConfigSettingsCfin)Synchronized(new ConfigSettingsCfin());

        /// <summary>
        /// This is the shared instance that every caller reads and writes. A value assigned through
        /// it is seen by all other callers at once, even before any Save. An instance made with new
        /// would load and hold its own copy of the values instead.
        /// </summary>
        public static ConfigSettingsCfin Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The default is True, so a user.config that has never stored this flag reads True.
        /// User-scoped values live in a per-user file under a folder named for the application
        /// version. A new version therefore starts with a fresh file, and the flag reads True
        /// again. The flag stays False only after it is set False and saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            // The stored text goes through bool conversion, so the indexer holds a boxed bool
            // here. Casting it to any other type would throw InvalidCastException.
            get { return (bool)this["UpgradeRequired"]; }
            // This assignment changes only the in-memory value. It reaches user.config when Save
            // is called on this instance. A Reload, or an exit without saving, discards it.
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// Device0 block. Every per-device setting name ends in _Device0, _Device1 or _Device2, and
        /// each device repeats the same 325 names. A device has 12 state groups: InComingCall,
        /// Talking, Ready, NotReady, NotReadyRC1 to NotReadyRC5, Working, OnHold and
        /// CallSupervisor. Each group holds 7 base settings plus 4 duration alerts of 5 settings,
        /// which is 27. CallSupervisor adds a hotkey. That gives 12 × 27 + 1 = 325 per device, 975
        /// for three devices, and 983 with the eight shared settings at the end.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallEnabled_Device0
        {
            // The indexer key must equal the property name. ApplicationSettingsBase registers each
            // setting under the name of the property that carries the attribute, and a key that
            // matches no property throws SettingsPropertyNotFoundException. Renaming the property
            // and key together compiles and runs, but values already saved under the old name are
            // no longer read.
            get { return (string)this["InComingCallEnabled_Device0"]; }
            // Each assignment first raises SettingChanging, which a handler can cancel. If it is
            // not cancelled, the value is stored and PropertyChanged is raised. Assigning the
            // value a setting already holds raises both events too.
            set { this["InComingCallEnabled_Device0"] = value; }
        }

        /// <summary>
        /// The base settings of a state are Light, FlashSpeed, Brightness, Sound, Volume and
        /// RingMode. All of them are free text, and this class checks no format or range.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallLight_Device0
        {
            get { return (string)this["InComingCallLight_Device0"]; }
            set { this["InComingCallLight_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device0
        {
            get { return (string)this["InComingCallFlashSpeed_Device0"]; }
            set { this["InComingCallFlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallBrightness_Device0
        {
            get { return (string)this["InComingCallBrightness_Device0"]; }
            set { this["InComingCallBrightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallSound_Device0
        {
            get { return (string)this["InComingCallSound_Device0"]; }
            set { this["InComingCallSound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallVolume_Device0
        {
            get { return (string)this["InComingCallVolume_Device0"]; }
            set { this["InComingCallVolume_Device0"] = value; }
        }

        /// <summary>
        /// This name spells "Incoming" with a small c, as the duration-alert names of this group
        /// do. The first six settings of the group spell "InComing". Code that builds these names
        /// from parts must use each spelling exactly as written here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0
        {
            get { return (string)this["IncomingCallRingMode_Device0"]; }
            set { this["IncomingCallRingMode_Device0"] = value; }
        }

        /// <summary>
        /// The duration alerts are numbered 1 to 4, with no alert 0. Each alert has five settings:
        /// Enabled, TimeInSec, FlashSpeed, LightType and Light. The properties are ordered by
        /// field, not by alert, so all four Enabled come first, then all four TimeInSec, and so on.
        /// One alert's five settings are therefore spread across five runs of four.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert1_Device0"]; }
            set { this["IncomingCall_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert2_Device0"]; }
            set { this["IncomingCall_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert3_Device0"]; }
            set { this["IncomingCall_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert4_Device0"]; }
            set { this["IncomingCall_Enabled_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// The time is kept as text, as every value in the group is. Nothing here makes alert 2's
        /// time later than alert 1's, and nothing requires a set time when its Enabled is on.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert1_Device0"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert2_Device0"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert3_Device0"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert4_Device0"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// LightType and Light are two separate settings per alert, and each is saved under its own
        /// name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert1_Device0
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert1_Device0"]; }
            set { this["IncomingCall_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert2_Device0
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert2_Device0"]; }
            set { this["IncomingCall_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert3_Device0
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert3_Device0"]; }
            set { this["IncomingCall_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert4_Device0
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert4_Device0"]; }
            set { this["IncomingCall_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert1_Device0
        {
            get { return (string)this["IncomingCall_Light_DurationAlert1_Device0"]; }
            set { this["IncomingCall_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert2_Device0
        {
            get { return (string)this["IncomingCall_Light_DurationAlert2_Device0"]; }
            set { this["IncomingCall_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert3_Device0
        {
            get { return (string)this["IncomingCall_Light_DurationAlert3_Device0"]; }
            set { this["IncomingCall_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert4_Device0
        {
            get { return (string)this["IncomingCall_Light_DurationAlert4_Device0"]; }
            set { this["IncomingCall_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 Talking group. It has the same 27 names as InComingCall with the Talking prefix.
        /// The first six use no underscore before the field ("TalkingLight"), and the alert
        /// settings use one ("Talking_Light_DurationAlert1").
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingEnabled_Device0
        {
            get { return (string)this["TalkingEnabled_Device0"]; }
            set { this["TalkingEnabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingLight_Device0
        {
            get { return (string)this["TalkingLight_Device0"]; }
            set { this["TalkingLight_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingFlashSpeed_Device0
        {
            get { return (string)this["TalkingFlashSpeed_Device0"]; }
            set { this["TalkingFlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingBrightness_Device0
        {
            get { return (string)this["TalkingBrightness_Device0"]; }
            set { this["TalkingBrightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingSound_Device0
        {
            get { return (string)this["TalkingSound_Device0"]; }
            set { this["TalkingSound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingVolume_Device0
        {
            get { return (string)this["TalkingVolume_Device0"]; }
            set { this["TalkingVolume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingRingMode_Device0
        {
            get { return (string)this["TalkingRingMode_Device0"]; }
            set { this["TalkingRingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["Talking_Enabled_DurationAlert1_Device0"]; }
            set { this["Talking_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["Talking_Enabled_DurationAlert2_Device0"]; }
            set { this["Talking_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["Talking_Enabled_DurationAlert3_Device0"]; }
            set { this["Talking_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["Talking_Enabled_DurationAlert4_Device0"]; }
            set { this["Talking_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert1_Device0"]; }
            set { this["Talking_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert2_Device0"]; }
            set { this["Talking_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert3_Device0"]; }
            set { this["Talking_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert4_Device0"]; }
            set { this["Talking_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["Talking_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["Talking_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["Talking_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["Talking_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert1_Device0
        {
            get { return (string)this["Talking_LightType_DurationAlert1_Device0"]; }
            set { this["Talking_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert2_Device0
        {
            get { return (string)this["Talking_LightType_DurationAlert2_Device0"]; }
            set { this["Talking_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert3_Device0
        {
            get { return (string)this["Talking_LightType_DurationAlert3_Device0"]; }
            set { this["Talking_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert4_Device0
        {
            get { return (string)this["Talking_LightType_DurationAlert4_Device0"]; }
            set { this["Talking_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert1_Device0
        {
            get { return (string)this["Talking_Light_DurationAlert1_Device0"]; }
            set { this["Talking_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert2_Device0
        {
            get { return (string)this["Talking_Light_DurationAlert2_Device0"]; }
            set { this["Talking_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert3_Device0
        {
            get { return (string)this["Talking_Light_DurationAlert3_Device0"]; }
            set { this["Talking_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert4_Device0
        {
            get { return (string)this["Talking_Light_DurationAlert4_Device0"]; }
            set { this["Talking_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 Ready group. It has the same 27-setting layout, with RingMode spelled
        /// "ReadyRingMode".
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyEnabled_Device0
        {
            get { return (string)this["ReadyEnabled_Device0"]; }
            set { this["ReadyEnabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyLight_Device0
        {
            get { return (string)this["ReadyLight_Device0"]; }
            set { this["ReadyLight_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyFlashSpeed_Device0
        {
            get { return (string)this["ReadyFlashSpeed_Device0"]; }
            set { this["ReadyFlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyBrightness_Device0
        {
            get { return (string)this["ReadyBrightness_Device0"]; }
            set { this["ReadyBrightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadySound_Device0
        {
            get { return (string)this["ReadySound_Device0"]; }
            set { this["ReadySound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyVolume_Device0
        {
            get { return (string)this["ReadyVolume_Device0"]; }
            set { this["ReadyVolume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyRingMode_Device0
        {
            get { return (string)this["ReadyRingMode_Device0"]; }
            set { this["ReadyRingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["Ready_Enabled_DurationAlert1_Device0"]; }
            set { this["Ready_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["Ready_Enabled_DurationAlert2_Device0"]; }
            set { this["Ready_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["Ready_Enabled_DurationAlert3_Device0"]; }
            set { this["Ready_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["Ready_Enabled_DurationAlert4_Device0"]; }
            set { this["Ready_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert1_Device0"]; }
            set { this["Ready_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert2_Device0"]; }
            set { this["Ready_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert3_Device0"]; }
            set { this["Ready_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert4_Device0"]; }
            set { this["Ready_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["Ready_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["Ready_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["Ready_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["Ready_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert1_Device0
        {
            get { return (string)this["Ready_LightType_DurationAlert1_Device0"]; }
            set { this["Ready_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert2_Device0
        {
            get { return (string)this["Ready_LightType_DurationAlert2_Device0"]; }
            set { this["Ready_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert3_Device0
        {
            get { return (string)this["Ready_LightType_DurationAlert3_Device0"]; }
            set { this["Ready_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert4_Device0
        {
            get { return (string)this["Ready_LightType_DurationAlert4_Device0"]; }
            set { this["Ready_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert1_Device0
        {
            get { return (string)this["Ready_Light_DurationAlert1_Device0"]; }
            set { this["Ready_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert2_Device0
        {
            get { return (string)this["Ready_Light_DurationAlert2_Device0"]; }
            set { this["Ready_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert3_Device0
        {
            get { return (string)this["Ready_Light_DurationAlert3_Device0"]; }
            set { this["Ready_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert4_Device0
        {
            get { return (string)this["Ready_Light_DurationAlert4_Device0"]; }
            set { this["Ready_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 NotReady group. It is separate from the five reason-code groups that follow, and
        /// it has its own full set of 27 settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyEnabled_Device0
        {
            get { return (string)this["NotReadyEnabled_Device0"]; }
            set { this["NotReadyEnabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyLight_Device0
        {
            get { return (string)this["NotReadyLight_Device0"]; }
            set { this["NotReadyLight_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyFlashSpeed_Device0
        {
            get { return (string)this["NotReadyFlashSpeed_Device0"]; }
            set { this["NotReadyFlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyBrightness_Device0
        {
            get { return (string)this["NotReadyBrightness_Device0"]; }
            set { this["NotReadyBrightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadySound_Device0
        {
            get { return (string)this["NotReadySound_Device0"]; }
            set { this["NotReadySound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyVolume_Device0
        {
            get { return (string)this["NotReadyVolume_Device0"]; }
            set { this["NotReadyVolume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRingMode_Device0
        {
            get { return (string)this["NotReadyRingMode_Device0"]; }
            set { this["NotReadyRingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["NotReady_Enabled_DurationAlert1_Device0"]; }
            set { this["NotReady_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["NotReady_Enabled_DurationAlert2_Device0"]; }
            set { this["NotReady_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["NotReady_Enabled_DurationAlert3_Device0"]; }
            set { this["NotReady_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["NotReady_Enabled_DurationAlert4_Device0"]; }
            set { this["NotReady_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert1_Device0"]; }
            set { this["NotReady_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert2_Device0"]; }
            set { this["NotReady_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert3_Device0"]; }
            set { this["NotReady_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert4_Device0"]; }
            set { this["NotReady_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["NotReady_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["NotReady_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["NotReady_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["NotReady_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert1_Device0
        {
            get { return (string)this["NotReady_LightType_DurationAlert1_Device0"]; }
            set { this["NotReady_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert2_Device0
        {
            get { return (string)this["NotReady_LightType_DurationAlert2_Device0"]; }
            set { this["NotReady_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert3_Device0
        {
            get { return (string)this["NotReady_LightType_DurationAlert3_Device0"]; }
            set { this["NotReady_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert4_Device0
        {
            get { return (string)this["NotReady_LightType_DurationAlert4_Device0"]; }
            set { this["NotReady_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert1_Device0
        {
            get { return (string)this["NotReady_Light_DurationAlert1_Device0"]; }
            set { this["NotReady_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert2_Device0
        {
            get { return (string)this["NotReady_Light_DurationAlert2_Device0"]; }
            set { this["NotReady_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert3_Device0
        {
            get { return (string)this["NotReady_Light_DurationAlert3_Device0"]; }
            set { this["NotReady_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert4_Device0
        {
            get { return (string)this["NotReady_Light_DurationAlert4_Device0"]; }
            set { this["NotReady_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 NotReadyRC1 group, the first of five reason-code groups, RC1 to RC5. Each group
        /// carries the full 27 settings. The count of five is fixed by the property set, so a sixth
        /// group would need 27 new properties per device, 81 in all.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Enabled_Device0
        {
            get { return (string)this["NotReadyRC1Enabled_Device0"]; }
            set { this["NotReadyRC1Enabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Light_Device0
        {
            get { return (string)this["NotReadyRC1Light_Device0"]; }
            set { this["NotReadyRC1Light_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1FlashSpeed_Device0
        {
            get { return (string)this["NotReadyRC1FlashSpeed_Device0"]; }
            set { this["NotReadyRC1FlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Brightness_Device0
        {
            get { return (string)this["NotReadyRC1Brightness_Device0"]; }
            set { this["NotReadyRC1Brightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Sound_Device0
        {
            get { return (string)this["NotReadyRC1Sound_Device0"]; }
            set { this["NotReadyRC1Sound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Volume_Device0
        {
            get { return (string)this["NotReadyRC1Volume_Device0"]; }
            set { this["NotReadyRC1Volume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1RingMode_Device0
        {
            get { return (string)this["NotReadyRC1RingMode_Device0"]; }
            set { this["NotReadyRC1RingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert1_Device0"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert2_Device0"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert3_Device0"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert4_Device0"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert1_Device0"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert2_Device0"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert3_Device0"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert4_Device0"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert1_Device0"]; }
            set { this["NotReadyRC1_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert2_Device0"]; }
            set { this["NotReadyRC1_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert3_Device0"]; }
            set { this["NotReadyRC1_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert4_Device0"]; }
            set { this["NotReadyRC1_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert1_Device0"]; }
            set { this["NotReadyRC1_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert2_Device0"]; }
            set { this["NotReadyRC1_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert3_Device0"]; }
            set { this["NotReadyRC1_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert4_Device0"]; }
            set { this["NotReadyRC1_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 NotReadyRC2 group, with the same layout as RC1.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Enabled_Device0
        {
            get { return (string)this["NotReadyRC2Enabled_Device0"]; }
            set { this["NotReadyRC2Enabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Light_Device0
        {
            get { return (string)this["NotReadyRC2Light_Device0"]; }
            set { this["NotReadyRC2Light_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2FlashSpeed_Device0
        {
            get { return (string)this["NotReadyRC2FlashSpeed_Device0"]; }
            set { this["NotReadyRC2FlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Brightness_Device0
        {
            get { return (string)this["NotReadyRC2Brightness_Device0"]; }
            set { this["NotReadyRC2Brightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Sound_Device0
        {
            get { return (string)this["NotReadyRC2Sound_Device0"]; }
            set { this["NotReadyRC2Sound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Volume_Device0
        {
            get { return (string)this["NotReadyRC2Volume_Device0"]; }
            set { this["NotReadyRC2Volume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2RingMode_Device0
        {
            get { return (string)this["NotReadyRC2RingMode_Device0"]; }
            set { this["NotReadyRC2RingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert1_Device0"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert2_Device0"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert3_Device0"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert4_Device0"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert1_Device0"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert2_Device0"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert3_Device0"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert4_Device0"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert1_Device0"]; }
            set { this["NotReadyRC2_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert2_Device0"]; }
            set { this["NotReadyRC2_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert3_Device0"]; }
            set { this["NotReadyRC2_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert4_Device0"]; }
            set { this["NotReadyRC2_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert1_Device0"]; }
            set { this["NotReadyRC2_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert2_Device0"]; }
            set { this["NotReadyRC2_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert3_Device0"]; }
            set { this["NotReadyRC2_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert4_Device0"]; }
            set { this["NotReadyRC2_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 NotReadyRC3 group, with the same layout as RC1.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Enabled_Device0
        {
            get { return (string)this["NotReadyRC3Enabled_Device0"]; }
            set { this["NotReadyRC3Enabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Light_Device0
        {
            get { return (string)this["NotReadyRC3Light_Device0"]; }
            set { this["NotReadyRC3Light_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3FlashSpeed_Device0
        {
            get { return (string)this["NotReadyRC3FlashSpeed_Device0"]; }
            set { this["NotReadyRC3FlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Brightness_Device0
        {
            get { return (string)this["NotReadyRC3Brightness_Device0"]; }
            set { this["NotReadyRC3Brightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Sound_Device0
        {
            get { return (string)this["NotReadyRC3Sound_Device0"]; }
            set { this["NotReadyRC3Sound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Volume_Device0
        {
            get { return (string)this["NotReadyRC3Volume_Device0"]; }
            set { this["NotReadyRC3Volume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3RingMode_Device0
        {
            get { return (string)this["NotReadyRC3RingMode_Device0"]; }
            set { this["NotReadyRC3RingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert1_Device0"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert2_Device0"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert3_Device0"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert4_Device0"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert1_Device0"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert2_Device0"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert3_Device0"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert4_Device0"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert1_Device0"]; }
            set { this["NotReadyRC3_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert2_Device0"]; }
            set { this["NotReadyRC3_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert3_Device0"]; }
            set { this["NotReadyRC3_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert4_Device0"]; }
            set { this["NotReadyRC3_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert1_Device0"]; }
            set { this["NotReadyRC3_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert2_Device0"]; }
            set { this["NotReadyRC3_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert3_Device0"]; }
            set { this["NotReadyRC3_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert4_Device0"]; }
            set { this["NotReadyRC3_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 NotReadyRC4 group, with the same layout as RC1.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Enabled_Device0
        {
            get { return (string)this["NotReadyRC4Enabled_Device0"]; }
            set { this["NotReadyRC4Enabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Light_Device0
        {
            get { return (string)this["NotReadyRC4Light_Device0"]; }
            set { this["NotReadyRC4Light_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4FlashSpeed_Device0
        {
            get { return (string)this["NotReadyRC4FlashSpeed_Device0"]; }
            set { this["NotReadyRC4FlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Brightness_Device0
        {
            get { return (string)this["NotReadyRC4Brightness_Device0"]; }
            set { this["NotReadyRC4Brightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Sound_Device0
        {
            get { return (string)this["NotReadyRC4Sound_Device0"]; }
            set { this["NotReadyRC4Sound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Volume_Device0
        {
            get { return (string)this["NotReadyRC4Volume_Device0"]; }
            set { this["NotReadyRC4Volume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4RingMode_Device0
        {
            get { return (string)this["NotReadyRC4RingMode_Device0"]; }
            set { this["NotReadyRC4RingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert1_Device0"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert2_Device0"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert3_Device0"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert4_Device0"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert1_Device0"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert2_Device0"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert3_Device0"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert4_Device0"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert1_Device0"]; }
            set { this["NotReadyRC4_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert2_Device0"]; }
            set { this["NotReadyRC4_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert3_Device0"]; }
            set { this["NotReadyRC4_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert4_Device0"]; }
            set { this["NotReadyRC4_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert1_Device0"]; }
            set { this["NotReadyRC4_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert2_Device0"]; }
            set { this["NotReadyRC4_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert3_Device0"]; }
            set { this["NotReadyRC4_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert4_Device0"]; }
            set { this["NotReadyRC4_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 NotReadyRC5 group, the last reason-code group. No RC6 exists for any device.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Enabled_Device0
        {
            get { return (string)this["NotReadyRC5Enabled_Device0"]; }
            set { this["NotReadyRC5Enabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Light_Device0
        {
            get { return (string)this["NotReadyRC5Light_Device0"]; }
            set { this["NotReadyRC5Light_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5FlashSpeed_Device0
        {
            get { return (string)this["NotReadyRC5FlashSpeed_Device0"]; }
            set { this["NotReadyRC5FlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Brightness_Device0
        {
            get { return (string)this["NotReadyRC5Brightness_Device0"]; }
            set { this["NotReadyRC5Brightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Sound_Device0
        {
            get { return (string)this["NotReadyRC5Sound_Device0"]; }
            set { this["NotReadyRC5Sound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Volume_Device0
        {
            get { return (string)this["NotReadyRC5Volume_Device0"]; }
            set { this["NotReadyRC5Volume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5RingMode_Device0
        {
            get { return (string)this["NotReadyRC5RingMode_Device0"]; }
            set { this["NotReadyRC5RingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert1_Device0"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert2_Device0"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert3_Device0"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert4_Device0"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert1_Device0"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert2_Device0"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert3_Device0"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert4_Device0"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert1_Device0"]; }
            set { this["NotReadyRC5_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert2_Device0"]; }
            set { this["NotReadyRC5_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert3_Device0"]; }
            set { this["NotReadyRC5_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert4_Device0"]; }
            set { this["NotReadyRC5_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert1_Device0
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert1_Device0"]; }
            set { this["NotReadyRC5_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert2_Device0
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert2_Device0"]; }
            set { this["NotReadyRC5_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert3_Device0
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert3_Device0"]; }
            set { this["NotReadyRC5_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert4_Device0
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert4_Device0"]; }
            set { this["NotReadyRC5_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 Working group, with the standard 27 settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingEnabled_Device0
        {
            get { return (string)this["WorkingEnabled_Device0"]; }
            set { this["WorkingEnabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingLight_Device0
        {
            get { return (string)this["WorkingLight_Device0"]; }
            set { this["WorkingLight_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingFlashSpeed_Device0
        {
            get { return (string)this["WorkingFlashSpeed_Device0"]; }
            set { this["WorkingFlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingBrightness_Device0
        {
            get { return (string)this["WorkingBrightness_Device0"]; }
            set { this["WorkingBrightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingSound_Device0
        {
            get { return (string)this["WorkingSound_Device0"]; }
            set { this["WorkingSound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingVolume_Device0
        {
            get { return (string)this["WorkingVolume_Device0"]; }
            set { this["WorkingVolume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingRingMode_Device0
        {
            get { return (string)this["WorkingRingMode_Device0"]; }
            set { this["WorkingRingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["Working_Enabled_DurationAlert1_Device0"]; }
            set { this["Working_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["Working_Enabled_DurationAlert2_Device0"]; }
            set { this["Working_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["Working_Enabled_DurationAlert3_Device0"]; }
            set { this["Working_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["Working_Enabled_DurationAlert4_Device0"]; }
            set { this["Working_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["Working_TimeInSec_DurationAlert1_Device0"]; }
            set { this["Working_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["Working_TimeInSec_DurationAlert2_Device0"]; }
            set { this["Working_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["Working_TimeInSec_DurationAlert3_Device0"]; }
            set { this["Working_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["Working_TimeInSec_DurationAlert4_Device0"]; }
            set { this["Working_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["Working_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["Working_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["Working_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["Working_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert1_Device0
        {
            get { return (string)this["Working_LightType_DurationAlert1_Device0"]; }
            set { this["Working_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert2_Device0
        {
            get { return (string)this["Working_LightType_DurationAlert2_Device0"]; }
            set { this["Working_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert3_Device0
        {
            get { return (string)this["Working_LightType_DurationAlert3_Device0"]; }
            set { this["Working_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert4_Device0
        {
            get { return (string)this["Working_LightType_DurationAlert4_Device0"]; }
            set { this["Working_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert1_Device0
        {
            get { return (string)this["Working_Light_DurationAlert1_Device0"]; }
            set { this["Working_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert2_Device0
        {
            get { return (string)this["Working_Light_DurationAlert2_Device0"]; }
            set { this["Working_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert3_Device0
        {
            get { return (string)this["Working_Light_DurationAlert3_Device0"]; }
            set { this["Working_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert4_Device0
        {
            get { return (string)this["Working_Light_DurationAlert4_Device0"]; }
            set { this["Working_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 OnHold group, with the standard 27 settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldEnabled_Device0
        {
            get { return (string)this["OnHoldEnabled_Device0"]; }
            set { this["OnHoldEnabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldLight_Device0
        {
            get { return (string)this["OnHoldLight_Device0"]; }
            set { this["OnHoldLight_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldFlashSpeed_Device0
        {
            get { return (string)this["OnHoldFlashSpeed_Device0"]; }
            set { this["OnHoldFlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldBrightness_Device0
        {
            get { return (string)this["OnHoldBrightness_Device0"]; }
            set { this["OnHoldBrightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldSound_Device0
        {
            get { return (string)this["OnHoldSound_Device0"]; }
            set { this["OnHoldSound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldVolume_Device0
        {
            get { return (string)this["OnHoldVolume_Device0"]; }
            set { this["OnHoldVolume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldRingMode_Device0
        {
            get { return (string)this["OnHoldRingMode_Device0"]; }
            set { this["OnHoldRingMode_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["OnHold_Enabled_DurationAlert1_Device0"]; }
            set { this["OnHold_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["OnHold_Enabled_DurationAlert2_Device0"]; }
            set { this["OnHold_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["OnHold_Enabled_DurationAlert3_Device0"]; }
            set { this["OnHold_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["OnHold_Enabled_DurationAlert4_Device0"]; }
            set { this["OnHold_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert1_Device0"]; }
            set { this["OnHold_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert2_Device0"]; }
            set { this["OnHold_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert3_Device0"]; }
            set { this["OnHold_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert4_Device0"]; }
            set { this["OnHold_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["OnHold_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["OnHold_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["OnHold_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["OnHold_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert1_Device0
        {
            get { return (string)this["OnHold_LightType_DurationAlert1_Device0"]; }
            set { this["OnHold_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert2_Device0
        {
            get { return (string)this["OnHold_LightType_DurationAlert2_Device0"]; }
            set { this["OnHold_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert3_Device0
        {
            get { return (string)this["OnHold_LightType_DurationAlert3_Device0"]; }
            set { this["OnHold_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert4_Device0
        {
            get { return (string)this["OnHold_LightType_DurationAlert4_Device0"]; }
            set { this["OnHold_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert1_Device0
        {
            get { return (string)this["OnHold_Light_DurationAlert1_Device0"]; }
            set { this["OnHold_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert2_Device0
        {
            get { return (string)this["OnHold_Light_DurationAlert2_Device0"]; }
            set { this["OnHold_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert3_Device0
        {
            get { return (string)this["OnHold_Light_DurationAlert3_Device0"]; }
            set { this["OnHold_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert4_Device0
        {
            get { return (string)this["OnHold_Light_DurationAlert4_Device0"]; }
            set { this["OnHold_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device0 CallSupervisor group. It is the only group with a hotkey setting, so it holds 28
        /// settings instead of 27.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorEnabled_Device0
        {
            get { return (string)this["CallSupervisorEnabled_Device0"]; }
            set { this["CallSupervisorEnabled_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorLight_Device0
        {
            get { return (string)this["CallSupervisorLight_Device0"]; }
            set { this["CallSupervisorLight_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorFlashSpeed_Device0
        {
            get { return (string)this["CallSupervisorFlashSpeed_Device0"]; }
            set { this["CallSupervisorFlashSpeed_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorBrightness_Device0
        {
            get { return (string)this["CallSupervisorBrightness_Device0"]; }
            set { this["CallSupervisorBrightness_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorSound_Device0
        {
            get { return (string)this["CallSupervisorSound_Device0"]; }
            set { this["CallSupervisorSound_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorVolume_Device0
        {
            get { return (string)this["CallSupervisorVolume_Device0"]; }
            set { this["CallSupervisorVolume_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorRingMode_Device0
        {
            get { return (string)this["CallSupervisorRingMode_Device0"]; }
            set { this["CallSupervisorRingMode_Device0"] = value; }
        }

        /// <summary>
        /// The hotkey is per device and stored as text. This class sets no format for it and does
        /// not stop two devices from saving the same text.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Hotkey_Device0
        {
            get { return (string)this["CallSupervisor_Hotkey_Device0"]; }
            set { this["CallSupervisor_Hotkey_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert1_Device0
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert1_Device0"]; }
            set { this["CallSupervisor_Enabled_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert2_Device0
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert2_Device0"]; }
            set { this["CallSupervisor_Enabled_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert3_Device0
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert3_Device0"]; }
            set { this["CallSupervisor_Enabled_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert4_Device0
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert4_Device0"]; }
            set { this["CallSupervisor_Enabled_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert1_Device0
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert1_Device0"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert2_Device0
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert2_Device0"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert3_Device0
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert3_Device0"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert4_Device0
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert4_Device0"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert1_Device0
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert1_Device0"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert2_Device0
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert2_Device0"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert3_Device0
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert3_Device0"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert4_Device0
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert4_Device0"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert1_Device0
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert1_Device0"]; }
            set { this["CallSupervisor_LightType_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert2_Device0
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert2_Device0"]; }
            set { this["CallSupervisor_LightType_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert3_Device0
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert3_Device0"]; }
            set { this["CallSupervisor_LightType_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert4_Device0
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert4_Device0"]; }
            set { this["CallSupervisor_LightType_DurationAlert4_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert1_Device0
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert1_Device0"]; }
            set { this["CallSupervisor_Light_DurationAlert1_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert2_Device0
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert2_Device0"]; }
            set { this["CallSupervisor_Light_DurationAlert2_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert3_Device0
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert3_Device0"]; }
            set { this["CallSupervisor_Light_DurationAlert3_Device0"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert4_Device0
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert4_Device0"]; }
            set { this["CallSupervisor_Light_DurationAlert4_Device0"] = value; }
        }

        /// <summary>
        /// Device1 block. It repeats Device0's 325 names with _Device1 in place of _Device0, and no
        /// setting is shared between devices. A value saved for Device0 is never read back as
        /// Device1's.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallEnabled_Device1
        {
            get { return (string)this["InComingCallEnabled_Device1"]; }
            set { this["InComingCallEnabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallLight_Device1
        {
            get { return (string)this["InComingCallLight_Device1"]; }
            set { this["InComingCallLight_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device1
        {
            get { return (string)this["InComingCallFlashSpeed_Device1"]; }
            set { this["InComingCallFlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallBrightness_Device1
        {
            get { return (string)this["InComingCallBrightness_Device1"]; }
            set { this["InComingCallBrightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallSound_Device1
        {
            get { return (string)this["InComingCallSound_Device1"]; }
            set { this["InComingCallSound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallVolume_Device1
        {
            get { return (string)this["InComingCallVolume_Device1"]; }
            set { this["InComingCallVolume_Device1"] = value; }
        }

        /// <summary>
        /// This name uses the same "Incoming" spelling as in Device0, so composed names must match
        /// it here too.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1
        {
            get { return (string)this["IncomingCallRingMode_Device1"]; }
            set { this["IncomingCallRingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert1_Device1"]; }
            set { this["IncomingCall_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert2_Device1"]; }
            set { this["IncomingCall_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert3_Device1"]; }
            set { this["IncomingCall_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert4_Device1"]; }
            set { this["IncomingCall_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert1_Device1"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert2_Device1"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert3_Device1"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert4_Device1"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert1_Device1
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert1_Device1"]; }
            set { this["IncomingCall_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert2_Device1
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert2_Device1"]; }
            set { this["IncomingCall_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert3_Device1
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert3_Device1"]; }
            set { this["IncomingCall_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert4_Device1
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert4_Device1"]; }
            set { this["IncomingCall_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert1_Device1
        {
            get { return (string)this["IncomingCall_Light_DurationAlert1_Device1"]; }
            set { this["IncomingCall_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert2_Device1
        {
            get { return (string)this["IncomingCall_Light_DurationAlert2_Device1"]; }
            set { this["IncomingCall_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert3_Device1
        {
            get { return (string)this["IncomingCall_Light_DurationAlert3_Device1"]; }
            set { this["IncomingCall_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert4_Device1
        {
            get { return (string)this["IncomingCall_Light_DurationAlert4_Device1"]; }
            set { this["IncomingCall_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device1 Talking group, with the same layout as Device0's.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingEnabled_Device1
        {
            get { return (string)this["TalkingEnabled_Device1"]; }
            set { this["TalkingEnabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingLight_Device1
        {
            get { return (string)this["TalkingLight_Device1"]; }
            set { this["TalkingLight_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingFlashSpeed_Device1
        {
            get { return (string)this["TalkingFlashSpeed_Device1"]; }
            set { this["TalkingFlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingBrightness_Device1
        {
            get { return (string)this["TalkingBrightness_Device1"]; }
            set { this["TalkingBrightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingSound_Device1
        {
            get { return (string)this["TalkingSound_Device1"]; }
            set { this["TalkingSound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingVolume_Device1
        {
            get { return (string)this["TalkingVolume_Device1"]; }
            set { this["TalkingVolume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingRingMode_Device1
        {
            get { return (string)this["TalkingRingMode_Device1"]; }
            set { this["TalkingRingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["Talking_Enabled_DurationAlert1_Device1"]; }
            set { this["Talking_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["Talking_Enabled_DurationAlert2_Device1"]; }
            set { this["Talking_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["Talking_Enabled_DurationAlert3_Device1"]; }
            set { this["Talking_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["Talking_Enabled_DurationAlert4_Device1"]; }
            set { this["Talking_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert1_Device1"]; }
            set { this["Talking_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert2_Device1"]; }
            set { this["Talking_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert3_Device1"]; }
            set { this["Talking_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert4_Device1"]; }
            set { this["Talking_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["Talking_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["Talking_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["Talking_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["Talking_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert1_Device1
        {
            get { return (string)this["Talking_LightType_DurationAlert1_Device1"]; }
            set { this["Talking_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert2_Device1
        {
            get { return (string)this["Talking_LightType_DurationAlert2_Device1"]; }
            set { this["Talking_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert3_Device1
        {
            get { return (string)this["Talking_LightType_DurationAlert3_Device1"]; }
            set { this["Talking_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert4_Device1
        {
            get { return (string)this["Talking_LightType_DurationAlert4_Device1"]; }
            set { this["Talking_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert1_Device1
        {
            get { return (string)this["Talking_Light_DurationAlert1_Device1"]; }
            set { this["Talking_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert2_Device1
        {
            get { return (string)this["Talking_Light_DurationAlert2_Device1"]; }
            set { this["Talking_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert3_Device1
        {
            get { return (string)this["Talking_Light_DurationAlert3_Device1"]; }
            set { this["Talking_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert4_Device1
        {
            get { return (string)this["Talking_Light_DurationAlert4_Device1"]; }
            set { this["Talking_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device1 Ready group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyEnabled_Device1
        {
            get { return (string)this["ReadyEnabled_Device1"]; }
            set { this["ReadyEnabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyLight_Device1
        {
            get { return (string)this["ReadyLight_Device1"]; }
            set { this["ReadyLight_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyFlashSpeed_Device1
        {
            get { return (string)this["ReadyFlashSpeed_Device1"]; }
            set { this["ReadyFlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyBrightness_Device1
        {
            get { return (string)this["ReadyBrightness_Device1"]; }
            set { this["ReadyBrightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadySound_Device1
        {
            get { return (string)this["ReadySound_Device1"]; }
            set { this["ReadySound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyVolume_Device1
        {
            get { return (string)this["ReadyVolume_Device1"]; }
            set { this["ReadyVolume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyRingMode_Device1
        {
            get { return (string)this["ReadyRingMode_Device1"]; }
            set { this["ReadyRingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["Ready_Enabled_DurationAlert1_Device1"]; }
            set { this["Ready_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["Ready_Enabled_DurationAlert2_Device1"]; }
            set { this["Ready_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["Ready_Enabled_DurationAlert3_Device1"]; }
            set { this["Ready_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["Ready_Enabled_DurationAlert4_Device1"]; }
            set { this["Ready_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert1_Device1"]; }
            set { this["Ready_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert2_Device1"]; }
            set { this["Ready_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert3_Device1"]; }
            set { this["Ready_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert4_Device1"]; }
            set { this["Ready_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["Ready_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["Ready_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["Ready_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["Ready_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert1_Device1
        {
            get { return (string)this["Ready_LightType_DurationAlert1_Device1"]; }
            set { this["Ready_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert2_Device1
        {
            get { return (string)this["Ready_LightType_DurationAlert2_Device1"]; }
            set { this["Ready_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert3_Device1
        {
            get { return (string)this["Ready_LightType_DurationAlert3_Device1"]; }
            set { this["Ready_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert4_Device1
        {
            get { return (string)this["Ready_LightType_DurationAlert4_Device1"]; }
            set { this["Ready_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert1_Device1
        {
            get { return (string)this["Ready_Light_DurationAlert1_Device1"]; }
            set { this["Ready_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert2_Device1
        {
            get { return (string)this["Ready_Light_DurationAlert2_Device1"]; }
            set { this["Ready_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert3_Device1
        {
            get { return (string)this["Ready_Light_DurationAlert3_Device1"]; }
            set { this["Ready_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert4_Device1
        {
            get { return (string)this["Ready_Light_DurationAlert4_Device1"]; }
            set { this["Ready_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device1 NotReady group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyEnabled_Device1
        {
            get { return (string)this["NotReadyEnabled_Device1"]; }
            set { this["NotReadyEnabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyLight_Device1
        {
            get { return (string)this["NotReadyLight_Device1"]; }
            set { this["NotReadyLight_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyFlashSpeed_Device1
        {
            get { return (string)this["NotReadyFlashSpeed_Device1"]; }
            set { this["NotReadyFlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyBrightness_Device1
        {
            get { return (string)this["NotReadyBrightness_Device1"]; }
            set { this["NotReadyBrightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadySound_Device1
        {
            get { return (string)this["NotReadySound_Device1"]; }
            set { this["NotReadySound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyVolume_Device1
        {
            get { return (string)this["NotReadyVolume_Device1"]; }
            set { this["NotReadyVolume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRingMode_Device1
        {
            get { return (string)this["NotReadyRingMode_Device1"]; }
            set { this["NotReadyRingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["NotReady_Enabled_DurationAlert1_Device1"]; }
            set { this["NotReady_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["NotReady_Enabled_DurationAlert2_Device1"]; }
            set { this["NotReady_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["NotReady_Enabled_DurationAlert3_Device1"]; }
            set { this["NotReady_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["NotReady_Enabled_DurationAlert4_Device1"]; }
            set { this["NotReady_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert1_Device1"]; }
            set { this["NotReady_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert2_Device1"]; }
            set { this["NotReady_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert3_Device1"]; }
            set { this["NotReady_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert4_Device1"]; }
            set { this["NotReady_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["NotReady_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["NotReady_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["NotReady_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["NotReady_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert1_Device1
        {
            get { return (string)this["NotReady_LightType_DurationAlert1_Device1"]; }
            set { this["NotReady_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert2_Device1
        {
            get { return (string)this["NotReady_LightType_DurationAlert2_Device1"]; }
            set { this["NotReady_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert3_Device1
        {
            get { return (string)this["NotReady_LightType_DurationAlert3_Device1"]; }
            set { this["NotReady_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert4_Device1
        {
            get { return (string)this["NotReady_LightType_DurationAlert4_Device1"]; }
            set { this["NotReady_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert1_Device1
        {
            get { return (string)this["NotReady_Light_DurationAlert1_Device1"]; }
            set { this["NotReady_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert2_Device1
        {
            get { return (string)this["NotReady_Light_DurationAlert2_Device1"]; }
            set { this["NotReady_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert3_Device1
        {
            get { return (string)this["NotReady_Light_DurationAlert3_Device1"]; }
            set { this["NotReady_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert4_Device1
        {
            get { return (string)this["NotReady_Light_DurationAlert4_Device1"]; }
            set { this["NotReady_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device1 NotReadyRC1 group. RC1 to RC5 repeat here with the Device1 suffix.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Enabled_Device1
        {
            get { return (string)this["NotReadyRC1Enabled_Device1"]; }
            set { this["NotReadyRC1Enabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Light_Device1
        {
            get { return (string)this["NotReadyRC1Light_Device1"]; }
            set { this["NotReadyRC1Light_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1FlashSpeed_Device1
        {
            get { return (string)this["NotReadyRC1FlashSpeed_Device1"]; }
            set { this["NotReadyRC1FlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Brightness_Device1
        {
            get { return (string)this["NotReadyRC1Brightness_Device1"]; }
            set { this["NotReadyRC1Brightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Sound_Device1
        {
            get { return (string)this["NotReadyRC1Sound_Device1"]; }
            set { this["NotReadyRC1Sound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Volume_Device1
        {
            get { return (string)this["NotReadyRC1Volume_Device1"]; }
            set { this["NotReadyRC1Volume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1RingMode_Device1
        {
            get { return (string)this["NotReadyRC1RingMode_Device1"]; }
            set { this["NotReadyRC1RingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert1_Device1"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert2_Device1"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert3_Device1"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert4_Device1"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert1_Device1"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert2_Device1"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert3_Device1"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert4_Device1"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert1_Device1"]; }
            set { this["NotReadyRC1_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert2_Device1"]; }
            set { this["NotReadyRC1_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert3_Device1"]; }
            set { this["NotReadyRC1_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert4_Device1"]; }
            set { this["NotReadyRC1_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert1_Device1"]; }
            set { this["NotReadyRC1_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert2_Device1"]; }
            set { this["NotReadyRC1_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert3_Device1"]; }
            set { this["NotReadyRC1_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert4_Device1"]; }
            set { this["NotReadyRC1_Light_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Enabled_Device1
        {
            get { return (string)this["NotReadyRC2Enabled_Device1"]; }
            set { this["NotReadyRC2Enabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Light_Device1
        {
            get { return (string)this["NotReadyRC2Light_Device1"]; }
            set { this["NotReadyRC2Light_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2FlashSpeed_Device1
        {
            get { return (string)this["NotReadyRC2FlashSpeed_Device1"]; }
            set { this["NotReadyRC2FlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Brightness_Device1
        {
            get { return (string)this["NotReadyRC2Brightness_Device1"]; }
            set { this["NotReadyRC2Brightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Sound_Device1
        {
            get { return (string)this["NotReadyRC2Sound_Device1"]; }
            set { this["NotReadyRC2Sound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Volume_Device1
        {
            get { return (string)this["NotReadyRC2Volume_Device1"]; }
            set { this["NotReadyRC2Volume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2RingMode_Device1
        {
            get { return (string)this["NotReadyRC2RingMode_Device1"]; }
            set { this["NotReadyRC2RingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert1_Device1"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert2_Device1"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert3_Device1"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert4_Device1"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert1_Device1"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert2_Device1"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert3_Device1"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert4_Device1"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert1_Device1"]; }
            set { this["NotReadyRC2_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert2_Device1"]; }
            set { this["NotReadyRC2_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert3_Device1"]; }
            set { this["NotReadyRC2_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert4_Device1"]; }
            set { this["NotReadyRC2_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert1_Device1"]; }
            set { this["NotReadyRC2_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert2_Device1"]; }
            set { this["NotReadyRC2_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert3_Device1"]; }
            set { this["NotReadyRC2_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert4_Device1"]; }
            set { this["NotReadyRC2_Light_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Enabled_Device1
        {
            get { return (string)this["NotReadyRC3Enabled_Device1"]; }
            set { this["NotReadyRC3Enabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Light_Device1
        {
            get { return (string)this["NotReadyRC3Light_Device1"]; }
            set { this["NotReadyRC3Light_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3FlashSpeed_Device1
        {
            get { return (string)this["NotReadyRC3FlashSpeed_Device1"]; }
            set { this["NotReadyRC3FlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Brightness_Device1
        {
            get { return (string)this["NotReadyRC3Brightness_Device1"]; }
            set { this["NotReadyRC3Brightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Sound_Device1
        {
            get { return (string)this["NotReadyRC3Sound_Device1"]; }
            set { this["NotReadyRC3Sound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Volume_Device1
        {
            get { return (string)this["NotReadyRC3Volume_Device1"]; }
            set { this["NotReadyRC3Volume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3RingMode_Device1
        {
            get { return (string)this["NotReadyRC3RingMode_Device1"]; }
            set { this["NotReadyRC3RingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert1_Device1"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert2_Device1"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert3_Device1"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert4_Device1"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert1_Device1"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert2_Device1"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert3_Device1"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert4_Device1"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert1_Device1"]; }
            set { this["NotReadyRC3_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert2_Device1"]; }
            set { this["NotReadyRC3_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert3_Device1"]; }
            set { this["NotReadyRC3_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert4_Device1"]; }
            set { this["NotReadyRC3_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert1_Device1"]; }
            set { this["NotReadyRC3_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert2_Device1"]; }
            set { this["NotReadyRC3_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert3_Device1"]; }
            set { this["NotReadyRC3_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert4_Device1"]; }
            set { this["NotReadyRC3_Light_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Enabled_Device1
        {
            get { return (string)this["NotReadyRC4Enabled_Device1"]; }
            set { this["NotReadyRC4Enabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Light_Device1
        {
            get { return (string)this["NotReadyRC4Light_Device1"]; }
            set { this["NotReadyRC4Light_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4FlashSpeed_Device1
        {
            get { return (string)this["NotReadyRC4FlashSpeed_Device1"]; }
            set { this["NotReadyRC4FlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Brightness_Device1
        {
            get { return (string)this["NotReadyRC4Brightness_Device1"]; }
            set { this["NotReadyRC4Brightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Sound_Device1
        {
            get { return (string)this["NotReadyRC4Sound_Device1"]; }
            set { this["NotReadyRC4Sound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Volume_Device1
        {
            get { return (string)this["NotReadyRC4Volume_Device1"]; }
            set { this["NotReadyRC4Volume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4RingMode_Device1
        {
            get { return (string)this["NotReadyRC4RingMode_Device1"]; }
            set { this["NotReadyRC4RingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert1_Device1"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert2_Device1"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert3_Device1"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert4_Device1"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert1_Device1"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert2_Device1"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert3_Device1"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert4_Device1"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert1_Device1"]; }
            set { this["NotReadyRC4_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert2_Device1"]; }
            set { this["NotReadyRC4_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert3_Device1"]; }
            set { this["NotReadyRC4_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert4_Device1"]; }
            set { this["NotReadyRC4_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert1_Device1"]; }
            set { this["NotReadyRC4_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert2_Device1"]; }
            set { this["NotReadyRC4_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert3_Device1"]; }
            set { this["NotReadyRC4_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert4_Device1"]; }
            set { this["NotReadyRC4_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device1 NotReadyRC5 group, the last reason-code group for this device.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Enabled_Device1
        {
            get { return (string)this["NotReadyRC5Enabled_Device1"]; }
            set { this["NotReadyRC5Enabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Light_Device1
        {
            get { return (string)this["NotReadyRC5Light_Device1"]; }
            set { this["NotReadyRC5Light_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5FlashSpeed_Device1
        {
            get { return (string)this["NotReadyRC5FlashSpeed_Device1"]; }
            set { this["NotReadyRC5FlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Brightness_Device1
        {
            get { return (string)this["NotReadyRC5Brightness_Device1"]; }
            set { this["NotReadyRC5Brightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Sound_Device1
        {
            get { return (string)this["NotReadyRC5Sound_Device1"]; }
            set { this["NotReadyRC5Sound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Volume_Device1
        {
            get { return (string)this["NotReadyRC5Volume_Device1"]; }
            set { this["NotReadyRC5Volume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5RingMode_Device1
        {
            get { return (string)this["NotReadyRC5RingMode_Device1"]; }
            set { this["NotReadyRC5RingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert1_Device1"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert2_Device1"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert3_Device1"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert4_Device1"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert1_Device1"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert2_Device1"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert3_Device1"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert4_Device1"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert1_Device1"]; }
            set { this["NotReadyRC5_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert2_Device1"]; }
            set { this["NotReadyRC5_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert3_Device1"]; }
            set { this["NotReadyRC5_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert4_Device1"]; }
            set { this["NotReadyRC5_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert1_Device1
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert1_Device1"]; }
            set { this["NotReadyRC5_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert2_Device1
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert2_Device1"]; }
            set { this["NotReadyRC5_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert3_Device1
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert3_Device1"]; }
            set { this["NotReadyRC5_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert4_Device1
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert4_Device1"]; }
            set { this["NotReadyRC5_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device1 Working group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingEnabled_Device1
        {
            get { return (string)this["WorkingEnabled_Device1"]; }
            set { this["WorkingEnabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingLight_Device1
        {
            get { return (string)this["WorkingLight_Device1"]; }
            set { this["WorkingLight_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingFlashSpeed_Device1
        {
            get { return (string)this["WorkingFlashSpeed_Device1"]; }
            set { this["WorkingFlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingBrightness_Device1
        {
            get { return (string)this["WorkingBrightness_Device1"]; }
            set { this["WorkingBrightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingSound_Device1
        {
            get { return (string)this["WorkingSound_Device1"]; }
            set { this["WorkingSound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingVolume_Device1
        {
            get { return (string)this["WorkingVolume_Device1"]; }
            set { this["WorkingVolume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingRingMode_Device1
        {
            get { return (string)this["WorkingRingMode_Device1"]; }
            set { this["WorkingRingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["Working_Enabled_DurationAlert1_Device1"]; }
            set { this["Working_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["Working_Enabled_DurationAlert2_Device1"]; }
            set { this["Working_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["Working_Enabled_DurationAlert3_Device1"]; }
            set { this["Working_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["Working_Enabled_DurationAlert4_Device1"]; }
            set { this["Working_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["Working_TimeInSec_DurationAlert1_Device1"]; }
            set { this["Working_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["Working_TimeInSec_DurationAlert2_Device1"]; }
            set { this["Working_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["Working_TimeInSec_DurationAlert3_Device1"]; }
            set { this["Working_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["Working_TimeInSec_DurationAlert4_Device1"]; }
            set { this["Working_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["Working_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["Working_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["Working_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["Working_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert1_Device1
        {
            get { return (string)this["Working_LightType_DurationAlert1_Device1"]; }
            set { this["Working_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert2_Device1
        {
            get { return (string)this["Working_LightType_DurationAlert2_Device1"]; }
            set { this["Working_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert3_Device1
        {
            get { return (string)this["Working_LightType_DurationAlert3_Device1"]; }
            set { this["Working_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert4_Device1
        {
            get { return (string)this["Working_LightType_DurationAlert4_Device1"]; }
            set { this["Working_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert1_Device1
        {
            get { return (string)this["Working_Light_DurationAlert1_Device1"]; }
            set { this["Working_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert2_Device1
        {
            get { return (string)this["Working_Light_DurationAlert2_Device1"]; }
            set { this["Working_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert3_Device1
        {
            get { return (string)this["Working_Light_DurationAlert3_Device1"]; }
            set { this["Working_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert4_Device1
        {
            get { return (string)this["Working_Light_DurationAlert4_Device1"]; }
            set { this["Working_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device1 OnHold group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldEnabled_Device1
        {
            get { return (string)this["OnHoldEnabled_Device1"]; }
            set { this["OnHoldEnabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldLight_Device1
        {
            get { return (string)this["OnHoldLight_Device1"]; }
            set { this["OnHoldLight_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldFlashSpeed_Device1
        {
            get { return (string)this["OnHoldFlashSpeed_Device1"]; }
            set { this["OnHoldFlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldBrightness_Device1
        {
            get { return (string)this["OnHoldBrightness_Device1"]; }
            set { this["OnHoldBrightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldSound_Device1
        {
            get { return (string)this["OnHoldSound_Device1"]; }
            set { this["OnHoldSound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldVolume_Device1
        {
            get { return (string)this["OnHoldVolume_Device1"]; }
            set { this["OnHoldVolume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldRingMode_Device1
        {
            get { return (string)this["OnHoldRingMode_Device1"]; }
            set { this["OnHoldRingMode_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["OnHold_Enabled_DurationAlert1_Device1"]; }
            set { this["OnHold_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["OnHold_Enabled_DurationAlert2_Device1"]; }
            set { this["OnHold_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["OnHold_Enabled_DurationAlert3_Device1"]; }
            set { this["OnHold_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["OnHold_Enabled_DurationAlert4_Device1"]; }
            set { this["OnHold_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert1_Device1"]; }
            set { this["OnHold_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert2_Device1"]; }
            set { this["OnHold_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert3_Device1"]; }
            set { this["OnHold_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert4_Device1"]; }
            set { this["OnHold_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["OnHold_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["OnHold_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["OnHold_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["OnHold_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert1_Device1
        {
            get { return (string)this["OnHold_LightType_DurationAlert1_Device1"]; }
            set { this["OnHold_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert2_Device1
        {
            get { return (string)this["OnHold_LightType_DurationAlert2_Device1"]; }
            set { this["OnHold_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert3_Device1
        {
            get { return (string)this["OnHold_LightType_DurationAlert3_Device1"]; }
            set { this["OnHold_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert4_Device1
        {
            get { return (string)this["OnHold_LightType_DurationAlert4_Device1"]; }
            set { this["OnHold_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert1_Device1
        {
            get { return (string)this["OnHold_Light_DurationAlert1_Device1"]; }
            set { this["OnHold_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert2_Device1
        {
            get { return (string)this["OnHold_Light_DurationAlert2_Device1"]; }
            set { this["OnHold_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert3_Device1
        {
            get { return (string)this["OnHold_Light_DurationAlert3_Device1"]; }
            set { this["OnHold_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert4_Device1
        {
            get { return (string)this["OnHold_Light_DurationAlert4_Device1"]; }
            set { this["OnHold_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device1 CallSupervisor group, which includes its own hotkey setting.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorEnabled_Device1
        {
            get { return (string)this["CallSupervisorEnabled_Device1"]; }
            set { this["CallSupervisorEnabled_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorLight_Device1
        {
            get { return (string)this["CallSupervisorLight_Device1"]; }
            set { this["CallSupervisorLight_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorFlashSpeed_Device1
        {
            get { return (string)this["CallSupervisorFlashSpeed_Device1"]; }
            set { this["CallSupervisorFlashSpeed_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorBrightness_Device1
        {
            get { return (string)this["CallSupervisorBrightness_Device1"]; }
            set { this["CallSupervisorBrightness_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorSound_Device1
        {
            get { return (string)this["CallSupervisorSound_Device1"]; }
            set { this["CallSupervisorSound_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorVolume_Device1
        {
            get { return (string)this["CallSupervisorVolume_Device1"]; }
            set { this["CallSupervisorVolume_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorRingMode_Device1
        {
            get { return (string)this["CallSupervisorRingMode_Device1"]; }
            set { this["CallSupervisorRingMode_Device1"] = value; }
        }

        /// <summary>
        /// This is Device1's hotkey, saved apart from the other devices' hotkeys.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Hotkey_Device1
        {
            get { return (string)this["CallSupervisor_Hotkey_Device1"]; }
            set { this["CallSupervisor_Hotkey_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert1_Device1
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert1_Device1"]; }
            set { this["CallSupervisor_Enabled_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert2_Device1
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert2_Device1"]; }
            set { this["CallSupervisor_Enabled_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert3_Device1
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert3_Device1"]; }
            set { this["CallSupervisor_Enabled_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert4_Device1
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert4_Device1"]; }
            set { this["CallSupervisor_Enabled_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert1_Device1
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert1_Device1"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert2_Device1
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert2_Device1"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert3_Device1
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert3_Device1"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert4_Device1
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert4_Device1"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert1_Device1
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert1_Device1"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert2_Device1
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert2_Device1"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert3_Device1
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert3_Device1"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert4_Device1
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert4_Device1"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert1_Device1
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert1_Device1"]; }
            set { this["CallSupervisor_LightType_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert2_Device1
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert2_Device1"]; }
            set { this["CallSupervisor_LightType_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert3_Device1
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert3_Device1"]; }
            set { this["CallSupervisor_LightType_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert4_Device1
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert4_Device1"]; }
            set { this["CallSupervisor_LightType_DurationAlert4_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert1_Device1
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert1_Device1"]; }
            set { this["CallSupervisor_Light_DurationAlert1_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert2_Device1
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert2_Device1"]; }
            set { this["CallSupervisor_Light_DurationAlert2_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert3_Device1
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert3_Device1"]; }
            set { this["CallSupervisor_Light_DurationAlert3_Device1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert4_Device1
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert4_Device1"]; }
            set { this["CallSupervisor_Light_DurationAlert4_Device1"] = value; }
        }

        /// <summary>
        /// Device2 block, the last of the three, with _Device2 suffixes. No _Device3 names exist,
        /// so a fourth device would need another 325 properties.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallEnabled_Device2
        {
            get { return (string)this["InComingCallEnabled_Device2"]; }
            set { this["InComingCallEnabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallLight_Device2
        {
            get { return (string)this["InComingCallLight_Device2"]; }
            set { this["InComingCallLight_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallFlashSpeed_Device2
        {
            get { return (string)this["InComingCallFlashSpeed_Device2"]; }
            set { this["InComingCallFlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallBrightness_Device2
        {
            get { return (string)this["InComingCallBrightness_Device2"]; }
            set { this["InComingCallBrightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallSound_Device2
        {
            get { return (string)this["InComingCallSound_Device2"]; }
            set { this["InComingCallSound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string InComingCallVolume_Device2
        {
            get { return (string)this["InComingCallVolume_Device2"]; }
            set { this["InComingCallVolume_Device2"] = value; }
        }

        /// <summary>
        /// "Incoming" spelling again, matching the other devices.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2
        {
            get { return (string)this["IncomingCallRingMode_Device2"]; }
            set { this["IncomingCallRingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert1_Device2"]; }
            set { this["IncomingCall_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert2_Device2"]; }
            set { this["IncomingCall_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert3_Device2"]; }
            set { this["IncomingCall_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["IncomingCall_Enabled_DurationAlert4_Device2"]; }
            set { this["IncomingCall_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert1_Device2"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert2_Device2"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert3_Device2"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["IncomingCall_TimeInSec_DurationAlert4_Device2"]; }
            set { this["IncomingCall_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["IncomingCall_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["IncomingCall_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert1_Device2
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert1_Device2"]; }
            set { this["IncomingCall_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert2_Device2
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert2_Device2"]; }
            set { this["IncomingCall_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert3_Device2
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert3_Device2"]; }
            set { this["IncomingCall_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_LightType_DurationAlert4_Device2
        {
            get { return (string)this["IncomingCall_LightType_DurationAlert4_Device2"]; }
            set { this["IncomingCall_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert1_Device2
        {
            get { return (string)this["IncomingCall_Light_DurationAlert1_Device2"]; }
            set { this["IncomingCall_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert2_Device2
        {
            get { return (string)this["IncomingCall_Light_DurationAlert2_Device2"]; }
            set { this["IncomingCall_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert3_Device2
        {
            get { return (string)this["IncomingCall_Light_DurationAlert3_Device2"]; }
            set { this["IncomingCall_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IncomingCall_Light_DurationAlert4_Device2
        {
            get { return (string)this["IncomingCall_Light_DurationAlert4_Device2"]; }
            set { this["IncomingCall_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// Device2 Talking group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingEnabled_Device2
        {
            get { return (string)this["TalkingEnabled_Device2"]; }
            set { this["TalkingEnabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingLight_Device2
        {
            get { return (string)this["TalkingLight_Device2"]; }
            set { this["TalkingLight_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingFlashSpeed_Device2
        {
            get { return (string)this["TalkingFlashSpeed_Device2"]; }
            set { this["TalkingFlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingBrightness_Device2
        {
            get { return (string)this["TalkingBrightness_Device2"]; }
            set { this["TalkingBrightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingSound_Device2
        {
            get { return (string)this["TalkingSound_Device2"]; }
            set { this["TalkingSound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingVolume_Device2
        {
            get { return (string)this["TalkingVolume_Device2"]; }
            set { this["TalkingVolume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TalkingRingMode_Device2
        {
            get { return (string)this["TalkingRingMode_Device2"]; }
            set { this["TalkingRingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["Talking_Enabled_DurationAlert1_Device2"]; }
            set { this["Talking_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["Talking_Enabled_DurationAlert2_Device2"]; }
            set { this["Talking_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["Talking_Enabled_DurationAlert3_Device2"]; }
            set { this["Talking_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["Talking_Enabled_DurationAlert4_Device2"]; }
            set { this["Talking_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert1_Device2"]; }
            set { this["Talking_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert2_Device2"]; }
            set { this["Talking_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert3_Device2"]; }
            set { this["Talking_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["Talking_TimeInSec_DurationAlert4_Device2"]; }
            set { this["Talking_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["Talking_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["Talking_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["Talking_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["Talking_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["Talking_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert1_Device2
        {
            get { return (string)this["Talking_LightType_DurationAlert1_Device2"]; }
            set { this["Talking_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert2_Device2
        {
            get { return (string)this["Talking_LightType_DurationAlert2_Device2"]; }
            set { this["Talking_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert3_Device2
        {
            get { return (string)this["Talking_LightType_DurationAlert3_Device2"]; }
            set { this["Talking_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_LightType_DurationAlert4_Device2
        {
            get { return (string)this["Talking_LightType_DurationAlert4_Device2"]; }
            set { this["Talking_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert1_Device2
        {
            get { return (string)this["Talking_Light_DurationAlert1_Device2"]; }
            set { this["Talking_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert2_Device2
        {
            get { return (string)this["Talking_Light_DurationAlert2_Device2"]; }
            set { this["Talking_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert3_Device2
        {
            get { return (string)this["Talking_Light_DurationAlert3_Device2"]; }
            set { this["Talking_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Talking_Light_DurationAlert4_Device2
        {
            get { return (string)this["Talking_Light_DurationAlert4_Device2"]; }
            set { this["Talking_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// Device2 Ready group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyEnabled_Device2
        {
            get { return (string)this["ReadyEnabled_Device2"]; }
            set { this["ReadyEnabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyLight_Device2
        {
            get { return (string)this["ReadyLight_Device2"]; }
            set { this["ReadyLight_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyFlashSpeed_Device2
        {
            get { return (string)this["ReadyFlashSpeed_Device2"]; }
            set { this["ReadyFlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyBrightness_Device2
        {
            get { return (string)this["ReadyBrightness_Device2"]; }
            set { this["ReadyBrightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadySound_Device2
        {
            get { return (string)this["ReadySound_Device2"]; }
            set { this["ReadySound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyVolume_Device2
        {
            get { return (string)this["ReadyVolume_Device2"]; }
            set { this["ReadyVolume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReadyRingMode_Device2
        {
            get { return (string)this["ReadyRingMode_Device2"]; }
            set { this["ReadyRingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["Ready_Enabled_DurationAlert1_Device2"]; }
            set { this["Ready_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["Ready_Enabled_DurationAlert2_Device2"]; }
            set { this["Ready_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["Ready_Enabled_DurationAlert3_Device2"]; }
            set { this["Ready_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["Ready_Enabled_DurationAlert4_Device2"]; }
            set { this["Ready_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert1_Device2"]; }
            set { this["Ready_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert2_Device2"]; }
            set { this["Ready_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert3_Device2"]; }
            set { this["Ready_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["Ready_TimeInSec_DurationAlert4_Device2"]; }
            set { this["Ready_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["Ready_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["Ready_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["Ready_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["Ready_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["Ready_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert1_Device2
        {
            get { return (string)this["Ready_LightType_DurationAlert1_Device2"]; }
            set { this["Ready_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert2_Device2
        {
            get { return (string)this["Ready_LightType_DurationAlert2_Device2"]; }
            set { this["Ready_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert3_Device2
        {
            get { return (string)this["Ready_LightType_DurationAlert3_Device2"]; }
            set { this["Ready_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_LightType_DurationAlert4_Device2
        {
            get { return (string)this["Ready_LightType_DurationAlert4_Device2"]; }
            set { this["Ready_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert1_Device2
        {
            get { return (string)this["Ready_Light_DurationAlert1_Device2"]; }
            set { this["Ready_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert2_Device2
        {
            get { return (string)this["Ready_Light_DurationAlert2_Device2"]; }
            set { this["Ready_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert3_Device2
        {
            get { return (string)this["Ready_Light_DurationAlert3_Device2"]; }
            set { this["Ready_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Ready_Light_DurationAlert4_Device2
        {
            get { return (string)this["Ready_Light_DurationAlert4_Device2"]; }
            set { this["Ready_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// Device2 NotReady group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyEnabled_Device2
        {
            get { return (string)this["NotReadyEnabled_Device2"]; }
            set { this["NotReadyEnabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyLight_Device2
        {
            get { return (string)this["NotReadyLight_Device2"]; }
            set { this["NotReadyLight_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyFlashSpeed_Device2
        {
            get { return (string)this["NotReadyFlashSpeed_Device2"]; }
            set { this["NotReadyFlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyBrightness_Device2
        {
            get { return (string)this["NotReadyBrightness_Device2"]; }
            set { this["NotReadyBrightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadySound_Device2
        {
            get { return (string)this["NotReadySound_Device2"]; }
            set { this["NotReadySound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyVolume_Device2
        {
            get { return (string)this["NotReadyVolume_Device2"]; }
            set { this["NotReadyVolume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRingMode_Device2
        {
            get { return (string)this["NotReadyRingMode_Device2"]; }
            set { this["NotReadyRingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["NotReady_Enabled_DurationAlert1_Device2"]; }
            set { this["NotReady_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["NotReady_Enabled_DurationAlert2_Device2"]; }
            set { this["NotReady_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["NotReady_Enabled_DurationAlert3_Device2"]; }
            set { this["NotReady_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["NotReady_Enabled_DurationAlert4_Device2"]; }
            set { this["NotReady_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert1_Device2"]; }
            set { this["NotReady_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert2_Device2"]; }
            set { this["NotReady_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert3_Device2"]; }
            set { this["NotReady_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["NotReady_TimeInSec_DurationAlert4_Device2"]; }
            set { this["NotReady_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["NotReady_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["NotReady_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["NotReady_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["NotReady_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["NotReady_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert1_Device2
        {
            get { return (string)this["NotReady_LightType_DurationAlert1_Device2"]; }
            set { this["NotReady_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert2_Device2
        {
            get { return (string)this["NotReady_LightType_DurationAlert2_Device2"]; }
            set { this["NotReady_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert3_Device2
        {
            get { return (string)this["NotReady_LightType_DurationAlert3_Device2"]; }
            set { this["NotReady_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_LightType_DurationAlert4_Device2
        {
            get { return (string)this["NotReady_LightType_DurationAlert4_Device2"]; }
            set { this["NotReady_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert1_Device2
        {
            get { return (string)this["NotReady_Light_DurationAlert1_Device2"]; }
            set { this["NotReady_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert2_Device2
        {
            get { return (string)this["NotReady_Light_DurationAlert2_Device2"]; }
            set { this["NotReady_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert3_Device2
        {
            get { return (string)this["NotReady_Light_DurationAlert3_Device2"]; }
            set { this["NotReady_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReady_Light_DurationAlert4_Device2
        {
            get { return (string)this["NotReady_Light_DurationAlert4_Device2"]; }
            set { this["NotReady_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// Device2 NotReadyRC1 group, the first of RC1 to RC5 for this device.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Enabled_Device2
        {
            get { return (string)this["NotReadyRC1Enabled_Device2"]; }
            set { this["NotReadyRC1Enabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Light_Device2
        {
            get { return (string)this["NotReadyRC1Light_Device2"]; }
            set { this["NotReadyRC1Light_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1FlashSpeed_Device2
        {
            get { return (string)this["NotReadyRC1FlashSpeed_Device2"]; }
            set { this["NotReadyRC1FlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Brightness_Device2
        {
            get { return (string)this["NotReadyRC1Brightness_Device2"]; }
            set { this["NotReadyRC1Brightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Sound_Device2
        {
            get { return (string)this["NotReadyRC1Sound_Device2"]; }
            set { this["NotReadyRC1Sound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1Volume_Device2
        {
            get { return (string)this["NotReadyRC1Volume_Device2"]; }
            set { this["NotReadyRC1Volume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1RingMode_Device2
        {
            get { return (string)this["NotReadyRC1RingMode_Device2"]; }
            set { this["NotReadyRC1RingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert1_Device2"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert2_Device2"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert3_Device2"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC1_Enabled_DurationAlert4_Device2"]; }
            set { this["NotReadyRC1_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert1_Device2"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert2_Device2"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert3_Device2"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC1_TimeInSec_DurationAlert4_Device2"]; }
            set { this["NotReadyRC1_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC1_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["NotReadyRC1_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert1_Device2"]; }
            set { this["NotReadyRC1_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert2_Device2"]; }
            set { this["NotReadyRC1_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert3_Device2"]; }
            set { this["NotReadyRC1_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_LightType_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC1_LightType_DurationAlert4_Device2"]; }
            set { this["NotReadyRC1_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert1_Device2"]; }
            set { this["NotReadyRC1_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert2_Device2"]; }
            set { this["NotReadyRC1_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert3_Device2"]; }
            set { this["NotReadyRC1_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC1_Light_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC1_Light_DurationAlert4_Device2"]; }
            set { this["NotReadyRC1_Light_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Enabled_Device2
        {
            get { return (string)this["NotReadyRC2Enabled_Device2"]; }
            set { this["NotReadyRC2Enabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Light_Device2
        {
            get { return (string)this["NotReadyRC2Light_Device2"]; }
            set { this["NotReadyRC2Light_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2FlashSpeed_Device2
        {
            get { return (string)this["NotReadyRC2FlashSpeed_Device2"]; }
            set { this["NotReadyRC2FlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Brightness_Device2
        {
            get { return (string)this["NotReadyRC2Brightness_Device2"]; }
            set { this["NotReadyRC2Brightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Sound_Device2
        {
            get { return (string)this["NotReadyRC2Sound_Device2"]; }
            set { this["NotReadyRC2Sound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2Volume_Device2
        {
            get { return (string)this["NotReadyRC2Volume_Device2"]; }
            set { this["NotReadyRC2Volume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2RingMode_Device2
        {
            get { return (string)this["NotReadyRC2RingMode_Device2"]; }
            set { this["NotReadyRC2RingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert1_Device2"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert2_Device2"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert3_Device2"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC2_Enabled_DurationAlert4_Device2"]; }
            set { this["NotReadyRC2_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert1_Device2"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert2_Device2"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert3_Device2"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC2_TimeInSec_DurationAlert4_Device2"]; }
            set { this["NotReadyRC2_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC2_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["NotReadyRC2_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert1_Device2"]; }
            set { this["NotReadyRC2_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert2_Device2"]; }
            set { this["NotReadyRC2_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert3_Device2"]; }
            set { this["NotReadyRC2_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_LightType_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC2_LightType_DurationAlert4_Device2"]; }
            set { this["NotReadyRC2_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert1_Device2"]; }
            set { this["NotReadyRC2_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert2_Device2"]; }
            set { this["NotReadyRC2_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert3_Device2"]; }
            set { this["NotReadyRC2_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC2_Light_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC2_Light_DurationAlert4_Device2"]; }
            set { this["NotReadyRC2_Light_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Enabled_Device2
        {
            get { return (string)this["NotReadyRC3Enabled_Device2"]; }
            set { this["NotReadyRC3Enabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Light_Device2
        {
            get { return (string)this["NotReadyRC3Light_Device2"]; }
            set { this["NotReadyRC3Light_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3FlashSpeed_Device2
        {
            get { return (string)this["NotReadyRC3FlashSpeed_Device2"]; }
            set { this["NotReadyRC3FlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Brightness_Device2
        {
            get { return (string)this["NotReadyRC3Brightness_Device2"]; }
            set { this["NotReadyRC3Brightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Sound_Device2
        {
            get { return (string)this["NotReadyRC3Sound_Device2"]; }
            set { this["NotReadyRC3Sound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3Volume_Device2
        {
            get { return (string)this["NotReadyRC3Volume_Device2"]; }
            set { this["NotReadyRC3Volume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3RingMode_Device2
        {
            get { return (string)this["NotReadyRC3RingMode_Device2"]; }
            set { this["NotReadyRC3RingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert1_Device2"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert2_Device2"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert3_Device2"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC3_Enabled_DurationAlert4_Device2"]; }
            set { this["NotReadyRC3_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert1_Device2"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert2_Device2"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert3_Device2"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC3_TimeInSec_DurationAlert4_Device2"]; }
            set { this["NotReadyRC3_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC3_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["NotReadyRC3_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert1_Device2"]; }
            set { this["NotReadyRC3_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert2_Device2"]; }
            set { this["NotReadyRC3_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert3_Device2"]; }
            set { this["NotReadyRC3_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_LightType_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC3_LightType_DurationAlert4_Device2"]; }
            set { this["NotReadyRC3_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert1_Device2"]; }
            set { this["NotReadyRC3_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert2_Device2"]; }
            set { this["NotReadyRC3_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert3_Device2"]; }
            set { this["NotReadyRC3_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC3_Light_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC3_Light_DurationAlert4_Device2"]; }
            set { this["NotReadyRC3_Light_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Enabled_Device2
        {
            get { return (string)this["NotReadyRC4Enabled_Device2"]; }
            set { this["NotReadyRC4Enabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Light_Device2
        {
            get { return (string)this["NotReadyRC4Light_Device2"]; }
            set { this["NotReadyRC4Light_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4FlashSpeed_Device2
        {
            get { return (string)this["NotReadyRC4FlashSpeed_Device2"]; }
            set { this["NotReadyRC4FlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Brightness_Device2
        {
            get { return (string)this["NotReadyRC4Brightness_Device2"]; }
            set { this["NotReadyRC4Brightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Sound_Device2
        {
            get { return (string)this["NotReadyRC4Sound_Device2"]; }
            set { this["NotReadyRC4Sound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4Volume_Device2
        {
            get { return (string)this["NotReadyRC4Volume_Device2"]; }
            set { this["NotReadyRC4Volume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4RingMode_Device2
        {
            get { return (string)this["NotReadyRC4RingMode_Device2"]; }
            set { this["NotReadyRC4RingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert1_Device2"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert2_Device2"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert3_Device2"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC4_Enabled_DurationAlert4_Device2"]; }
            set { this["NotReadyRC4_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert1_Device2"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert2_Device2"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert3_Device2"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC4_TimeInSec_DurationAlert4_Device2"]; }
            set { this["NotReadyRC4_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC4_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["NotReadyRC4_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert1_Device2"]; }
            set { this["NotReadyRC4_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert2_Device2"]; }
            set { this["NotReadyRC4_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert3_Device2"]; }
            set { this["NotReadyRC4_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_LightType_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC4_LightType_DurationAlert4_Device2"]; }
            set { this["NotReadyRC4_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert1_Device2"]; }
            set { this["NotReadyRC4_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert2_Device2"]; }
            set { this["NotReadyRC4_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert3_Device2"]; }
            set { this["NotReadyRC4_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC4_Light_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC4_Light_DurationAlert4_Device2"]; }
            set { this["NotReadyRC4_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// Device2 NotReadyRC5 group, the last reason-code group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Enabled_Device2
        {
            get { return (string)this["NotReadyRC5Enabled_Device2"]; }
            set { this["NotReadyRC5Enabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Light_Device2
        {
            get { return (string)this["NotReadyRC5Light_Device2"]; }
            set { this["NotReadyRC5Light_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5FlashSpeed_Device2
        {
            get { return (string)this["NotReadyRC5FlashSpeed_Device2"]; }
            set { this["NotReadyRC5FlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Brightness_Device2
        {
            get { return (string)this["NotReadyRC5Brightness_Device2"]; }
            set { this["NotReadyRC5Brightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Sound_Device2
        {
            get { return (string)this["NotReadyRC5Sound_Device2"]; }
            set { this["NotReadyRC5Sound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5Volume_Device2
        {
            get { return (string)this["NotReadyRC5Volume_Device2"]; }
            set { this["NotReadyRC5Volume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5RingMode_Device2
        {
            get { return (string)this["NotReadyRC5RingMode_Device2"]; }
            set { this["NotReadyRC5RingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert1_Device2"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert2_Device2"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert3_Device2"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC5_Enabled_DurationAlert4_Device2"]; }
            set { this["NotReadyRC5_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert1_Device2"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert2_Device2"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert3_Device2"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC5_TimeInSec_DurationAlert4_Device2"]; }
            set { this["NotReadyRC5_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC5_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["NotReadyRC5_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert1_Device2"]; }
            set { this["NotReadyRC5_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert2_Device2"]; }
            set { this["NotReadyRC5_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert3_Device2"]; }
            set { this["NotReadyRC5_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_LightType_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC5_LightType_DurationAlert4_Device2"]; }
            set { this["NotReadyRC5_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert1_Device2
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert1_Device2"]; }
            set { this["NotReadyRC5_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert2_Device2
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert2_Device2"]; }
            set { this["NotReadyRC5_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert3_Device2
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert3_Device2"]; }
            set { this["NotReadyRC5_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyRC5_Light_DurationAlert4_Device2
        {
            get { return (string)this["NotReadyRC5_Light_DurationAlert4_Device2"]; }
            set { this["NotReadyRC5_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// Device2 Working group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingEnabled_Device2
        {
            get { return (string)this["WorkingEnabled_Device2"]; }
            set { this["WorkingEnabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingLight_Device2
        {
            get { return (string)this["WorkingLight_Device2"]; }
            set { this["WorkingLight_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingFlashSpeed_Device2
        {
            get { return (string)this["WorkingFlashSpeed_Device2"]; }
            set { this["WorkingFlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingBrightness_Device2
        {
            get { return (string)this["WorkingBrightness_Device2"]; }
            set { this["WorkingBrightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingSound_Device2
        {
            get { return (string)this["WorkingSound_Device2"]; }
            set { this["WorkingSound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingVolume_Device2
        {
            get { return (string)this["WorkingVolume_Device2"]; }
            set { this["WorkingVolume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingRingMode_Device2
        {
            get { return (string)this["WorkingRingMode_Device2"]; }
            set { this["WorkingRingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["Working_Enabled_DurationAlert1_Device2"]; }
            set { this["Working_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["Working_Enabled_DurationAlert2_Device2"]; }
            set { this["Working_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["Working_Enabled_DurationAlert3_Device2"]; }
            set { this["Working_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["Working_Enabled_DurationAlert4_Device2"]; }
            set { this["Working_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["Working_TimeInSec_DurationAlert1_Device2"]; }
            set { this["Working_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["Working_TimeInSec_DurationAlert2_Device2"]; }
            set { this["Working_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["Working_TimeInSec_DurationAlert3_Device2"]; }
            set { this["Working_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["Working_TimeInSec_DurationAlert4_Device2"]; }
            set { this["Working_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["Working_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["Working_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["Working_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["Working_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["Working_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert1_Device2
        {
            get { return (string)this["Working_LightType_DurationAlert1_Device2"]; }
            set { this["Working_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert2_Device2
        {
            get { return (string)this["Working_LightType_DurationAlert2_Device2"]; }
            set { this["Working_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert3_Device2
        {
            get { return (string)this["Working_LightType_DurationAlert3_Device2"]; }
            set { this["Working_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_LightType_DurationAlert4_Device2
        {
            get { return (string)this["Working_LightType_DurationAlert4_Device2"]; }
            set { this["Working_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert1_Device2
        {
            get { return (string)this["Working_Light_DurationAlert1_Device2"]; }
            set { this["Working_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert2_Device2
        {
            get { return (string)this["Working_Light_DurationAlert2_Device2"]; }
            set { this["Working_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert3_Device2
        {
            get { return (string)this["Working_Light_DurationAlert3_Device2"]; }
            set { this["Working_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Working_Light_DurationAlert4_Device2
        {
            get { return (string)this["Working_Light_DurationAlert4_Device2"]; }
            set { this["Working_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// Device2 OnHold group.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldEnabled_Device2
        {
            get { return (string)this["OnHoldEnabled_Device2"]; }
            set { this["OnHoldEnabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldLight_Device2
        {
            get { return (string)this["OnHoldLight_Device2"]; }
            set { this["OnHoldLight_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldFlashSpeed_Device2
        {
            get { return (string)this["OnHoldFlashSpeed_Device2"]; }
            set { this["OnHoldFlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldBrightness_Device2
        {
            get { return (string)this["OnHoldBrightness_Device2"]; }
            set { this["OnHoldBrightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldSound_Device2
        {
            get { return (string)this["OnHoldSound_Device2"]; }
            set { this["OnHoldSound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldVolume_Device2
        {
            get { return (string)this["OnHoldVolume_Device2"]; }
            set { this["OnHoldVolume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHoldRingMode_Device2
        {
            get { return (string)this["OnHoldRingMode_Device2"]; }
            set { this["OnHoldRingMode_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["OnHold_Enabled_DurationAlert1_Device2"]; }
            set { this["OnHold_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["OnHold_Enabled_DurationAlert2_Device2"]; }
            set { this["OnHold_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["OnHold_Enabled_DurationAlert3_Device2"]; }
            set { this["OnHold_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["OnHold_Enabled_DurationAlert4_Device2"]; }
            set { this["OnHold_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert1_Device2"]; }
            set { this["OnHold_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert2_Device2"]; }
            set { this["OnHold_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert3_Device2"]; }
            set { this["OnHold_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["OnHold_TimeInSec_DurationAlert4_Device2"]; }
            set { this["OnHold_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["OnHold_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["OnHold_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["OnHold_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["OnHold_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["OnHold_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert1_Device2
        {
            get { return (string)this["OnHold_LightType_DurationAlert1_Device2"]; }
            set { this["OnHold_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert2_Device2
        {
            get { return (string)this["OnHold_LightType_DurationAlert2_Device2"]; }
            set { this["OnHold_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert3_Device2
        {
            get { return (string)this["OnHold_LightType_DurationAlert3_Device2"]; }
            set { this["OnHold_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_LightType_DurationAlert4_Device2
        {
            get { return (string)this["OnHold_LightType_DurationAlert4_Device2"]; }
            set { this["OnHold_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert1_Device2
        {
            get { return (string)this["OnHold_Light_DurationAlert1_Device2"]; }
            set { this["OnHold_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert2_Device2
        {
            get { return (string)this["OnHold_Light_DurationAlert2_Device2"]; }
            set { this["OnHold_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert3_Device2
        {
            get { return (string)this["OnHold_Light_DurationAlert3_Device2"]; }
            set { this["OnHold_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OnHold_Light_DurationAlert4_Device2
        {
            get { return (string)this["OnHold_Light_DurationAlert4_Device2"]; }
            set { this["OnHold_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// Device2 CallSupervisor group, with its hotkey.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorEnabled_Device2
        {
            get { return (string)this["CallSupervisorEnabled_Device2"]; }
            set { this["CallSupervisorEnabled_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorLight_Device2
        {
            get { return (string)this["CallSupervisorLight_Device2"]; }
            set { this["CallSupervisorLight_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorFlashSpeed_Device2
        {
            get { return (string)this["CallSupervisorFlashSpeed_Device2"]; }
            set { this["CallSupervisorFlashSpeed_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorBrightness_Device2
        {
            get { return (string)this["CallSupervisorBrightness_Device2"]; }
            set { this["CallSupervisorBrightness_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorSound_Device2
        {
            get { return (string)this["CallSupervisorSound_Device2"]; }
            set { this["CallSupervisorSound_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorVolume_Device2
        {
            get { return (string)this["CallSupervisorVolume_Device2"]; }
            set { this["CallSupervisorVolume_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisorRingMode_Device2
        {
            get { return (string)this["CallSupervisorRingMode_Device2"]; }
            set { this["CallSupervisorRingMode_Device2"] = value; }
        }

        /// <summary>
        /// This is Device2's hotkey, separate from the hotkeys of Device0 and Device1.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Hotkey_Device2
        {
            get { return (string)this["CallSupervisor_Hotkey_Device2"]; }
            set { this["CallSupervisor_Hotkey_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert1_Device2
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert1_Device2"]; }
            set { this["CallSupervisor_Enabled_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert2_Device2
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert2_Device2"]; }
            set { this["CallSupervisor_Enabled_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert3_Device2
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert3_Device2"]; }
            set { this["CallSupervisor_Enabled_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Enabled_DurationAlert4_Device2
        {
            get { return (string)this["CallSupervisor_Enabled_DurationAlert4_Device2"]; }
            set { this["CallSupervisor_Enabled_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert1_Device2
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert1_Device2"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert2_Device2
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert2_Device2"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert3_Device2
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert3_Device2"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_TimeInSec_DurationAlert4_Device2
        {
            get { return (string)this["CallSupervisor_TimeInSec_DurationAlert4_Device2"]; }
            set { this["CallSupervisor_TimeInSec_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert1_Device2
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert1_Device2"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert2_Device2
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert2_Device2"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert3_Device2
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert3_Device2"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_FlashSpeed_DurationAlert4_Device2
        {
            get { return (string)this["CallSupervisor_FlashSpeed_DurationAlert4_Device2"]; }
            set { this["CallSupervisor_FlashSpeed_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert1_Device2
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert1_Device2"]; }
            set { this["CallSupervisor_LightType_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert2_Device2
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert2_Device2"]; }
            set { this["CallSupervisor_LightType_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert3_Device2
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert3_Device2"]; }
            set { this["CallSupervisor_LightType_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_LightType_DurationAlert4_Device2
        {
            get { return (string)this["CallSupervisor_LightType_DurationAlert4_Device2"]; }
            set { this["CallSupervisor_LightType_DurationAlert4_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert1_Device2
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert1_Device2"]; }
            set { this["CallSupervisor_Light_DurationAlert1_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert2_Device2
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert2_Device2"]; }
            set { this["CallSupervisor_Light_DurationAlert2_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert3_Device2
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert3_Device2"]; }
            set { this["CallSupervisor_Light_DurationAlert3_Device2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CallSupervisor_Light_DurationAlert4_Device2
        {
            get { return (string)this["CallSupervisor_Light_DurationAlert4_Device2"]; }
            set { this["CallSupervisor_Light_DurationAlert4_Device2"] = value; }
        }

        /// <summary>
        /// There is one list for all devices. It is not split by device the way the RC1 to RC5
        /// groups are, and it is a single string whose layout is set by whoever writes it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NotReadyReasonCodeList
        {
            get { return (string)this["NotReadyReasonCodeList"]; }
            set { this["NotReadyReasonCodeList"] = value; }
        }

        /// <summary>
        /// Queue choices exist only for InComingCall and Talking, and they are shared by all
        /// devices. Both flags of a pair default to False. Nothing in this class ties All and
        /// Specific together, so any combination of the two can be saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AllCallQueuesSelected_InComingCall
        {
            get { return (bool)this["AllCallQueuesSelected_InComingCall"]; }
            set { this["AllCallQueuesSelected_InComingCall"] = value; }
        }

        /// <summary>
        /// This flag is kept apart from the queue text below. Clearing it leaves
        /// SpecificCallQueues_InComingCall as it was.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SpecificCallQueuesSelected_InComingCall
        {
            get { return (bool)this["SpecificCallQueuesSelected_InComingCall"]; }
            set { this["SpecificCallQueuesSelected_InComingCall"] = value; }
        }

        /// <summary>
        /// The chosen queues are held as one string, and this class does not fix how several queues
        /// are joined. The text is kept whether or not the Specific flag is on.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SpecificCallQueues_InComingCall
        {
            get { return (string)this["SpecificCallQueues_InComingCall"]; }
            set { this["SpecificCallQueues_InComingCall"] = value; }
        }

        /// <summary>
        /// This is the Talking counterpart of AllCallQueuesSelected_InComingCall. The two states
        /// are chosen and saved independently.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AllCallQueuesSelected_Talking
        {
            get { return (bool)this["AllCallQueuesSelected_Talking"]; }
            set { this["AllCallQueuesSelected_Talking"] = value; }
        }

        /// <summary>
        /// Like its InComingCall counterpart, this flag is not tied to
        /// AllCallQueuesSelected_Talking.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SpecificCallQueuesSelected_Talking
        {
            get { return (bool)this["SpecificCallQueuesSelected_Talking"]; }
            set { this["SpecificCallQueuesSelected_Talking"] = value; }
        }

        /// <summary>
        /// This is the Talking queue text. It is saved separately from the InComingCall queue text,
        /// so the two lists can differ.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SpecificCallQueues_Talking
        {
            get { return (string)this["SpecificCallQueues_Talking"]; }
            set { this["SpecificCallQueues_Talking"] = value; }
        }
    }
}
