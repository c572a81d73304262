namespace TalveVo
{
    /// <summary>
    /// Teams server's light settings shared by every light (MainConfigureForm.configurationSettingsTeamsServer), read by
    /// TeamsServerApp.LoadSettings when the lights are not set one by one. Plain strings, one group per state; no
    /// first-commit file declares the class (MainConfigureForm.Constructor.cs makes it) or gives them values.
    /// </summary>
    public class ConfigurationSettingsTeamsServer
    {
        // Incoming call
        public string InComingCallEnabled;
        public string InComingCallLight;
        public string InComingCallFlashSpeed;
        public string InComingCallBrightness;
        public string InComingCallSound;
        public string InComingCallVolume;
        public string InComingCallRingMode;
        // Incoming IM
        public string InComingIMEnabled;
        public string InComingIMLight;
        public string InComingIMFlashSpeed;
        public string InComingIMBrightness;
        public string InComingIMSound;
        public string InComingIMVolume;
        public string InComingIMRingMode;
        // Missed call
        public string MissedCallEnabled;
        public string MissedCallLight;
        public string MissedCallFlashSpeed;
        public string MissedCallBrightness;
        public string MissedCallSound;
        public string MissedCallVolume;
        public string MissedCallRingMode;
        // Missed IM
        public string MissedIMEnabled;
        public string MissedIMLight;
        public string MissedIMFlashSpeed;
        public string MissedIMBrightness;
        public string MissedIMSound;
        public string MissedIMVolume;
        public string MissedIMRingMode;
        // On call
        public string OnCallEnabled;
        public string OnCallLight;
        public string OnCallFlashSpeed;
        public string OnCallBrightness;
        public string OnCallSound;
        public string OnCallVolume;
        public string OnCallRingMode;
        // Available
        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableFlashSpeed;
        public string AvailableBrightness;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableRingMode;
        // Away
        public string AwayEnabled;
        public string AwayLight;
        public string AwayFlashSpeed;
        public string AwayBrightness;
        public string AwaySound;
        public string AwayVolume;
        public string AwayRingMode;
        // Busy
        public string BusyEnabled;
        public string BusyLight;
        public string BusyFlashSpeed;
        public string BusyBrightness;
        public string BusySound;
        public string BusyVolume;
        public string BusyRingMode;
        // Do not disturb
        public string DNDEnabled;
        public string DNDLight;
        public string DNDFlashSpeed;
        public string DNDBrightness;
        public string DNDSound;
        public string DNDVolume;
        public string DNDRingMode;
    }
}
