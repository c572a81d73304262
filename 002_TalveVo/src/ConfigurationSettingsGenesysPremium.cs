/*
 * Holds one set of per-status alert settings as public fields with no logic, so any code that
 * reads or writes the settings works on them directly. Eleven status groups each have enabled,
 * light, brightness, flash speed, sound, volume and ring mode entries, and four of them also have
 * a call handling entry. All of these are strings, so nothing here checks their range or format.
 * After them come typed bool and int fields for a hotkey and two call duration alerts.
 */
namespace TalveVo
{
    public class ConfigurationSettingsGenesysPremium
    {
        /// <summary>
        /// Every string field is null until it is assigned, so code that reads a group must cope
        /// with missing values. The text is kept as given and is not parsed here.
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
        public string OnCallRingMode;

        public string OnQueueEnabled;
        public string OnQueueLight;
        public string OnQueueBrightness;
        public string OnQueueFlashSpeed;
        public string OnQueueSound;
        public string OnQueueVolume;
        public string OnQueueRingMode;

        public string NotRespondingEnabled;
        public string NotRespondingLight;
        public string NotRespondingBrightness;
        public string NotRespondingFlashSpeed;
        public string NotRespondingSound;
        public string NotRespondingVolume;
        public string NotRespondingRingMode;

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
        /// <summary>
        /// Only the Busy, Away, Break and Meal groups have a CallHandling entry. The other groups
        /// stop at ring mode.
        /// </summary>
        public string BusyCallHandling;
        public string BusyRingMode;

        public string AwayEnabled;
        public string AwayLight;
        public string AwayBrightness;
        public string AwayFlashSpeed;
        public string AwaySound;
        public string AwayVolume;
        public string AwayCallHandling;
        public string AwayRingMode;

        public string BreakEnabled;
        public string BreakLight;
        public string BreakBrightness;
        public string BreakFlashSpeed;
        public string BreakSound;
        public string BreakVolume;
        public string BreakCallHandling;
        public string BreakRingMode;

        public string MealEnabled;
        public string MealLight;
        public string MealBrightness;
        public string MealFlashSpeed;
        public string MealSound;
        public string MealVolume;
        public string MealCallHandling;
        public string MealRingMode;

        public string MeetingEnabled;
        public string MeetingLight;
        public string MeetingBrightness;
        public string MeetingFlashSpeed;
        public string MeetingSound;
        public string MeetingVolume;
        public string MeetingRingMode;

        public string TrainingEnabled;
        public string TrainingLight;
        public string TrainingBrightness;
        public string TrainingFlashSpeed;
        public string TrainingSound;
        public string TrainingVolume;
        public string TrainingRingMode;

        /// <summary>
        /// Unlike the status groups, the hotkey and duration alert switches are bools. They default
        /// to false, so these alerts stay off unless they are set.
        /// </summary>
        public bool bCallSupervisorHotkeyEnabled;
        public string szCallSupervisorHotkeyValue;
        public string szCallSupervisorHotkeyLight;
        public string szCallSupervisorHotkeyFlashSpeed;

        public bool bCallDurationAlert1Enabled;
        /// <summary>
        /// This int defaults to 0 when unset, and no range is enforced here.
        /// </summary>
        public int nCallDuration1;
        public string szCallDurationLight1;
        public string szCallDurationFlashSpeed1;

        public bool bCallDurationAlert2Enabled;
        /// <summary>
        /// The second alert has the same fields as the first. The two durations are independent,
        /// and nothing here orders them or keeps them apart.
        /// </summary>
        public int nCallDuration2;
        public string szCallDurationLight2;
        public string szCallDurationFlashSpeed2;


        /// <summary>
        /// The explicit false matches the default a bool would get anyway.
        /// </summary>
        public bool bClientConfigurationDisabled = false;
    }
}
