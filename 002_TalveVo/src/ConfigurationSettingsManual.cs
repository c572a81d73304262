/*
 * Holds one set of manually entered device settings as plain public fields: eleven string settings
 * for each of five states (on call, available, away, busy and do not disturb) plus one bool. It
 * has no logic of its own. A new instance starts with every string null and the bool false until
 * the fields are assigned.
 */
namespace TalveVo
{
    /// <summary>
    /// Every setting, including the Enabled flags and the font sizes, is a string, so callers must
    /// parse or compare text, and an unassigned field reads as null.
    /// </summary>
    public class ConfigurationSettingsManual
    {
        // On Call state
        public string OnCallEnabled;
        public string OnCallLight;
        public string OnCallBrightness;
        public string OnCallFlashSpeed;
        public string OnCallSound;
        public string OnCallVolume;
        public string OnCallRingMode;
        /// <summary>
        /// Kept beside OnCallLight, so a state can carry both a named color and an RGB value.
        /// </summary>
        public string OnCallLightRgb;        
        public string OnCallNameDisplayText;
		public string OnCallNameDisplayFont;
		public string OnCallNameDisplayFontSize;
        // Available Presence state
        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableBrightness;
        public string AvailableFlashSpeed;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableRingMode;
        public string AvailableLightRgb;
        public string AvailableNameDisplayText;
		public string AvailableNameDisplayFont;
		public string AvailableNameDisplayFontSize;
        // Away Presence state
        public string AwayEnabled;
        public string AwayLight;
        public string AwayBrightness;
        public string AwayFlashSpeed;
        public string AwaySound;
        public string AwayVolume;
        public string AwayRingMode;
        public string AwayLightRgb;        
        public string AwayNameDisplayText;
		public string AwayNameDisplayFont;
		public string AwayNameDisplayFontSize;
        // Busy Presence state
        public string BusyEnabled;
        public string BusyLight;
        public string BusyBrightness;
        public string BusyFlashSpeed;
        public string BusySound;
        public string BusyVolume;
        public string BusyRingMode;
        public string BusyLightRgb; 
        public string BusyNameDisplayText;
		public string BusyNameDisplayFont;
		public string BusyNameDisplayFontSize;
        // DND Presence state
        public string DNDEnabled;
        public string DNDLight;
        public string DNDBrightness;
        public string DNDFlashSpeed;
        public string DNDSound;
        public string DNDVolume;
        public string DNDRingMode;
        public string DNDLightRgb;   
        public string DNDNameDisplayText;
		public string DNDNameDisplayFont;
		public string DNDNameDisplayFontSize;
        /// <summary>
        /// The only non-string field; it defaults to false.
        /// </summary>
        public bool bClientConfigurationDisabled;

    }
}
