namespace TalveVo
{
    /// <summary>
    /// Hidden strings of PureConnect's registry settings load: the registry paths, value names and the
    /// values compared with them. Their data is not in the commit; each member gives its own name, a token. Only the
    /// members that built files call (MainConfigureForm.PureConnectConfiguration.cs).
    /// </summary>
    internal static class ConfigStrings
    {
        /// <summary>
        /// Each member returns nameof of itself, so the string is fixed at compile time and changes
        /// with any rename of the method. A rename therefore changes the registry path or value
        /// name that callers look up.
        /// </summary>
        public static string RootSoftphoneDllRegKey() { return nameof(RootSoftphoneDllRegKey); }
        public static string ConfigurationSubKey() { return nameof(ConfigurationSubKey); }
        public static string ClientConfigurationValueName() { return nameof(ClientConfigurationValueName); }
        /// <summary>
        /// A second root key, kept apart from RootSoftphoneDllRegKey. The two return different
        /// strings because their names differ.
        /// </summary>
        public static string AlternateRootSoftphoneDllRegKey() { return nameof(AlternateRootSoftphoneDllRegKey); }
        public static string DefaultEnabled() { return nameof(DefaultEnabled); }
        /// <summary>
        /// From here on, each state has seven names in one fixed order: Enabled, Light, Brightness,
        /// FlashSpeed, Sound, Volume, RingMode. Adding a state means adding all seven, so that no
        /// state lacks one of its names.
        /// </summary>
        public static string InComingCallEnabledName() { return nameof(InComingCallEnabledName); }
        public static string InComingCallLightName() { return nameof(InComingCallLightName); }
        public static string InComingCallBrightnessName() { return nameof(InComingCallBrightnessName); }
        public static string InComingCallFlashSpeedName() { return nameof(InComingCallFlashSpeedName); }
        public static string InComingCallSoundName() { return nameof(InComingCallSoundName); }
        public static string InComingCallVolumeName() { return nameof(InComingCallVolumeName); }
        public static string InComingCallRingModeName() { return nameof(InComingCallRingModeName); }
        public static string OnCallEnabledName() { return nameof(OnCallEnabledName); }
        public static string OnCallLightName() { return nameof(OnCallLightName); }
        public static string OnCallBrightnessName() { return nameof(OnCallBrightnessName); }
        public static string OnCallFlashSpeedName() { return nameof(OnCallFlashSpeedName); }
        public static string OnCallSoundName() { return nameof(OnCallSoundName); }
        public static string OnCallVolumeName() { return nameof(OnCallVolumeName); }
        public static string OnCallRingModeName() { return nameof(OnCallRingModeName); }
        /// <summary>
        /// The ACD agent group follows the same seven-name pattern as the call states above.
        /// </summary>
        public static string AcdAgentNotAnsweringEnabledName() { return nameof(AcdAgentNotAnsweringEnabledName); }
        public static string AcdAgentNotAnsweringLightName() { return nameof(AcdAgentNotAnsweringLightName); }
        public static string AcdAgentNotAnsweringBrightnessName() { return nameof(AcdAgentNotAnsweringBrightnessName); }
        public static string AcdAgentNotAnsweringFlashSpeedName() { return nameof(AcdAgentNotAnsweringFlashSpeedName); }
        public static string AcdAgentNotAnsweringSoundName() { return nameof(AcdAgentNotAnsweringSoundName); }
        public static string AcdAgentNotAnsweringVolumeName() { return nameof(AcdAgentNotAnsweringVolumeName); }
        public static string AcdAgentNotAnsweringRingModeName() { return nameof(AcdAgentNotAnsweringRingModeName); }
        public static string AvailableEnabledName() { return nameof(AvailableEnabledName); }
        public static string AvailableLightName() { return nameof(AvailableLightName); }
        public static string AvailableBrightnessName() { return nameof(AvailableBrightnessName); }
        public static string AvailableFlashSpeedName() { return nameof(AvailableFlashSpeedName); }
        public static string AvailableSoundName() { return nameof(AvailableSoundName); }
        public static string AvailableVolumeName() { return nameof(AvailableVolumeName); }
        public static string AvailableRingModeName() { return nameof(AvailableRingModeName); }
        /// <summary>
        /// The presence states from here down repeat the same seven-name pattern, one group per
        /// state.
        /// </summary>
        public static string DNDEnabledName() { return nameof(DNDEnabledName); }
        public static string DNDLightName() { return nameof(DNDLightName); }
        public static string DNDBrightnessName() { return nameof(DNDBrightnessName); }
        public static string DNDFlashSpeedName() { return nameof(DNDFlashSpeedName); }
        public static string DNDSoundName() { return nameof(DNDSoundName); }
        public static string DNDVolumeName() { return nameof(DNDVolumeName); }
        public static string DNDRingModeName() { return nameof(DNDRingModeName); }
        public static string AwayEnabledName() { return nameof(AwayEnabledName); }
        public static string AwayLightName() { return nameof(AwayLightName); }
        public static string AwayBrightnessName() { return nameof(AwayBrightnessName); }
        public static string AwayFlashSpeedName() { return nameof(AwayFlashSpeedName); }
        public static string AwaySoundName() { return nameof(AwaySoundName); }
        public static string AwayVolumeName() { return nameof(AwayVolumeName); }
        public static string AwayRingModeName() { return nameof(AwayRingModeName); }
        public static string FollowUpEnabledName() { return nameof(FollowUpEnabledName); }
        public static string FollowUpLightName() { return nameof(FollowUpLightName); }
        public static string FollowUpBrightnessName() { return nameof(FollowUpBrightnessName); }
        public static string FollowUpFlashSpeedName() { return nameof(FollowUpFlashSpeedName); }
        public static string FollowUpSoundName() { return nameof(FollowUpSoundName); }
        public static string FollowUpVolumeName() { return nameof(FollowUpVolumeName); }
        public static string FollowUpRingModeName() { return nameof(FollowUpRingModeName); }
        public static string WorkingAtHomeEnabledName() { return nameof(WorkingAtHomeEnabledName); }
        public static string WorkingAtHomeLightName() { return nameof(WorkingAtHomeLightName); }
        public static string WorkingAtHomeBrightnessName() { return nameof(WorkingAtHomeBrightnessName); }
        public static string WorkingAtHomeFlashSpeedName() { return nameof(WorkingAtHomeFlashSpeedName); }
        public static string WorkingAtHomeSoundName() { return nameof(WorkingAtHomeSoundName); }
        public static string WorkingAtHomeVolumeName() { return nameof(WorkingAtHomeVolumeName); }
        public static string WorkingAtHomeRingModeName() { return nameof(WorkingAtHomeRingModeName); }
        public static string MeetingEnabledName() { return nameof(MeetingEnabledName); }
        public static string MeetingLightName() { return nameof(MeetingLightName); }
        public static string MeetingBrightnessName() { return nameof(MeetingBrightnessName); }
        public static string MeetingFlashSpeedName() { return nameof(MeetingFlashSpeedName); }
        public static string MeetingSoundName() { return nameof(MeetingSoundName); }
        public static string MeetingVolumeName() { return nameof(MeetingVolumeName); }
        public static string MeetingRingModeName() { return nameof(MeetingRingModeName); }
        public static string TrainingEnabledName() { return nameof(TrainingEnabledName); }
        public static string TrainingLightName() { return nameof(TrainingLightName); }
        public static string TrainingBrightnessName() { return nameof(TrainingBrightnessName); }
        public static string TrainingFlashSpeedName() { return nameof(TrainingFlashSpeedName); }
        public static string TrainingSoundName() { return nameof(TrainingSoundName); }
        public static string TrainingVolumeName() { return nameof(TrainingVolumeName); }
        public static string TrainingRingModeName() { return nameof(TrainingRingModeName); }
        /// <summary>
        /// DisabledValue and EnabledValue return different tokens, so a read value can never match
        /// both. A value that matches neither is neither enabled nor disabled by a string
        /// comparison against these two.
        /// </summary>
        public static string DisabledValue() { return nameof(DisabledValue); }
        public static string EnabledValue() { return nameof(EnabledValue); }
    }
}
