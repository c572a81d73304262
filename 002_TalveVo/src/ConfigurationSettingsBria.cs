/*
 * Holds one flat set of per-state settings as public fields, grouped by state: incoming call, on
 * call, available, away, busy, do not disturb, and not available for calls. Each group carries
 * enabled, light, brightness, flash speed, sound, volume and ring mode values. The on call,
 * available, away and busy groups also carry a call handling value. The class has no methods or
 * checks, so callers read and write the values directly.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TalveVo
{
    public class ConfigurationSettingsBria
    {
        /// <summary>
        /// Every setting is kept as text, so turning brightness, volume or enabled values into
        /// numbers or flags is left to the code that reads them.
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
        public string OnCallCallHandling;
        public string OnCallRingMode;

        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableBrightness;
        public string AvailableFlashSpeed;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableCallHandling;
        public string AvailableRingMode;

        public string AwayEnabled;
        public string AwayLight;
        public string AwayBrightness;
        public string AwayFlashSpeed;
        public string AwaySound;
        public string AwayVolume;
        public string AwayCallHandling;
        public string AwayRingMode;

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

        public string NotAvailableForCallsEnabled;
        public string NotAvailableForCallsLight;
        public string NotAvailableForCallsBrightness;
        public string NotAvailableForCallsFlashSpeed;
        public string NotAvailableForCallsSound;
        public string NotAvailableForCallsVolume;
        public string NotAvailableForCallsRingMode;

        /// <summary>
        /// The only field that is not a string; it is false until set.
        /// </summary>
        public bool bClientConfigurationDisabled;


    }

}
