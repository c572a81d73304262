namespace TalveVo
{
    /// <summary>
    /// PureConnect's light settings shared by every light (MainConfigureForm.configurationSettingsPureConnect), read by
    /// PureConnectApp.GetPureConnectConfigurationSettings when the lights are not set one by one; the registry load
    /// (MainConfigureForm.LoadClientConfiguration, the ApplicationConfiguration of MainConfigureForm.PureConnectConfiguration.cs) fills it.
    /// Plain strings, one group per state.
    /// </summary>
    public class ConfigurationSettingsPureConnect
    {
        // Incoming call
        public string InComingCallEnabled;
        public string InComingCallLight;
        public string InComingCallFlashSpeed;
        public string InComingCallBrightness;
        public string InComingCallSound;
        public string InComingCallVolume;
        public string InComingCallRingMode;
        // On call
        public string OnCallEnabled;
        public string OnCallLight;
        public string OnCallFlashSpeed;
        public string OnCallBrightness;
        public string OnCallSound;
        public string OnCallVolume;
        public string OnCallRingMode;
        // ACD agent not answering
        public string AcdAgentNotAnsweringEnabled;
        public string AcdAgentNotAnsweringLight;
        public string AcdAgentNotAnsweringFlashSpeed;
        public string AcdAgentNotAnsweringBrightness;
        public string AcdAgentNotAnsweringSound;
        public string AcdAgentNotAnsweringVolume;
        public string AcdAgentNotAnsweringRingMode;
        // Available
        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableFlashSpeed;
        public string AvailableBrightness;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableRingMode;
        // Do not disturb
        public string DNDEnabled;
        public string DNDLight;
        public string DNDFlashSpeed;
        public string DNDBrightness;
        public string DNDSound;
        public string DNDVolume;
        public string DNDRingMode;
        // Away
        public string AwayEnabled;
        public string AwayLight;
        public string AwayFlashSpeed;
        public string AwayBrightness;
        public string AwaySound;
        public string AwayVolume;
        public string AwayRingMode;
        // Follow-up
        public string FollowUpEnabled;
        public string FollowUpLight;
        public string FollowUpFlashSpeed;
        public string FollowUpBrightness;
        public string FollowUpSound;
        public string FollowUpVolume;
        public string FollowUpRingMode;
        // Working at home
        public string WorkingAtHomeEnabled;
        public string WorkingAtHomeLight;
        public string WorkingAtHomeFlashSpeed;
        public string WorkingAtHomeBrightness;
        public string WorkingAtHomeSound;
        public string WorkingAtHomeVolume;
        public string WorkingAtHomeRingMode;
        // Meeting
        public string MeetingEnabled;
        public string MeetingLight;
        public string MeetingFlashSpeed;
        public string MeetingBrightness;
        public string MeetingSound;
        public string MeetingVolume;
        public string MeetingRingMode;
        // Training
        public string TrainingEnabled;
        public string TrainingLight;
        public string TrainingFlashSpeed;
        public string TrainingBrightness;
        public string TrainingSound;
        public string TrainingVolume;
        public string TrainingRingMode;
        // The registry marks the client's own configuration as disabled (MainConfigureForm.LoadClientConfiguration)
        public bool bClientConfigurationDisabled;
    }
}
