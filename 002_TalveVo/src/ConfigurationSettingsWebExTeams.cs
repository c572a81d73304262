namespace TalveVo
{
    /// <summary>
    /// Webex's light settings shared by every light (MainConfigureForm.configurationSettingsWebExTeams), read by
    /// WebExTeamsApp.MoodChanged when the lights are not set one by one. Plain strings, one group per state.
    /// </summary>
    public class ConfigurationSettingsWebExTeams
    {
        // Available presence
        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableFlashSpeed;
        public string AvailableBrightness;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableRingMode;
        // Away presence
        public string AwayEnabled;
        public string AwayLight;
        public string AwayFlashSpeed;
        public string AwayBrightness;
        public string AwaySound;
        public string AwayVolume;
        public string AwayRingMode;
        // Busy presence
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
