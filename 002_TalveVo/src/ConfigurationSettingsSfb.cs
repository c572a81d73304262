/*
 * Holds one set of notification settings as public string fields, grouped by state: incoming IM,
 * incoming call, on call, available, away, busy and do-not-disturb. Each group has the same core
 * fields for enabling, light, brightness, flash speed, sound, volume, ring mode and a
 * send-to-space-connect option. The on-call, available, away and busy groups add call handling,
 * and the incoming-call group adds a caller-ID display option. All values are kept as text, so any
 * parsing into numbers or flags happens wherever they are read.
 */
namespace TalveVo
{
    public class ConfigurationSettingsSfb
    {
        /// <summary>
        /// Every string field starts as null until it is assigned, so readers must expect null for
        /// a value that was never set.
        /// </summary>
        public string InComingIMEnabled;
        public string InComingIMLight;
        public string InComingIMBrightness;
        public string InComingIMFlashSpeed;
        public string InComingIMSound;
        public string InComingIMVolume;
        public string InComingIMRingMode;
        public string InComingIMSendToSpaceConnectOption;

        public string InComingCallEnabled;
        public string InComingCallLight;
        public string InComingCallBrightness;
        public string InComingCallFlashSpeed;
        public string InComingCallSound;
        public string InComingCallVolume;
        public string InComingCallRingMode;
        /// <summary>
        /// Only the incoming-call group has this caller-ID option, and its name spells "Incoming"
        /// with a lower-case 'c', unlike its neighbours.
        /// </summary>
        public string IncomingCallDisplayCallerIdOption;
        public string InComingCallSendToSpaceConnectOption;

        public string OnCallEnabled;
        public string OnCallLight;
        public string OnCallBrightness;
        public string OnCallFlashSpeed;
        public string OnCallSound;
        public string OnCallVolume;
        public string OnCallCallHandling;
        public string OnCallRingMode;
        public string OnCallSendToSpaceConnectOption;

        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableBrightness;
        public string AvailableFlashSpeed;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableCallHandling;
        public string AvailableRingMode;
        public string AvailableSendToSpaceConnectOption;

        public string AwayEnabled;
        public string AwayLight;
        public string AwayBrightness;
        public string AwayFlashSpeed;
        public string AwaySound;
        public string AwayVolume;
        public string AwayCallHandling;
        public string AwayRingMode;
        public string AwaySendToSpaceConnectOption;

        public string BusyEnabled;
        public string BusyLight;
        public string BusyBrightness;
        public string BusyFlashSpeed;
        public string BusySound;
        public string BusyVolume;
        public string BusyCallHandling;
        public string BusyRingMode;
        public string BusySendToSpaceConnectOption;

        public string DNDEnabled;
        public string DNDLight;
        public string DNDBrightness;
        public string DNDFlashSpeed;
        public string DNDSound;
        public string DNDVolume;
        public string DNDRingMode;
        public string DNDSendToSpaceConnectOption;

        /// <summary>
        /// This is the only non-string field, and it starts as false in a new instance.
        /// </summary>
        public bool bClientConfigurationDisabled;
    }
}
