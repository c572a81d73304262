/*
 * Plain data holder with one string per setting for four presence states: Available, Busy, DND and
 * Away. Each state has eight fields: enabled, light, brightness, flash speed, sound, volume, ring
 * mode and UpdateSfbStatus. A flag for disabled client configuration completes the set.
 */
namespace TalveVo
{
    public class ConfigurationSettingsFlow
    {
        /// <summary>
        /// Every per-state value is kept as text, including on/off switches and levels, and nothing
        /// in this class parses or checks them.
        /// </summary>
        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableBrightness;
        public string AvailableFlashSpeed;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableUpdateSfbStatus;
        public string AvailableRingMode;
        public string BusyEnabled;
        public string BusyLight;
        public string BusyBrightness;
        public string BusyFlashSpeed;
        public string BusySound;
        public string BusyVolume;
        public string BusyUpdateSfbStatus;
        public string BusyRingMode;
        public string DNDEnabled;
        public string DNDLight;
        public string DNDBrightness;
        public string DNDFlashSpeed;
        public string DNDSound;
        public string DNDVolume;
        public string DNDRingMode;
        public string DNDUpdateSfbStatus;
        public string AwayEnabled;
        public string AwayLight;
        public string AwayBrightness;
        public string AwayFlashSpeed;
        public string AwaySound;
        public string AwayVolume;
        public string AwayRingMode;
        public string AwayUpdateSfbStatus;
        /// <summary>
        /// The only non-string member; as a bool field it reads false until something sets it.
        /// </summary>
        public bool bClientConfigurationDisabled;
    }
}
