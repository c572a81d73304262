namespace TalveVo
{
    /// <summary>
    /// Genesys's light settings shared by every light (MainConfigureForm.configurationSettingsGenesys, the
    /// genesysSettings of MainConfigureForm.GenesysSettings.Designer.cs and the GenesysDevice of GenesysApp.ConfigurationSettings.cs): the
    /// registry load (MainConfigureForm.ReadGenesysRegistrySettings) fills it, GenesysApp.GetGenesysConfigurationSettings
    /// copies it to every light when the configuration is not the user's (bConfigurationEnabled false).
    /// </summary>
    public class ConfigurationSettingsGenesys
    {
        /// <summary>
        /// Each line is one state, in the order Enabled, Light, Brightness, FlashSpeed, Sound,
        /// Volume, RingMode. The fields are internal, so only this assembly fills them, and each
        /// stays null until the registry load sets it.
        /// </summary>
        internal string InComingCallEnabled, InComingCallLight, InComingCallBrightness, InComingCallFlashSpeed, InComingCallSound, InComingCallVolume, InComingCallRingMode;
        internal string OnCallEnabled, OnCallLight, OnCallBrightness, OnCallFlashSpeed, OnCallSound, OnCallVolume, OnCallRingMode;
        internal string OnQueueEnabled, OnQueueLight, OnQueueBrightness, OnQueueFlashSpeed, OnQueueSound, OnQueueVolume, OnQueueRingMode;
        internal string AvailableEnabled, AvailableLight, AvailableBrightness, AvailableFlashSpeed, AvailableSound, AvailableVolume, AvailableRingMode;
        internal string BusyEnabled, BusyLight, BusyBrightness, BusyFlashSpeed, BusySound, BusyVolume, BusyRingMode;
        internal string AwayEnabled, AwayLight, AwayBrightness, AwayFlashSpeed, AwaySound, AwayVolume, AwayRingMode;
        internal string BreakEnabled, BreakLight, BreakBrightness, BreakFlashSpeed, BreakSound, BreakVolume, BreakRingMode;
        internal string MealEnabled, MealLight, MealBrightness, MealFlashSpeed, MealSound, MealVolume, MealRingMode;
        internal string MeetingEnabled, MeetingLight, MeetingBrightness, MeetingFlashSpeed, MeetingSound, MeetingVolume, MeetingRingMode;
        internal string TrainingEnabled, TrainingLight, TrainingBrightness, TrainingFlashSpeed, TrainingSound, TrainingVolume, TrainingRingMode;
        /// <summary>
        /// The supervisor hotkey is a bool flag plus string settings. The flag defaults to false
        /// until loaded.
        /// </summary>
        internal bool bCallSupervisorHotkeyEnabled;
        internal string szCallSupervisorHotkeyValue, szCallSupervisorHotkeyLight, szCallSupervisorHotkeyFlashSpeed;
        internal bool bCallDurationAlert1Enabled;
        /// <summary>
        /// The first call-duration threshold defaults to 0 until loaded. The two alerts are
        /// independent sets of enable flag, duration, light and flash speed.
        /// </summary>
        internal int nCallDuration1;
        internal string szCallDurationLight1, szCallDurationFlashSpeed1;
        internal bool bCallDurationAlert2Enabled;
        internal int nCallDuration2;
        internal string szCallDurationLight2, szCallDurationFlashSpeed2;
        /// <summary>
        /// Defaults to false, which is the value a fresh instance carries before any registry load.
        /// </summary>
        internal bool bClientConfigurationDisabled;
    }
}
