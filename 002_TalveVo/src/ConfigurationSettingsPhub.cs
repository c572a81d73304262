/*
 * Holds alert settings for headset attach, incoming call, on call and headset detach as public
 * fields with no logic. Each of the four groups has the same seven string entries, which start as
 * null and are not validated here.
 */
namespace TalveVo
{
    public class ConfigurationSettingsPhub
    {
        public string HeadsetAttachedEnabled;
        public string HeadsetAttachedLight;
        public string HeadsetAttachedBrightness;
        public string HeadsetAttachedFlashSpeed;
        public string HeadsetAttachedSound;
        public string HeadsetAttachedVolume;
        public string HeadsetAttachedRingMode;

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
        public string OnCallRingMode;

        public string HeadsetDetachedEnabled;
        public string HeadsetDetachedLight;
        public string HeadsetDetachedBrightness;
        public string HeadsetDetachedFlashSpeed;
        public string HeadsetDetachedSound;
        public string HeadsetDetachedVolume;
        public string HeadsetDetachedRingMode;

        /// <summary>
        /// This is the only field that is not a string. Its explicit false is the same as the bool
        /// default.
        /// </summary>
        public bool bClientConfigurationDisabled = false;
    }
}
