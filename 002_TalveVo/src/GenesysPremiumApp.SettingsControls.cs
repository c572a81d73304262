/*
 * Copies the per-device, per-state choices held in eleven jagged string arrays into the
 * application settings object, then saves it. Each array is indexed first by device (0 to 2) and
 * then by slot. Slot 0 feeds Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4 Sound, 5 Volume and 6
 * RingMode. Each element is passed through Localization.GetEnUsStringFromLocalizedString and
 * stored only when the result is non-empty, so an empty entry keeps the value already saved. The
 * copy and the Save run while the shared mutexObject event is reset, and a finally block sets the
 * event again.
 */
using System.Windows.Forms;
using PureCloudPlatform.Client.V2.Extensions;
using Newtonsoft.Json;
using System.Timers;
using PureCloudPlatform.Client.V2.Model;
using System.Net.WebSockets;
using System.Collections.Concurrent;
using Clifton.Core.Pipes;


namespace TalveVo {
    public partial class GenesysPremiumApp {
        /// <summary>
        /// Writes up to 231 settings: 77 for each of devices 0, 1 and 2, which is 11 state arrays
        /// times 7 slots. It reads only outer indices 0 to 2 and inner indices 0 to 6 of each
        /// array, so every array needs at least three inner arrays of at least seven elements each.
        /// A shorter or null array throws here and is not caught; the exception leaves the method
        /// after the finally block sets the event, Save is never reached, and assignments made
        /// before the throw exist only in the in-memory settings object. Elements past those
        /// indices are never read.
        /// </summary>
        internal void RefreshSettingsControls() {
            // Blocks until mutexObject is signalled. The same event is reset here and set
            // again after Save() below, which keeps any other code that waits on it away from the
            // settings while this method is writing them. The wait has no timeout, so this call
            // waits as long as the event stays reset.
            mainConfigureForm.mutexObject.WaitOne();
            // The reset sits outside the try, so the finally below covers only the copy and the
            // Save; if the wait or this reset throws, this call does not set the event again.
            mainConfigureForm.mutexObject.Reset();
            // Everything from here up to and including Save is inside the try. An exception from
            // any index, any conversion call or Save itself therefore still reaches the finally,
            // which sets the event instead of leaving it reset by this call.
            try
            {
            // Every guarded assignment has this shape. The element is converted once for the test
            // and again for the value that is stored, and the setting is written only when the
            // test result is neither null nor empty. Trace: if incomingCallSettings[0][1] converts
            // to an empty string, InComingCallLight_Device0 keeps whatever it already held, so
            // this method can set a setting but never clear one. The conversion runs twice for
            // each element with a non-empty result, so there are 462 calls when all 231 are
            // filled.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]);
            }
            // Within each state the slots are read in the order 1, 3, 2, 4, 5, 0, 6, so slot 3
            // (Brightness) is written before slot 2 (FlashSpeed). The assignments do not depend on
            // each other, so this order does not change the saved result. It only decides which
            // settings have already changed in memory if a later element throws.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]);
            }
            // Slot 0 feeds the Enabled setting and is written after the light, brightness, speed,
            // sound and volume slots. The property takes the converted string directly, so
            // whatever text the conversion returns is stored as text; this method does not parse
            // it to a true or false value.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]);
            }
            // This property is spelled IncomingCallRingMode with a lower-case c, while the other
            // six incoming-call properties of this device start with InComingCall. C# member names
            // are case-sensitive, so any code that refers to this one must use the spelling as it
            // stands. The same spelling repeats in the device 1 and device 2 sections.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]);
            }
            // In the on-call group of device 0 the slots go to OnCallLight_Device0 (1),
            // OnCallBrightness_Device0 (3), OnCallFlashSpeed_Device0 (2), OnCallSound_Device0 (4),
            // OnCallVolume_Device0 (5), OnCallEnabled_Device0 (0) and OnCallRingMode_Device0 (6).
            // All seven on-call names use the same OnCall spelling, including the ring-mode one.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]);
            }
            // onQueueSettings is first read here. If onQueueSettings or onQueueSettings[0] is
            // null, this test throws. By then the 14 incoming-call and on-call settings of device
            // 0 may already have changed in memory, the finally sets the event, and the Save at
            // the end is skipped, so this call does not persist those 14 changes.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[0][6]);
            }
            // The guard uses string.IsNullOrEmpty, not a whitespace check. A converted value made
            // only of spaces is therefore not empty: it passes the test and is stored as those
            // spaces in NotRespondingLight_Device0 or whichever not-responding setting it belongs
            // to. Only a null or zero-length result is skipped.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device0 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device0 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[0][6]);
            }
            // For device 0's available state, availableSettings[0][0] feeds
            // AvailableEnabled_Device0 and availableSettings[0][6] feeds
            // AvailableRingMode_Device0. Each assignment changes only the in-memory settings
            // object reached through Default. Nothing is persisted per assignment; the single Save
            // at the end writes them all together.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]);
            }
            // Each state group reads one array and writes seven properties per device. A new state
            // would therefore need its own array with at least three inner arrays of seven
            // elements, 21 new guarded assignments (seven in each device section) and matching
            // _Device0, _Device1 and _Device2 properties. A new group can go anywhere among the
            // others, because the groups do not depend on each other.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]);
            }
            // A value set for one state never fills in another state. An empty awaySettings[0][4]
            // leaves AwaySound_Device0 as it was, even if busySettings[0][4] has just set
            // BusySound_Device0 to a non-empty value. Each of the eleven groups is tested and
            // written on its own.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]);
            }
            // The slot indexes are literal constants repeated in every group, so the link between
            // a slot number and a property name is written out here rather than derived. Changing
            // what a slot means in the arrays requires editing the matching line in all 33 groups:
            // 11 states in each of the three device sections.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device0 = Localization.GetEnUsStringFromLocalizedString(breakSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(breakSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(breakSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device0 = Localization.GetEnUsStringFromLocalizedString(breakSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(breakSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(breakSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(breakSettings[0][6]);
            }
            // No range or format check happens here. If mealSettings[0][5] converts to any
            // non-empty text, including text that is not a number, MealVolume_Device0 receives
            // that text unchanged. The same holds for the brightness, flash-speed, sound and
            // ring-mode slots of every group.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device0 = Localization.GetEnUsStringFromLocalizedString(mealSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(mealSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(mealSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device0 = Localization.GetEnUsStringFromLocalizedString(mealSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(mealSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(mealSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(mealSettings[0][6]);
            }
            // Duplicate values across states are allowed. If meetingSettings[0][1] and
            // busySettings[0][1] convert to the same text, MeetingLight_Device0 and
            // BusyLight_Device0 both receive it. Nothing here checks that different states get
            // different lights, sounds or ring modes.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device0 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device0 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[0][6]);
            }
            // Training is the last of the eleven groups for device 0. Once its slot 6 test passes,
            // all 77 device-0 settings have been handled, and the code moves on to outer index 1
            // of every array.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device0 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device0 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[0][6]);
            }
            // The device 1 section repeats the same 77 guarded assignments, using outer index 1
            // and property names ending in _Device1. The device sections run one after another
            // with no separate handling, so a throw anywhere in device 0's section means none of
            // device 1's assignments are reached.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]);
            }
            // Same lower-case-c spelling, IncomingCallRingMode, as device 0's ring-mode property.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]);
            }
            // Devices do not share values. If onCallSettings[1][4] converts to a non-empty string
            // S, OnCallSound_Device1 becomes S. onCallSettings[0][4], read earlier for device 0,
            // has no effect on this property, and an empty onCallSettings[1][4] leaves it
            // unchanged whatever device 0 holds.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]);
            }
            // The guard tests the converted value, not the raw element. A raw
            // onQueueSettings[1][k] that is non-empty but converts to an empty string is skipped.
            // One that converts to non-empty text is stored in its converted form, not as it
            // appears in the array.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[1][6]);
            }
            // The outer index and the property suffix must match: notRespondingSettings[1][k] goes
            // only into the _Device1 properties. Reading outer index 0 here would copy device 0's
            // choice into device 1's setting without any error, because every property has the
            // same string type.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device1 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device1 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[1][6]);
            }
            // The guard never compares against the current value. If availableSettings[1][1]
            // converts to the text AvailableLight_Device1 already holds, the property is still
            // assigned that same text. A repeated call with unchanged arrays therefore writes
            // every non-empty setting again.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]);
            }
            // This method does not check the raw element for null before calling the conversion.
            // Whether a null busySettings[1][k] is skipped or throws is therefore decided by
            // Localization.GetEnUsStringFromLocalizedString, not by the guard here.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]);
            }
            // Device 1 gets no fallback from device 0. If awaySettings[1][1] converts to empty,
            // AwayLight_Device1 keeps its earlier value even when awaySettings[0][1] was filled
            // and has just updated AwayLight_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]);
            }
            // Trace with a short inner array: if breakSettings[1] holds only six elements, slots
            // 1, 3, 2, 4, 5 and 0 of device 1's break group are handled, and the slot 6 test
            // throws IndexOutOfRangeException. BreakRingMode_Device1 and every later setting then
            // stay unchanged, the finally sets the event, and Save is skipped.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device1 = Localization.GetEnUsStringFromLocalizedString(breakSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(breakSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(breakSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device1 = Localization.GetEnUsStringFromLocalizedString(breakSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(breakSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(breakSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(breakSettings[1][6]);
            }
            // For device 1's meal group, MealLight_Device1 comes from slot 1,
            // MealFlashSpeed_Device1 from slot 2, MealBrightness_Device1 from slot 3,
            // MealSound_Device1 from slot 4, MealVolume_Device1 from slot 5, MealEnabled_Device1
            // from slot 0 and MealRingMode_Device1 from slot 6, in the usual 1, 3, 2, 4, 5, 0, 6
            // order.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device1 = Localization.GetEnUsStringFromLocalizedString(mealSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(mealSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(mealSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device1 = Localization.GetEnUsStringFromLocalizedString(mealSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(mealSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(mealSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(mealSettings[1][6]);
            }
            // Meeting is the tenth of the eleven groups. When this test runs, device 0's 77
            // settings and nine groups of device 1 (63 settings) have been handled, 140 in all. A
            // throw at this point leaves the last 91 of the 231 untouched.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device1 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device1 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[1][6]);
            }
            // Training closes device 1's section. Once its slot 6 test passes, 154 of the 231
            // settings have been handled, and the code moves on to outer index 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device1 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device1 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[1][6]);
            }
            // The device 2 section is the last one and uses outer index 2 with the _Device2
            // properties. An array with only two inner arrays throws here, on its first index-2
            // access, after all 154 settings of devices 0 and 1 have been handled in memory; Save
            // is then skipped.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]);
            }
            // Same IncomingCallRingMode spelling as the ring-mode properties of devices 0 and 1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]);
            }
            // In device 2's on-call group, onCallSettings[2][1] feeds OnCallLight_Device2 and
            // onCallSettings[2][0] feeds OnCallEnabled_Device2. The other slots follow the same
            // map as in the earlier sections.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]);
            }
            // For device 2's on-queue group, OnQueueSound_Device2 takes slot 4 and
            // OnQueueVolume_Device2 takes slot 5. Like every other group, an empty converted value
            // here leaves that property as it was.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onQueueSettings[2][6]);
            }
            // notRespondingSettings[2] feeds the seven NotResponding…_Device2 properties. The
            // ring-mode value from slot 6 is written last, as in every group.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device2 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device2 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(notRespondingSettings[2][6]);
            }
            // Device 2's available group reads availableSettings[2]. Each of its seven properties
            // is written independently, so one empty slot does not stop the others from being
            // stored.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]);
            }
            // busySettings[2] feeds the Busy…_Device2 properties. As everywhere in this method,
            // BusyBrightness_Device2 (slot 3) is written before BusyFlashSpeed_Device2 (slot 2).
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]);
            }
            // awaySettings[2] feeds the Away…_Device2 properties. Elements of awaySettings[2]
            // beyond index 6, if any, are never read.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]);
            }
            // breakSettings[2] feeds the Break…_Device2 properties. Nothing here ties the break
            // values to the meal or away values of the same device.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device2 = Localization.GetEnUsStringFromLocalizedString(breakSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(breakSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(breakSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device2 = Localization.GetEnUsStringFromLocalizedString(breakSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(breakSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(breakSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(breakSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(breakSettings[2][6]);
            }
            // mealSettings[2] feeds the Meal…_Device2 properties. The text is stored exactly as
            // the conversion returns it, with no trimming.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device2 = Localization.GetEnUsStringFromLocalizedString(mealSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(mealSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(mealSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device2 = Localization.GetEnUsStringFromLocalizedString(mealSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(mealSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(mealSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(mealSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(mealSettings[2][6]);
            }
            // meetingSettings[2] feeds the Meeting…_Device2 properties. This is the last group but
            // one, so 217 settings have been handled before its first test.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device2 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device2 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(meetingSettings[2][6]);
            }
            // Training for device 2 is the last group. Its slot 6 test is the final read from the
            // arrays; once it passes, all 231 settings have been handled and only the Save is
            // left.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][1]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device2 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][3]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][2]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][4]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device2 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][5]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][0]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][6]))) {
                Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(trainingSettings[2][6]);
            }
            // Save runs once for all 231 assignments. It is called even when every converted value
            // was empty and no property was assigned. If Save itself throws, the in-memory values
            // have already changed, and the finally still sets the event.
            Properties.ConfigSettingsGenesysPremium.Default.Save();
            }
            finally
            {
            // Signals the event again so that code blocked on mutexObject can go on. This
            // must come after Save(), so that waiting code sees the values as they were written to
            // disk.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
