namespace TalveVo
{
    /// <summary>
    /// CX cloud's light settings shared by every light (MainConfigureForm.configurationSettingsCxcloud), read by
    /// CxcloudApp.LoadStatusSettings when the lights are not set one by one. Plain strings, one group per state.
    /// </summary>
    public class ConfigurationSettingsCxcloud
    {
        // Incoming call
        public string InComingCallEnabled;
        /// <summary>
        /// Every field is a public reference field and stays null until assigned. A state that the
        /// load leaves out therefore reads as null. In this class FlashSpeed comes before
        /// Brightness, unlike the Genesys class, so copy fields by name and never by position.
        /// </summary>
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
        // Incoming chat
        public string InComingChatEnabled;
        public string InComingChatLight;
        public string InComingChatFlashSpeed;
        public string InComingChatBrightness;
        public string InComingChatSound;
        public string InComingChatVolume;
        public string InComingChatRingMode;
        // On chat
        public string OnChatEnabled;
        public string OnChatLight;
        public string OnChatFlashSpeed;
        public string OnChatBrightness;
        public string OnChatSound;
        public string OnChatVolume;
        public string OnChatRingMode;
        // Available
        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableFlashSpeed;
        public string AvailableBrightness;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableRingMode;
        // Unavailable
        public string UnavailableEnabled;
        /// <summary>
        /// Unavailable and Busy keep the same seven fields as the other states.
        /// </summary>
        public string UnavailableLight;
        public string UnavailableFlashSpeed;
        public string UnavailableBrightness;
        public string UnavailableSound;
        public string UnavailableVolume;
        public string UnavailableRingMode;
        // Busy
        public string BusyEnabled;
        public string BusyLight;
        public string BusyFlashSpeed;
        public string BusyBrightness;
        public string BusySound;
        public string BusyVolume;
        public string BusyRingMode;
    }
}
