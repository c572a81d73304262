namespace TalveVo
{
    /// <summary>
    /// BroadSoft's light settings shared by every light (MainConfigureForm.configurationSettingsBsoft), read by
    /// BroadsoftApp.UpdatePresenceSettings when the lights are not set one by one. Plain strings, one group per state.
    /// </summary>
    public class ConfigurationSettingsBsoft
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
        // Busy in call
        public string BusyInCallEnabled;
        public string BusyInCallLight;
        public string BusyInCallFlashSpeed;
        public string BusyInCallBrightness;
        public string BusyInCallSound;
        public string BusyInCallVolume;
        public string BusyInCallRingMode;
    }
}
