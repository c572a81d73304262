/*
 * Holds light and sound settings for each state as public string fields. There is one group each
 * for incoming call, on call, available, busy and DND, plus one flag. The class has no methods, so
 * any parsing or range checking of these values happens wherever they are read.
 */
using BriaClientConnect;
using TalveVo.Properties;

namespace TalveVo
{
    public class ConfigurationSettingsRng
    {
        /// <summary>
        /// Each state group repeats the same enabled, light, brightness, flash speed, sound, volume
        /// and ring mode fields, all kept as strings.
        /// </summary>
        public string InComingCallEnabled;
        public string InComingCallLight;
        public string InComingCallBrightness;
        public string InComingCallFlashSpeed;
        public string InComingCallSound;
        public string InComingCallVolume;
        public string InComingCallRingMode;
        public string OnCallEnabled;
        public string OnCallLight;
        public string OnCallBrightness;
        public string OnCallFlashSpeed;
        public string OnCallSound;
        public string OnCallVolume;
        /// <summary>
        /// Only the OnCall and Busy groups carry a CallHandling field.
        /// </summary>
        public string OnCallCallHandling;
        public string OnCallRingMode;
        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableBrightness;
        public string AvailableFlashSpeed;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableRingMode;
        public string BusyEnabled;
        public string BusyLight;
        public string BusyBrightness;
        public string BusyFlashSpeed;
        public string BusySound;
        public string BusyVolume;
        public string BusyCallHandling;
        public string BusyRingMode;
        public string DNDEnabled;
        public string DNDLight;
        public string DNDBrightness;
        public string DNDFlashSpeed;
        public string DNDSound;
        public string DNDVolume;
        public string DNDRingMode;

        /// <summary>
        /// The only field that is not a string; it is false until something sets it.
        /// </summary>
        public bool bClientConfigurationDisabled;
    }
}
