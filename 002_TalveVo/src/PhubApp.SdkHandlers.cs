/*
 * Holds the state and lookup tables for the hub device and reacts to SDK notifications. Each
 * jagged array has an outer length equal to the integer value of kUNKNOWN. The fixed string arrays
 * list the choices for colours, ring modes, brightness, flash speed, sounds, volume and yes/no
 * flags. SDKInfoHandler and SDKErrorHandler log each event to the console and the log, then update
 * the pending event and connection state and call SetMicMute. On a disconnect or a connection
 * error, they also reset sixteen per-state members of the configuration form.
 */
using System;
using Blynclight;

namespace TalveVo
{
    public partial class PhubApp
    {
        internal int _phubPrevEvent = -1;             //Keep track of the previous event 
        /// <summary>
        /// The outer array length is (int)kUNKNOWN. Every inner array starts null and must be
        /// assigned before it is indexed.
        /// </summary>
        private string[][] _strDeviceInfo = new string[(int)MainConfigureForm.eOuputType.kUNKNOWN][];
        private string[][] _strDeviceVolumeInfo = new string[(int)MainConfigureForm.eOuputType.kUNKNOWN][];
        internal string[][] _strDeviceColorInfo = new string[(int)MainConfigureForm.eOuputType.kUNKNOWN][];
        internal string[][] _strDeviceBrightnessInfo = new string[(int)MainConfigureForm.eOuputType.kUNKNOWN][];
        internal string[][] _strDeviceFlashSpeedInfo = new string[(int)MainConfigureForm.eOuputType.kUNKNOWN][];
        internal string[][] _strDeviceRingModeInfo = new string[(int)MainConfigureForm.eOuputType.kUNKNOWN][];
        /// <summary>
        /// An index picks a colour: 0 is DEFAULT_COLOR, and 1 to 5 are RED_COLOR through BLUE_COLOR
        /// in the order listed.
        /// </summary>
        private string[] m_strLightColor = { BlynclightConstants.DEFAULT_COLOR, BlynclightConstants.RED_COLOR, BlynclightConstants.ORANGE_COLOR, BlynclightConstants.YELLOW_COLOR, BlynclightConstants.GREEN_COLOR, BlynclightConstants.BLUE_COLOR };
        /// <summary>
        /// Like m_strLightColor but with PINGRING inserted at index 1, so each colour sits one
        /// place higher; RED_COLOR is index 1 there and index 2 here.
        /// </summary>
        private string[] m_strRingMode = { BlynclightConstants.DEFAULT_COLOR, BlynclightConstants.PINGRING, BlynclightConstants.RED_COLOR, BlynclightConstants.ORANGE_COLOR, BlynclightConstants.YELLOW_COLOR, BlynclightConstants.GREEN_COLOR, BlynclightConstants.BLUE_COLOR };
        /// <summary>
        /// The first two entries come from configurable settings and the last three from constants.
        /// </summary>
        private string[] m_strBrightness = { Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_STEADY, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_BLINK, BlynclightConstants.BRIGHTNESS_2, BlynclightConstants.BRIGHTNESS_3, BlynclightConstants.BRIGHTNESS_4 };
        private string[] m_strFlashSpeed = { Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SLOW, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_MEDIUM, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_FAST };
        /// <summary>
        /// Eleven entries, from the BLYNCLIGHT_SOUND_0 setting at index 0 to BLYNCLIGHT_SOUND_10 at
        /// index 10.
        /// </summary>
        private string[] m_strSound = { Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_0, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_1, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_2, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_3, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_4, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_5, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_6, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_7, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_8, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_9, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_10 };
        /// <summary>
        /// Fifteen entries: sounds 0 to 9 at indexes 0 to 9, constants SOUND_11 to SOUND_14 at
        /// indexes 10 to 13, and BLYNCLIGHT_SOUND_10 last at index 14. Index 10 therefore differs
        /// from m_strSound.
        /// </summary>
        private string[] m_strSoundExtended = { Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_0, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_1, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_2, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_3, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_4, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_5, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_6, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_7, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_8, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_9, BlynclightConstants.SOUND_11, BlynclightConstants.SOUND_12, BlynclightConstants.SOUND_13, BlynclightConstants.SOUND_14, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_10 };
        /// <summary>
        /// Also fifteen entries, ending with the same BLYNCLIGHT_SOUND_10 setting at index 14 as
        /// m_strSoundExtended.
        /// </summary>
        private string[] m_strSoundAlternate = { BlynclightConstants.ALT_SOUND_0, BlynclightConstants.ALT_SOUND_1, BlynclightConstants.ALT_SOUND_2, BlynclightConstants.ALT_SOUND_3, BlynclightConstants.ALT_SOUND_4, BlynclightConstants.ALT_SOUND_5, BlynclightConstants.ALT_SOUND_6, BlynclightConstants.ALT_SOUND_7, BlynclightConstants.ALT_SOUND_8, BlynclightConstants.ALT_SOUND_9, BlynclightConstants.ALT_SOUND_10, BlynclightConstants.ALT_SOUND_11, BlynclightConstants.ALT_SOUND_12, BlynclightConstants.ALT_SOUND_13, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_SOUND_10 };
        /// <summary>
        /// Five volume choices from the top down: index 0 is VOLUMEMAX, then VOLUME9 through
        /// VOLUME6.
        /// </summary>
        private string[] m_strVolume = { Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_VOLUMEMAX, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_VOLUME9, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_VOLUME8, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_VOLUME7, Properties.BlynclightConfigurableSettings.Default.BLYNCLIGHT_VOLUME6 };
        /// <summary>
        /// Three ring-mode choices; the third is a constant rather than a setting.
        /// </summary>
        private string[] m_RingModeYesNo = { Properties.BlynclightConfigurableSettings.Default.RING_MODE_YES, Properties.BlynclightConfigurableSettings.Default.RING_MODE_NO, BlynclightConstants.RING_MODE_2 };
        private string[] m_BlyncYesNo = { Properties.BlynclightConfigurableSettings.Default.BLYNC_YES, Properties.BlynclightConfigurableSettings.Default.BLYNC_NO };
        /// <summary>
        /// Four device states; the SDK handlers below assign only DEVICE_CONNECTED and
        /// DEVICE_DEVICE_DETACHED from this set.
        /// </summary>
        private string[] m_strDeviceEvents = { BlynclightConstants.DEVICE_CONNECTED, BlynclightConstants.DEVICE_NOT_CONNECTED, BlynclightConstants.DEVICE_UNKNOWN, BlynclightConstants.DEVICE_DEVICE_DETACHED };
        private string m_strEventItem = BlynclightConstants.EVENT_AVAILABLE;
        /// <summary>
        /// Current and pending events both start at EVENT_AVAILABLE; the handlers here change only
        /// the pending one.
        /// </summary>
        internal string _phubCurrentEvent = BlynclightConstants.EVENT_AVAILABLE;
        internal string _phubPendingEvent = BlynclightConstants.EVENT_AVAILABLE;
        /// <summary>
        /// Localized once, when the object is constructed, using BRIGHTNESS_4 as the key.
        /// </summary>
        private string m_strLight = Localization.GetLocalizedString(BlynclightConstants.BRIGHTNESS_4);
        internal string _phubBrightness = BlynclightConstants.EMPTY_STRING;
        internal string _phubRingtone = BlynclightConstants.EMPTY_STRING;
        /// <summary>
        /// Starts as detached and changes only on attach or detach events; a disconnect or an SDK
        /// error leaves it as it was.
        /// </summary>
        private string _phubDeviceConnected = BlynclightConstants.DEVICE_DEVICE_DETACHED;
        
