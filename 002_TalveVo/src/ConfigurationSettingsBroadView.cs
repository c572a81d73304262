/*
 * Holds a flat set of string settings, one group per call or presence state, where each group
 * gives enable, light, brightness, flash speed, sound, volume and ring mode values, plus one flag
 * that starts false. No member parses or checks these strings, so any code that reads them must
 * convert the values itself.
 */
using Clifton.Core.Pipes;
using static System.Net.Mime.MediaTypeNames;
using Newtonsoft.Json;
using System.Management.Instrumentation;

namespace TalveVo
{
    public class ConfigurationSettingsBroadView
    {
        /// <summary>
        /// The incoming-call group has no CallHandling field, unlike the OnCall, Available, Away
        /// and Busy groups.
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

        /// <summary>
        /// DND and NotAvailableForCalls, like InComingCall, carry seven fields and no CallHandling
        /// entry.
        /// </summary>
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
        /// This is the only non-string field and the only one with an initializer; every string
        /// field stays null until something assigns it.
        /// </summary>
        public bool bClientConfigurationDisabled = false;
    }
}
