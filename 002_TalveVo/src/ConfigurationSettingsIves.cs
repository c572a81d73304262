namespace TalveVo
{
    /// <summary>
    /// IVES' light settings shared by every light (MainConfigureForm.configurationSettingsIves), read by
    /// IvesApp.LoadSettings when the lights are not set one by one. Plain strings, one group per state.
    /// </summary>
    public class ConfigurationSettingsIves
    {
        // Incoming call
        public string IncomingCallEnabled;
        public string IncomingCallLight;
        public string IncomingCallFlashSpeed;
        public string IncomingCallBrightness;
        public string IncomingCallSound;
        public string IncomingCallVolume;
        public string IncomingCallRingMode;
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
    }
}
