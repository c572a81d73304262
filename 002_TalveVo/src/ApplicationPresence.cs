/*
 * Declares three plain data holders that group presence-related light and sound settings into
 * blocks of seven string fields per state: Enabled, Light, Brightness, FlashSpeed, Sound, Volume
 * and RingMode. The classes have no methods or constructors, so every string field starts as null
 * and every bool as false until other code assigns them. Each class ends with a single
 * bClientConfigurationDisabled flag. The three classes differ only in which state blocks they
 * carry.
 */
namespace TalveVo
{
    /// <summary>
    /// Carries six blocks: incoming call, on call, available, away, in meeting and DND. Unlike the
    /// other two classes, it has an in-meeting block and no busy block.
    /// </summary>
    public class ConfigurationSettingsCjab
	{
		public string InComingCallEnabled;
		public string InComingCallLight;
		public string InComingCallBrightness;
		public string InComingCallFlashSpeed;
		public string InComingCallSound;
		public string InComingCallVolume;
		public string InComingCallRingMode;
		/// <summary>
		/// This is the one field outside the seven-field pattern. It is spelled Incoming rather
		/// than InComing, so any code that looks fields up by name must use this exact spelling.
		/// </summary>
		public string IncomingCallDisplayCallerIdOption;

		public string OnCallEnabled;
		public string OnCallLight;
		public string OnCallBrightness;
		public string OnCallFlashSpeed;
		public string OnCallSound;
		public string OnCallVolume;
		public string OnCallRingMode;

		public string AvailableEnabled;
		public string AvailableLight;
		public string AvailableBrightness;
		public string AvailableFlashSpeed;
		public string AvailableSound;
		public string AvailableVolume;
		public string AvailableRingMode;

		public string AwayEnabled;
		public string AwayLight;
		public string AwayBrightness;
		public string AwayFlashSpeed;
		public string AwaySound;
		public string AwayVolume;
		public string AwayRingMode;

		public string InMeetingEnabled;
		public string InMeetingLight;
		public string InMeetingBrightness;
		public string InMeetingFlashSpeed;
		public string InMeetingSound;
		public string InMeetingVolume;
		public string InMeetingRingMode;

		public string DNDEnabled;
		public string DNDLight;
		public string DNDBrightness;
		public string DNDFlashSpeed;
		public string DNDSound;
		public string DNDVolume;
		public string DNDRingMode;

		/// <summary>
		/// This is a bool rather than a string like the other settings, so it defaults to false
		/// rather than null.
		/// </summary>
		public bool bClientConfigurationDisabled;
	}
    /// <summary>
    /// Carries five blocks: on call, available, away, busy and DND. It has no incoming-call block,
    /// and busy takes the place of the in-meeting block.
    /// </summary>
    public class ConfigurationSettingsExchg
	{
		public string OnCallEnabled;
		public string OnCallLight;
		public string OnCallBrightness;
		public string OnCallFlashSpeed;
		public string OnCallSound;
		public string OnCallVolume;
		public string OnCallRingMode;

		public string AvailableEnabled;
		public string AvailableLight;
		public string AvailableBrightness;
		public string AvailableFlashSpeed;
		public string AvailableSound;
		public string AvailableVolume;
		public string AvailableRingMode;

		public string AwayEnabled;
		public string AwayLight;
		public string AwayBrightness;
		public string AwayFlashSpeed;
		public string AwaySound;
		public string AwayVolume;
		public string AwayRingMode;

		public string BusyEnabled;
		public string BusyLight;
		public string BusyBrightness;
		public string BusyFlashSpeed;
		public string BusySound;
		public string BusyVolume;
		public string BusyRingMode;

		public string DNDEnabled;
		public string DNDLight;
		public string DNDBrightness;
		public string DNDFlashSpeed;
		public string DNDSound;
		public string DNDVolume;
		public string DNDRingMode;

		public bool bClientConfigurationDisabled;
	}
    /// <summary>
    /// The largest of the three, with seven blocks: incoming IM and incoming call come ahead of the
    /// same five blocks found in ConfigurationSettingsExchg.
    /// </summary>
    public class ConfigurationSettingsSfh
	{
		public string InComingIMEnabled;
		public string InComingIMLight;
		public string InComingIMBrightness;
		public string InComingIMFlashSpeed;
		public string InComingIMSound;
		public string InComingIMVolume;
		public string InComingIMRingMode;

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

		public string AvailableEnabled;
		public string AvailableLight;
		public string AvailableBrightness;
		public string AvailableFlashSpeed;
		public string AvailableSound;
		public string AvailableVolume;
		public string AvailableRingMode;

		public string AwayEnabled;
		public string AwayLight;
		public string AwayBrightness;
		public string AwayFlashSpeed;
		public string AwaySound;
		public string AwayVolume;
		public string AwayRingMode;

		public string BusyEnabled;
		public string BusyLight;
		public string BusyBrightness;
		public string BusyFlashSpeed;
		public string BusySound;
		public string BusyVolume;
		public string BusyRingMode;

		public string DNDEnabled;
		public string DNDLight;
		public string DNDBrightness;
		public string DNDFlashSpeed;
		public string DNDSound;
		public string DNDVolume;
		public string DNDRingMode;

		public bool bClientConfigurationDisabled;
	}
}
