namespace TalveVo
{
    /// <summary>
    /// Slack's light settings shared by every light (MainConfigureForm.configurationSettingsSlack), read by
    /// SlackApp.UpdateSlackAppParams when the lights are not set one by one. Plain strings, one group per state.
    /// </summary>
    public class ConfigurationSettingsSlack
    {
        // Incoming call
        public string InComingCallEnabled;
        /// <summary>
        /// Fields are public and null until set. FlashSpeed precedes Brightness here, so map fields
        /// by name.
        /// </summary>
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
        // On call
        public string OnCallEnabled;
        public string OnCallLight;
        public string OnCallFlashSpeed;
        public string OnCallBrightness;
        public string OnCallSound;
        public string OnCallVolume;
        public string OnCallRingMode;
        // Active presence
        public string ActiveEnabled;
        public string ActiveLight;
        public string ActiveFlashSpeed;
        public string ActiveBrightness;
        public string ActiveSound;
        public string ActiveVolume;
        public string ActiveRingMode;
        // Away presence
        public string AwayEnabled;
        public string AwayLight;
        public string AwayFlashSpeed;
        public string AwayBrightness;
        public string AwaySound;
        public string AwayVolume;
        public string AwayRingMode;
        // Custom status
        public string CustomStatusEnabled;
        public string CustomStatusLight;
        public string CustomStatusFlashSpeed;
        public string CustomStatusBrightness;
        public string CustomStatusSound;
        public string CustomStatusVolume;
        public string CustomStatusRingMode;
        /// <summary>
        /// Each custom status carries an eighth field, StatusBusy, that the standard presence
        /// groups above do not have. Copy all eight fields when adding or moving a custom status.
        /// </summary>
        public string CustomStatusStatusBusy;
        // Custom status 1
        public string CustomStatus1Enabled;
        /// <summary>
        /// Custom statuses 1 to 5 have exactly the same eight-field shape as the unnumbered custom
        /// status. Keep the numbered groups in step when a field is added.
        /// </summary>
        public string CustomStatus1Light;
        public string CustomStatus1FlashSpeed;
        public string CustomStatus1Brightness;
        public string CustomStatus1Sound;
        public string CustomStatus1Volume;
        public string CustomStatus1RingMode;
        public string CustomStatus1StatusBusy;
        // Custom status 2
        public string CustomStatus2Enabled;
        public string CustomStatus2Light;
        public string CustomStatus2FlashSpeed;
        public string CustomStatus2Brightness;
        public string CustomStatus2Sound;
        public string CustomStatus2Volume;
        public string CustomStatus2RingMode;
        public string CustomStatus2StatusBusy;
        // Custom status 3
        public string CustomStatus3Enabled;
        public string CustomStatus3Light;
        public string CustomStatus3FlashSpeed;
        public string CustomStatus3Brightness;
        public string CustomStatus3Sound;
        public string CustomStatus3Volume;
        public string CustomStatus3RingMode;
        public string CustomStatus3StatusBusy;
        // Custom status 4
        public string CustomStatus4Enabled;
        public string CustomStatus4Light;
        public string CustomStatus4FlashSpeed;
        public string CustomStatus4Brightness;
        public string CustomStatus4Sound;
        public string CustomStatus4Volume;
        public string CustomStatus4RingMode;
        public string CustomStatus4StatusBusy;
        // Custom status 5
        public string CustomStatus5Enabled;
        public string CustomStatus5Light;
        public string CustomStatus5FlashSpeed;
        public string CustomStatus5Brightness;
        public string CustomStatus5Sound;
        public string CustomStatus5Volume;
        public string CustomStatus5RingMode;
        public string CustomStatus5StatusBusy;
        /// <summary>
        /// CustomStatusList is one string for all the custom statuses rather than one field per
        /// status.
        /// </summary>
        public string CustomStatusList;
        /// <summary>
        /// A plain bool, so it defaults to false rather than null, unlike every string field in
        /// this class.
        /// </summary>
        public bool bSlackDndMode;
    }
}