        /// <summary>
        /// Every info event is logged first; only disconnect, attach and detach change state, and
        /// other types are just logged.
        /// </summary>
        private void SDKInfoHandler(Object sender, HubSDKConnector.SDKInfoArgs e)
        {
            Console.WriteLine("[INFO]>>>>" + e.EventType.ToString() + "----" + e.msg);
            WriteLog("[INFO]>>>>" + e.EventType.ToString() + "----" + e.msg);
            if (e.EventType == HubSDKConnector.SDKInfoType.sdk_disconnected)
            {
                Console.WriteLine("Disconnect event run..");
                WriteLog("Disconnect event run..");
                // A disconnect sends the pending event back to available, not to detached, and
                // leaves _phubDeviceConnected unchanged.
                _phubPendingEvent = BlynclightConstants.EVENT_AVAILABLE;

                // In each branch SetMicMute is called only after the fields it follows have been
                // updated.
                SetMicMute();

                // Resets light, ring mode, sound and volume for all four states, sixteen members
                // in all. SDKErrorHandler repeats the same list, so the two must change together.
                mainConfigureForm.availableLight.Reset();
                mainConfigureForm.availableRingMode.Reset();
                mainConfigureForm.availableSound.Reset();
                mainConfigureForm.availableVolume.Reset();
                mainConfigureForm.busyLight.Reset();
                mainConfigureForm.busyRingMode.Reset();
                mainConfigureForm.busySound.Reset();
                mainConfigureForm.busyVolume.Reset();
                mainConfigureForm.dndLight.Reset();
                mainConfigureForm.dndRingMode.Reset();
                mainConfigureForm.dndSound.Reset();
                mainConfigureForm.dndVolume.Reset();
                mainConfigureForm.awayLight.Reset();
                mainConfigureForm.awayRingMode.Reset();
                mainConfigureForm.awaySound.Reset();
                mainConfigureForm.awayVolume.Reset();
            }

            else if (e.EventType == HubSDKConnector.SDKInfoType.sdk_device_attached)
            {
                Console.WriteLine("Device is attached, Volume up..");
                WriteLog("Device is attached, Volume up..");
                // Attach sets both the pending event and the connection state to DEVICE_CONNECTED.
                _phubPendingEvent = BlynclightConstants.DEVICE_CONNECTED;
                _phubDeviceConnected = BlynclightConstants.DEVICE_CONNECTED;
                SetMicMute();
            }
            else if (e.EventType == HubSDKConnector.SDKInfoType.sdk_device_detached)
            {
                Console.WriteLine("Device is detached, Volume Down..");
                WriteLog("Device is detached, Volume Down..");
                // Detach sets both the pending event and the connection state to
                // DEVICE_DEVICE_DETACHED.
                _phubPendingEvent = BlynclightConstants.DEVICE_DEVICE_DETACHED;
                _phubDeviceConnected = BlynclightConstants.DEVICE_DEVICE_DETACHED;
                SetMicMute();
            }
        }
        /// <summary>
        /// Only not-connected and size errors change state; every other error type is only logged.
        /// </summary>
        private void SDKErrorHandler(Object sender, HubSDKConnector.SDKErrorArgs e)
        {
            Console.WriteLine("[ERROR]>>>>" + e.EventType.ToString() + "----" + e.msg);
            WriteLog("[ERROR]>>>>" + e.EventType.ToString() + "----" + e.msg);
            if (e.EventType == HubSDKConnector.SDKErrorType.sdk_not_connected || e.EventType == HubSDKConnector.SDKErrorType.sdk_size_error)
            {
                // Same handling as a disconnect in SDKInfoHandler: pending event back to
                // available, SetMicMute, then all sixteen form members reset.
                _phubPendingEvent = BlynclightConstants.EVENT_AVAILABLE;
                SetMicMute();

                mainConfigureForm.availableLight.Reset();
                mainConfigureForm.availableRingMode.Reset();
                mainConfigureForm.availableSound.Reset();
                mainConfigureForm.availableVolume.Reset();
                mainConfigureForm.busyLight.Reset();
                mainConfigureForm.busyRingMode.Reset();
                mainConfigureForm.busySound.Reset();
                mainConfigureForm.busyVolume.Reset();
                mainConfigureForm.dndLight.Reset();
                mainConfigureForm.dndRingMode.Reset();
                mainConfigureForm.dndSound.Reset();
                mainConfigureForm.dndVolume.Reset();
                mainConfigureForm.awayLight.Reset();
                mainConfigureForm.awayRingMode.Reset();
                mainConfigureForm.awaySound.Reset();
                mainConfigureForm.awayVolume.Reset();
            }
        }
    }
}
