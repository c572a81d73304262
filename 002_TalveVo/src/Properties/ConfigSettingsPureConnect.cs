using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// PureConnect's stored settings (user.config): the light settings of each state for lights 0, 1 and 2
    /// (PureConnectApp.GetPureConnectConfigurationSettings reads them, PureConnectApp.SaveDeviceSettings writes them;
    /// the incoming call's ring mode is spelled IncomingCall, as both use it) and the upgrade flag
    /// (MainConfigureForm.UpgradeSettings). The code gives no defaults: texts start empty.
    /// </summary>
    internal sealed partial class ConfigSettingsPureConnect : ApplicationSettingsBase
    {
        /// <summary>
        /// This instance is separate from ConfigSettingsPhub.Default. Saving or reloading one does
        /// not affect the other, because Save works per instance. As there, Synchronized returns
        /// SettingsBase, hence the cast.
        /// </summary>
        private static ConfigSettingsPureConnect defaultInstance = (ConfigSettingsPureConnect)Synchronized(new ConfigSettingsPureConnect());

        /// <summary>
        /// This always returns the one wrapped instance, shared by every caller. Changes stay in
        /// memory until Save is called on it.
        /// </summary>
        public static ConfigSettingsPureConnect Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// This UpgradeRequired is independent of ConfigSettingsPhub's flag of the same name. It
        /// reads True until something stores False here and saves, so each class keeps its own
        /// upgrade state.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        /// <summary>
        /// There are ten states: AcdAgentNotAnswering, Available, Away, DND, FollowUp,
        /// InComingCall, Meeting, OnCall, Training and WorkingAtHome. Each has the same seven
        /// fields for lights 0 to 2, giving 10 × 7 × 3 = 210 texts plus UpgradeRequired.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringBrightness_Device0 { get { return (string)this["AcdAgentNotAnsweringBrightness_Device0"]; } set { this["AcdAgentNotAnsweringBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringBrightness_Device1 { get { return (string)this["AcdAgentNotAnsweringBrightness_Device1"]; } set { this["AcdAgentNotAnsweringBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringBrightness_Device2 { get { return (string)this["AcdAgentNotAnsweringBrightness_Device2"]; } set { this["AcdAgentNotAnsweringBrightness_Device2"] = value; } }

        /// <summary>
        /// Enabled is kept as text, not bool. An empty value, the state of every light until a
        /// save, does not parse as a bool.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringEnabled_Device0 { get { return (string)this["AcdAgentNotAnsweringEnabled_Device0"]; } set { this["AcdAgentNotAnsweringEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringEnabled_Device1 { get { return (string)this["AcdAgentNotAnsweringEnabled_Device1"]; } set { this["AcdAgentNotAnsweringEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringEnabled_Device2 { get { return (string)this["AcdAgentNotAnsweringEnabled_Device2"]; } set { this["AcdAgentNotAnsweringEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringFlashSpeed_Device0 { get { return (string)this["AcdAgentNotAnsweringFlashSpeed_Device0"]; } set { this["AcdAgentNotAnsweringFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringFlashSpeed_Device1 { get { return (string)this["AcdAgentNotAnsweringFlashSpeed_Device1"]; } set { this["AcdAgentNotAnsweringFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringFlashSpeed_Device2 { get { return (string)this["AcdAgentNotAnsweringFlashSpeed_Device2"]; } set { this["AcdAgentNotAnsweringFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringLight_Device0 { get { return (string)this["AcdAgentNotAnsweringLight_Device0"]; } set { this["AcdAgentNotAnsweringLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringLight_Device1 { get { return (string)this["AcdAgentNotAnsweringLight_Device1"]; } set { this["AcdAgentNotAnsweringLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringLight_Device2 { get { return (string)this["AcdAgentNotAnsweringLight_Device2"]; } set { this["AcdAgentNotAnsweringLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringRingMode_Device0 { get { return (string)this["AcdAgentNotAnsweringRingMode_Device0"]; } set { this["AcdAgentNotAnsweringRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringRingMode_Device1 { get { return (string)this["AcdAgentNotAnsweringRingMode_Device1"]; } set { this["AcdAgentNotAnsweringRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringRingMode_Device2 { get { return (string)this["AcdAgentNotAnsweringRingMode_Device2"]; } set { this["AcdAgentNotAnsweringRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringSound_Device0 { get { return (string)this["AcdAgentNotAnsweringSound_Device0"]; } set { this["AcdAgentNotAnsweringSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringSound_Device1 { get { return (string)this["AcdAgentNotAnsweringSound_Device1"]; } set { this["AcdAgentNotAnsweringSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringSound_Device2 { get { return (string)this["AcdAgentNotAnsweringSound_Device2"]; } set { this["AcdAgentNotAnsweringSound_Device2"] = value; } }

        /// <summary>
        /// Volume is text. An empty value does not parse as a number, so a reader that needs one
        /// must supply its own fallback.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringVolume_Device0 { get { return (string)this["AcdAgentNotAnsweringVolume_Device0"]; } set { this["AcdAgentNotAnsweringVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringVolume_Device1 { get { return (string)this["AcdAgentNotAnsweringVolume_Device1"]; } set { this["AcdAgentNotAnsweringVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AcdAgentNotAnsweringVolume_Device2 { get { return (string)this["AcdAgentNotAnsweringVolume_Device2"]; } set { this["AcdAgentNotAnsweringVolume_Device2"] = value; } }

        /// <summary>
        /// Available has the same seven fields as every other state here. A field missing for one
        /// light would throw on first access by its key, rather than returning empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }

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
        /// Away follows the same pattern: seven fields, each for lights 0 to 2.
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
        public string AwayLight_Device0 { get { return (string)this["AwayLight_Device0"]; } set { this["AwayLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device1 { get { return (string)this["AwayLight_Device1"]; } set { this["AwayLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AwayLight_Device2 { get { return (string)this["AwayLight_Device2"]; } set { this["AwayLight_Device2"] = value; } }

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
        /// The DND prefix is upper case, and the stored key keeps that case. It must be spelled
        /// exactly as declared wherever the setting is addressed.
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
        public string DNDLight_Device0 { get { return (string)this["DNDLight_Device0"]; } set { this["DNDLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device1 { get { return (string)this["DNDLight_Device1"]; } set { this["DNDLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DNDLight_Device2 { get { return (string)this["DNDLight_Device2"]; } set { this["DNDLight_Device2"] = value; } }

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
        /// FollowUp follows the same pattern of seven fields for each of lights 0 to 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpBrightness_Device0 { get { return (string)this["FollowUpBrightness_Device0"]; } set { this["FollowUpBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpBrightness_Device1 { get { return (string)this["FollowUpBrightness_Device1"]; } set { this["FollowUpBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpBrightness_Device2 { get { return (string)this["FollowUpBrightness_Device2"]; } set { this["FollowUpBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpEnabled_Device0 { get { return (string)this["FollowUpEnabled_Device0"]; } set { this["FollowUpEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpEnabled_Device1 { get { return (string)this["FollowUpEnabled_Device1"]; } set { this["FollowUpEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpEnabled_Device2 { get { return (string)this["FollowUpEnabled_Device2"]; } set { this["FollowUpEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpFlashSpeed_Device0 { get { return (string)this["FollowUpFlashSpeed_Device0"]; } set { this["FollowUpFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpFlashSpeed_Device1 { get { return (string)this["FollowUpFlashSpeed_Device1"]; } set { this["FollowUpFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpFlashSpeed_Device2 { get { return (string)this["FollowUpFlashSpeed_Device2"]; } set { this["FollowUpFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpLight_Device0 { get { return (string)this["FollowUpLight_Device0"]; } set { this["FollowUpLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpLight_Device1 { get { return (string)this["FollowUpLight_Device1"]; } set { this["FollowUpLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpLight_Device2 { get { return (string)this["FollowUpLight_Device2"]; } set { this["FollowUpLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpRingMode_Device0 { get { return (string)this["FollowUpRingMode_Device0"]; } set { this["FollowUpRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpRingMode_Device1 { get { return (string)this["FollowUpRingMode_Device1"]; } set { this["FollowUpRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpRingMode_Device2 { get { return (string)this["FollowUpRingMode_Device2"]; } set { this["FollowUpRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpSound_Device0 { get { return (string)this["FollowUpSound_Device0"]; } set { this["FollowUpSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpSound_Device1 { get { return (string)this["FollowUpSound_Device1"]; } set { this["FollowUpSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpSound_Device2 { get { return (string)this["FollowUpSound_Device2"]; } set { this["FollowUpSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpVolume_Device0 { get { return (string)this["FollowUpVolume_Device0"]; } set { this["FollowUpVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpVolume_Device1 { get { return (string)this["FollowUpVolume_Device1"]; } set { this["FollowUpVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FollowUpVolume_Device2 { get { return (string)this["FollowUpVolume_Device2"]; } set { this["FollowUpVolume_Device2"] = value; } }

        /// <summary>
        /// ConfigSettingsPhub declares the same InComingCall names, but its values are stored in
        /// that class's own section. A value saved there is not seen here.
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
        /// Renaming this key to match the InComingCall spelling would change the stored name. Ring
        /// modes already saved under IncomingCall would then not be read, and every light would
        /// start empty again.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device0 { get { return (string)this["IncomingCallRingMode_Device0"]; } set { this["IncomingCallRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device1 { get { return (string)this["IncomingCallRingMode_Device1"]; } set { this["IncomingCallRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string IncomingCallRingMode_Device2 { get { return (string)this["IncomingCallRingMode_Device2"]; } set { this["IncomingCallRingMode_Device2"] = value; } }

        /// <summary>
        /// Meeting follows the same pattern: seven fields for lights 0 to 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingBrightness_Device0 { get { return (string)this["MeetingBrightness_Device0"]; } set { this["MeetingBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingBrightness_Device1 { get { return (string)this["MeetingBrightness_Device1"]; } set { this["MeetingBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingBrightness_Device2 { get { return (string)this["MeetingBrightness_Device2"]; } set { this["MeetingBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingEnabled_Device0 { get { return (string)this["MeetingEnabled_Device0"]; } set { this["MeetingEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingEnabled_Device1 { get { return (string)this["MeetingEnabled_Device1"]; } set { this["MeetingEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingEnabled_Device2 { get { return (string)this["MeetingEnabled_Device2"]; } set { this["MeetingEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingFlashSpeed_Device0 { get { return (string)this["MeetingFlashSpeed_Device0"]; } set { this["MeetingFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingFlashSpeed_Device1 { get { return (string)this["MeetingFlashSpeed_Device1"]; } set { this["MeetingFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingFlashSpeed_Device2 { get { return (string)this["MeetingFlashSpeed_Device2"]; } set { this["MeetingFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingLight_Device0 { get { return (string)this["MeetingLight_Device0"]; } set { this["MeetingLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingLight_Device1 { get { return (string)this["MeetingLight_Device1"]; } set { this["MeetingLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingLight_Device2 { get { return (string)this["MeetingLight_Device2"]; } set { this["MeetingLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingRingMode_Device0 { get { return (string)this["MeetingRingMode_Device0"]; } set { this["MeetingRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingRingMode_Device1 { get { return (string)this["MeetingRingMode_Device1"]; } set { this["MeetingRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingRingMode_Device2 { get { return (string)this["MeetingRingMode_Device2"]; } set { this["MeetingRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingSound_Device0 { get { return (string)this["MeetingSound_Device0"]; } set { this["MeetingSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingSound_Device1 { get { return (string)this["MeetingSound_Device1"]; } set { this["MeetingSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingSound_Device2 { get { return (string)this["MeetingSound_Device2"]; } set { this["MeetingSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingVolume_Device0 { get { return (string)this["MeetingVolume_Device0"]; } set { this["MeetingVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingVolume_Device1 { get { return (string)this["MeetingVolume_Device1"]; } set { this["MeetingVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MeetingVolume_Device2 { get { return (string)this["MeetingVolume_Device2"]; } set { this["MeetingVolume_Device2"] = value; } }

        /// <summary>
        /// These OnCall names also exist in ConfigSettingsPhub. Each class is stored in its own
        /// section, so setting one does not change the other.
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
        /// Training follows the same pattern of seven fields for each light.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingBrightness_Device0 { get { return (string)this["TrainingBrightness_Device0"]; } set { this["TrainingBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingBrightness_Device1 { get { return (string)this["TrainingBrightness_Device1"]; } set { this["TrainingBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingBrightness_Device2 { get { return (string)this["TrainingBrightness_Device2"]; } set { this["TrainingBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingEnabled_Device0 { get { return (string)this["TrainingEnabled_Device0"]; } set { this["TrainingEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingEnabled_Device1 { get { return (string)this["TrainingEnabled_Device1"]; } set { this["TrainingEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingEnabled_Device2 { get { return (string)this["TrainingEnabled_Device2"]; } set { this["TrainingEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingFlashSpeed_Device0 { get { return (string)this["TrainingFlashSpeed_Device0"]; } set { this["TrainingFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingFlashSpeed_Device1 { get { return (string)this["TrainingFlashSpeed_Device1"]; } set { this["TrainingFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingFlashSpeed_Device2 { get { return (string)this["TrainingFlashSpeed_Device2"]; } set { this["TrainingFlashSpeed_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingLight_Device0 { get { return (string)this["TrainingLight_Device0"]; } set { this["TrainingLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingLight_Device1 { get { return (string)this["TrainingLight_Device1"]; } set { this["TrainingLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingLight_Device2 { get { return (string)this["TrainingLight_Device2"]; } set { this["TrainingLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingRingMode_Device0 { get { return (string)this["TrainingRingMode_Device0"]; } set { this["TrainingRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingRingMode_Device1 { get { return (string)this["TrainingRingMode_Device1"]; } set { this["TrainingRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingRingMode_Device2 { get { return (string)this["TrainingRingMode_Device2"]; } set { this["TrainingRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingSound_Device0 { get { return (string)this["TrainingSound_Device0"]; } set { this["TrainingSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingSound_Device1 { get { return (string)this["TrainingSound_Device1"]; } set { this["TrainingSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingSound_Device2 { get { return (string)this["TrainingSound_Device2"]; } set { this["TrainingSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingVolume_Device0 { get { return (string)this["TrainingVolume_Device0"]; } set { this["TrainingVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingVolume_Device1 { get { return (string)this["TrainingVolume_Device1"]; } set { this["TrainingVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TrainingVolume_Device2 { get { return (string)this["TrainingVolume_Device2"]; } set { this["TrainingVolume_Device2"] = value; } }

        /// <summary>
        /// WorkingAtHome is the last of the ten states. Adding a fourth light would take seven new
        /// properties in every state, 70 in this class, each with a key matching its name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeBrightness_Device0 { get { return (string)this["WorkingAtHomeBrightness_Device0"]; } set { this["WorkingAtHomeBrightness_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeBrightness_Device1 { get { return (string)this["WorkingAtHomeBrightness_Device1"]; } set { this["WorkingAtHomeBrightness_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeBrightness_Device2 { get { return (string)this["WorkingAtHomeBrightness_Device2"]; } set { this["WorkingAtHomeBrightness_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeEnabled_Device0 { get { return (string)this["WorkingAtHomeEnabled_Device0"]; } set { this["WorkingAtHomeEnabled_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeEnabled_Device1 { get { return (string)this["WorkingAtHomeEnabled_Device1"]; } set { this["WorkingAtHomeEnabled_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeEnabled_Device2 { get { return (string)this["WorkingAtHomeEnabled_Device2"]; } set { this["WorkingAtHomeEnabled_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeFlashSpeed_Device0 { get { return (string)this["WorkingAtHomeFlashSpeed_Device0"]; } set { this["WorkingAtHomeFlashSpeed_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeFlashSpeed_Device1 { get { return (string)this["WorkingAtHomeFlashSpeed_Device1"]; } set { this["WorkingAtHomeFlashSpeed_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeFlashSpeed_Device2 { get { return (string)this["WorkingAtHomeFlashSpeed_Device2"]; } set { this["WorkingAtHomeFlashSpeed_Device2"] = value; } }

        /// <summary>
        /// Light is text like the other fields. This class imposes no range or format on it; any
        /// string is stored as given.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeLight_Device0 { get { return (string)this["WorkingAtHomeLight_Device0"]; } set { this["WorkingAtHomeLight_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeLight_Device1 { get { return (string)this["WorkingAtHomeLight_Device1"]; } set { this["WorkingAtHomeLight_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeLight_Device2 { get { return (string)this["WorkingAtHomeLight_Device2"]; } set { this["WorkingAtHomeLight_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeRingMode_Device0 { get { return (string)this["WorkingAtHomeRingMode_Device0"]; } set { this["WorkingAtHomeRingMode_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeRingMode_Device1 { get { return (string)this["WorkingAtHomeRingMode_Device1"]; } set { this["WorkingAtHomeRingMode_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeRingMode_Device2 { get { return (string)this["WorkingAtHomeRingMode_Device2"]; } set { this["WorkingAtHomeRingMode_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeSound_Device0 { get { return (string)this["WorkingAtHomeSound_Device0"]; } set { this["WorkingAtHomeSound_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeSound_Device1 { get { return (string)this["WorkingAtHomeSound_Device1"]; } set { this["WorkingAtHomeSound_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeSound_Device2 { get { return (string)this["WorkingAtHomeSound_Device2"]; } set { this["WorkingAtHomeSound_Device2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeVolume_Device0 { get { return (string)this["WorkingAtHomeVolume_Device0"]; } set { this["WorkingAtHomeVolume_Device0"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeVolume_Device1 { get { return (string)this["WorkingAtHomeVolume_Device1"]; } set { this["WorkingAtHomeVolume_Device1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WorkingAtHomeVolume_Device2 { get { return (string)this["WorkingAtHomeVolume_Device2"]; } set { this["WorkingAtHomeVolume_Device2"] = value; } }
    }
}
