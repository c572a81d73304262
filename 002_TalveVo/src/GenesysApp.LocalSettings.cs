/*
 * Copies lighting and sound choices from ten option tables into named persisted settings, one
 * table row per device for devices 0, 1 and 2, and then saves them all in one call.
 * SaveLocalSettings first waits on the handle held by mainConfigureForm and closes it, so code
 * waiting on the same handle is held back while values change, and its finally block reopens the
 * handle whether the copy succeeds or throws. Every row uses the same seven positions: 0 enabled,
 * 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode. Each entry passes through
 * Localization.GetEnUsStringFromLocalizedString, and only a non-empty result replaces the stored
 * value.
 */
using Newtonsoft.Json;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.IO.Compression;
using System.Media;

using System.Windows.Forms;

using System.Net.Http;

namespace TalveVo
{
    public partial class GenesysApp
    {
        /// <summary>
        /// The inputs are the ten sz*Option fields, each read as [device row][position]. Rows 0 to
        /// 2 and positions 0 to 6 are read, so every table must hold at least three rows of at
        /// least seven entries each; any further row or position is never read, so a fourth row's
        /// choices are not saved here. The result is up to 210 property assignments, ten tables
        /// times three devices times seven positions, followed by one Save. The method returns
        /// nothing and does not report which settings changed.
        /// </summary>
        internal void SaveLocalSettings()
        {
            // Blocks, with no time limit, until the handle is open. A call of this method that has
            // already closed the handle keeps this one waiting here until its finally block calls
            // Set; if the handle is never reopened by anyone, the caller of this method stays
            // blocked.
            mainConfigureForm.mutexObject.WaitOne();

            // Closes the handle so that other code waiting on it blocks while the settings are
            // rewritten and saved. The try begins on the next statement, so from there every way
            // out of the method, a normal return or an exception, passes the Set in the finally
            // block and reopens the handle.
            mainConfigureForm.mutexObject.Reset();
            // An exception from any statement below, for example an index out of range because a
            // table has fewer than three rows or a row has fewer than seven entries, skips the
            // remaining copies and the Save but still runs finally. Settings assigned before the
            // failure keep their new text in memory, while the stored configuration is not
            // rewritten by this call.
            try
            {

            // Every statement below follows this pattern. The table entry is converted to its
            // en-US text and written only when the result is neither null nor empty. An entry that
            // converts to null or empty leaves the setting at its previous value, so a blank entry
            // never erases a saved one. The conversion runs twice per entry, once for the test and
            // once for the value, so the guard relies on both calls returning the same text for
            // the same input. Field 1 is the light: szInComingCallOption[0][1] is stored as
            // InComingCallLight_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][1]);
            // Brightness is position 3 but is written second, ahead of flash speed at position 2;
            // every block writes the positions in the order 1, 3, 2, 4, 5, 0, 6. Each setting
            // takes only the entry with its own position, and nothing is stored until the Save at
            // the end, so this order does not change what gets saved when every statement
            // completes.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][3]);
            // Traced for flash speed: when szInComingCallOption[0][2] converts to a non-empty
            // text, InComingCallFlashSpeed_Device0 takes that text; when it converts to null or
            // empty, the condition is false, the second conversion is never made and the property
            // keeps the value it held before this call.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][2]);
            // A blank conversion never reaches the assignment, so this method cannot clear
            // InComingCallSound_Device0. A choice that means no sound is saved only if its
            // conversion yields some non-empty text.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][4]);
            // The property receives the same kind of value that string.IsNullOrEmpty tested, so
            // the volume is stored as converted text. No range is checked here; whatever non-empty
            // text the conversion returns for position 5 is what the Save writes.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][5]);
            // Enabled sits at position 0 but is written sixth. Like the other fields it is stored
            // as converted text rather than parsed to a flag, so whatever later reads
            // InComingCallEnabled_Device0 receives the text exactly as it was converted here.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][0]);
            // The property name is spelled IncomingCallRingMode, with a lower-case c in Incoming,
            // while the other six properties of this group use InComingCall. The same spelling is
            // used for devices 1 and 2, so a search by either spelling alone finds only part of
            // the incoming call settings.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[0][6]);
            // OnCall block for device 0. It uses the same index map and writes the OnCall*_Device0
            // properties. For example, szOnCallOption[0][4] is stored as OnCallSound_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][1]);
            // When szOnCallOption[0][3] converts to null or empty, OnCallBrightness_Device0 keeps
            // the value it held in memory before this call, and that earlier value is what remains
            // in place when the Save at the end runs.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][3]);
            // OnCall settings are kept apart from the InComingCall ones at the same position, so a
            // new flash speed for an incoming call on device 0 leaves OnCallFlashSpeed_Device0
            // unchanged unless position 2 of this row also converts to non-empty text.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][4]);
            // A conversion that returns only whitespace, such as a single space, is neither null
            // nor empty, so it passes the guard and replaces OnCallVolume_Device0; only empty text
            // and null are filtered out, here and in every other statement.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][5]);
            // Because enabled is written after light, brightness, flash speed, sound and volume,
            // an exception thrown part way through this block can leave those earlier OnCall
            // settings holding new text in memory while OnCallEnabled_Device0 still holds its old
            // value.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[0][6]);
            // The Alert table has no property group of its own; its entries are stored under the
            // OnQueue names. szOnQueueOption[0][1] goes to OnQueueLight_Device0 and szOnQueueOption[0][6] goes to
            // OnQueueRingMode_Device0. For a round trip, the matching load has to read the
            // OnQueue* settings into Alert.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.OnQueueLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][1]);
            // Row 0 of szOnQueueOption holds device 0 and its position 3 is brightness, the same
            // position brightness has in every table here. If the field layout of one table
            // changes, the matching index has to change in all three of its device blocks, since
            // nothing here looks positions up by name.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.OnQueueBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.OnQueueFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][2]);
            // All seven OnQueue settings of device 0 come from this one row, so a row whose
            // entries all convert to empty leaves every OnQueue setting of that device as it was,
            // while the Save at the end still runs.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.OnQueueSound_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.OnQueueVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][5]);
            // OnQueueEnabled_Device0 is stored as the converted text of position 0, with no check
            // here that the text reads as an on or off value.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.OnQueueEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.OnQueueRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[0][6]);
            // Available block for device 0. For example, szAvailableOption[0][5] is stored as
            // AvailableVolume_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][1]);
            // The Available block reads row 0 of szAvailableOption with the same positions as the
            // tables before it; brightness at position 3 converting to non-empty text becomes
            // AvailableBrightness_Device0, independent of the light written just above.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][2]);
            // Traced for a null result: string.IsNullOrEmpty(null) is true, the negation makes the
            // condition false, and AvailableSound_Device0 is skipped without an exception and
            // without the second conversion.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][5]);
            // Enabled and the light fields are copied independently, so AvailableLight_Device0 can
            // take new text in this call while AvailableEnabled_Device0 keeps its old value, and
            // the reverse.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[0][6]);
            // Busy block for device 0. For example, szBusyOption[0][2] is stored as
            // BusyFlashSpeed_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][1]);
            // Like volume, brightness is saved as the converted text with no range check, so
            // BusyBrightness_Device0 holds exactly what the conversion of position 3 returned.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[0][6]);
            // Away block for device 0. For example, szAwayOption[0][0] is stored as AwayEnabled_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][1]);
            // The first index picks the device row and the second the position; written the other
            // way round, szAwayOption[3][0] would read a fourth row, which this method otherwise
            // never touches.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][2]);
            // A non-empty result is assigned even when it matches the text already held, so
            // whenever the guard passes, AwaySound_Device0 is written, changed or not.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[0][6]);
            // Break block for device 0. For example, szBreakOption[0][4] is stored as BreakSound_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.BreakLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][1]);
            // The Break row for device 0 is read position by position in the same order as every
            // other table; its light and brightness come from positions 1 and 3 of szBreakOption
            // row 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.BreakBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.BreakFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.BreakSound_Device0 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.BreakVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.BreakEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.BreakRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[0][6]);
            // Meal block for device 0. For example, szMealOption[0][3] is stored as
            // MealBrightness_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.MealLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szMealOption[0][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.MealBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szMealOption[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.MealFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szMealOption[0][2]);
            // MealSound_Device0 changes only when position 4 of row 0 converts to non-empty text;
            // an empty result keeps the earlier sound, as for every other table.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.MealSound_Device0 = Localization.GetEnUsStringFromLocalizedString(szMealOption[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.MealVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szMealOption[0][5]);
            // Meal enabled is copied apart from the rest of the row, so a blank light entry in
            // this row does not stop MealEnabled_Device0 from changing.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.MealEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szMealOption[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.MealRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szMealOption[0][6]);
            // Meeting block for device 0. For example, szMeetingOption[0][6] is stored as
            // MeetingRingMode_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.MeetingLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][1]);
            // Meeting is the ninth table copied for each device; brightness for device 0 comes
            // from position 3 of szMeetingOption row 0, and the Training table follows after this
            // block.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.MeetingBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.MeetingFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.MeetingSound_Device0 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.MeetingVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.MeetingEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.MeetingRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[0][6]);
            // The Training block for device 0 begins with position 1, the light, so
            // szTrainingOption[0][1] converting to non-empty text becomes TrainingLight_Device0.
            // It is the last of the ten tables copied for device 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][1])))
                Properties.ConfigSettingsGenesys.Default.TrainingLight_Device0 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][3])))
                Properties.ConfigSettingsGenesys.Default.TrainingBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][2])))
                Properties.ConfigSettingsGenesys.Default.TrainingFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][4])))
                Properties.ConfigSettingsGenesys.Default.TrainingSound_Device0 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][5])))
                Properties.ConfigSettingsGenesys.Default.TrainingVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][0])))
                Properties.ConfigSettingsGenesys.Default.TrainingEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][0]);
            // This is the last setting written for device 0, and the device 1 settings follow, so
            // an exception in any device 0 statement leaves every device 1 and device 2 setting
            // untouched by this call.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][6])))
                Properties.ConfigSettingsGenesys.Default.TrainingRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[0][6]);
            // Device 1 starts here. The statements repeat the device 0 sequence with row index 1
            // and the suffix _Device1, and the row index and the suffix must always change
            // together. For example, szMeetingOption[1][2] is stored as MeetingFlashSpeed_Device1. Reading
            // row 1 into a _Device0 property would silently copy one device's choice onto another.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][1]);
            // Row 1, position 3 becomes InComingCallBrightness_Device1, and the device 0
            // brightness written earlier from row 0 is not affected by it.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][0]);
            // Device 1 ring mode uses the same IncomingCallRingMode spelling as device 0 and reads
            // position 6 of row 1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[1][6]);
            // OnCall for device 1. For example, szOnCallOption[1][6] goes to OnCallRingMode_Device1, which
            // uses the capital C shared by every OnCall property.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][1]);
            // Each device row feeds only the properties with its own suffix: row 1, position 3
            // reaches OnCallBrightness_Device1 and no other property.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][4]);
            // Whitespace-only text passes the guard here as for device 0, so a single space would
            // replace OnCallVolume_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[1][6]);
            // Alert maps to the OnQueue names for device 1 as well. For example, szOnQueueOption[1][0] is
            // stored as OnQueueEnabled_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.OnQueueLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][1]);
            // Row 1 entries are converted independently of row 0, so device 1 can keep its old
            // OnQueue settings while device 0 takes new ones in the same call, or the reverse.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.OnQueueBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.OnQueueFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.OnQueueSound_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.OnQueueVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.OnQueueEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.OnQueueRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[1][6]);
            // The Available block for device 1 begins with position 1 of row 1, stored as
            // AvailableLight_Device1; flash speed at position 2 follows two statements later as
            // AvailableFlashSpeed_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][4]);
            // Volume for device 1 is stored as converted text with no range check, as for every
            // device and table.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[1][6]);
            // Busy for device 1. For example, szBusyOption[1][0] is stored as BusyEnabled_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][1]);
            // An empty conversion of row 1, position 3 leaves BusyBrightness_Device1 at its
            // earlier value, which is what the Save at the end then finds.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[1][6]);
            // Away for device 1. For example, szAwayOption[1][5] is stored as AwayVolume_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][2]);
            // As with every sound here, a blank entry cannot clear AwaySound_Device1; only other
            // non-empty text replaces it.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[1][6]);
            // Break for device 1. For example, szBreakOption[1][3] is stored as BreakBrightness_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.BreakLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.BreakBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.BreakFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.BreakSound_Device1 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.BreakVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][5]);
            // Enabled for Break on device 1 is written sixth in its block, after the light,
            // brightness, flash speed, sound and volume of the same row.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.BreakEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.BreakRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[1][6]);
            // Meal for device 1. For example, szMealOption[1][1] is stored as MealLight_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.MealLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szMealOption[1][1]);
            // The Meal row for device 1 is read apart from the device 0 row above; position 3 sets
            // MealBrightness_Device1 only when its conversion is non-empty.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.MealBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szMealOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.MealFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szMealOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.MealSound_Device1 = Localization.GetEnUsStringFromLocalizedString(szMealOption[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.MealVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szMealOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.MealEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szMealOption[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.MealRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szMealOption[1][6]);
            // Meeting for device 1. For example, szMeetingOption[1][4] is stored as MeetingSound_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.MeetingLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][1]);
            // Brightness for Meeting on device 1 comes from position 3 of row 1, separate from the
            // flash speed and sound positions of the same row.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.MeetingBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.MeetingFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.MeetingSound_Device1 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.MeetingVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.MeetingEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.MeetingRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[1][6]);
            // Training for device 1, the last block of this device. For example, szTrainingOption[1][6] is
            // stored as TrainingRingMode_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][1])))
                Properties.ConfigSettingsGenesys.Default.TrainingLight_Device1 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][1]);
            // Training is again the last table read for this device; brightness comes from
            // position 3 of row 1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][3])))
                Properties.ConfigSettingsGenesys.Default.TrainingBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][2])))
                Properties.ConfigSettingsGenesys.Default.TrainingFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][4])))
                Properties.ConfigSettingsGenesys.Default.TrainingSound_Device1 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][5])))
                Properties.ConfigSettingsGenesys.Default.TrainingVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][0])))
                Properties.ConfigSettingsGenesys.Default.TrainingEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][0]);
            // When this statement completes, every row 1 entry has been checked, seventy in all,
            // ten tables times seven positions; the device 2 group follows.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][6])))
                Properties.ConfigSettingsGenesys.Default.TrainingRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[1][6]);
            // Device 2, the highest index read, starts here, so every table needs a row at index
            // 2. For example, szMealOption[2][5] is stored as MealVolume_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][1]);
            // A table with only two rows fails at its first row 2 read, after all device 0 and
            // device 1 settings have already been assigned in memory, and the Save is skipped.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][0]);
            // Device 2 ring mode keeps the IncomingCallRingMode spelling and reads position 6 of
            // row 2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szInComingCallOption[2][6]);
            // OnCall for device 2. For example, szOnCallOption[2][1] is stored as OnCallLight_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][1]);
            // Row 2 for OnCall is read only after every row 0 and row 1 entry of all ten tables,
            // so a failure here leaves the earlier devices' new text in memory but not written by
            // this call.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnCallOption[2][6]);
            // Alert maps to the OnQueue names for device 2 as well. For example, szOnQueueOption[2][3] is
            // stored as OnQueueBrightness_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.OnQueueLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.OnQueueBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.OnQueueFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][2]);
            // As with every sound setting, OnQueueSound_Device2 can be replaced by other non-empty
            // text but never emptied by this method.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.OnQueueSound_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.OnQueueVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.OnQueueEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.OnQueueRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szOnQueueOption[2][6]);
            // Available for device 2. For example, szAvailableOption[2][0] is stored as
            // AvailableEnabled_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][1]);
            // The same position of each table is visited three times per call, once per device
            // row; here position 3 of row 2 feeds AvailableBrightness_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szAvailableOption[2][6]);
            // Busy for device 2. For example, szBusyOption[2][4] is stored as BusySound_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][1]);
            // Traced with an empty string from the conversion: string.IsNullOrEmpty returns true,
            // the condition is false, and BusyBrightness_Device2 keeps its earlier text.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][5]);
            // The enabled text of a device does not control whether that device's other Busy
            // positions are copied; they are copied whatever this entry says.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szBusyOption[2][6]);
            // Away for device 2. For example, szAwayOption[2][2] is stored as AwayFlashSpeed_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][1]);
            // Light and brightness for device 2 come from different positions of the same row, 1
            // and 3, so the light can change in this call while the brightness keeps its earlier
            // text.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szAwayOption[2][6]);
            // Break for device 2. For example, szBreakOption[2][6] is stored as BreakRingMode_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.BreakLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.BreakBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.BreakFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.BreakSound_Device2 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][4]);
            // Whitespace-only text would pass the guard and replace BreakVolume_Device2, exactly
            // as for the other volume settings.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.BreakVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.BreakEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.BreakRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szBreakOption[2][6]);
            // Meal for device 2. For example, szMealOption[2][0] is stored as MealEnabled_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.MealLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szMealOption[2][1]);
            // Meal brightness for device 2 is read from position 3 of row 2, after the light at
            // position 1 of the same row.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.MealBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szMealOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.MealFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szMealOption[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.MealSound_Device2 = Localization.GetEnUsStringFromLocalizedString(szMealOption[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.MealVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szMealOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.MealEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szMealOption[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMealOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.MealRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szMealOption[2][6]);
            // Meeting for device 2. For example, szMeetingOption[2][1] is stored as MeetingLight_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.MeetingLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.MeetingBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.MeetingFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.MeetingSound_Device2 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][4]);
            // Meeting volume for device 2 is stored as text with no range check, like every volume
            // in this method.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.MeetingVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.MeetingEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.MeetingRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szMeetingOption[2][6]);
            // Training for device 2, the final block. For example, szTrainingOption[2][3] is stored as
            // TrainingBrightness_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][1])))
                Properties.ConfigSettingsGenesys.Default.TrainingLight_Device2 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][3])))
                Properties.ConfigSettingsGenesys.Default.TrainingBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][2])))
                Properties.ConfigSettingsGenesys.Default.TrainingFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][2]);
            // Training sound for device 2 is the last sound copied in this method and, like the
            // others, is never cleared by an empty entry.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][4])))
                Properties.ConfigSettingsGenesys.Default.TrainingSound_Device2 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][5])))
                Properties.ConfigSettingsGenesys.Default.TrainingVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][0])))
                Properties.ConfigSettingsGenesys.Default.TrainingEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][0]);
            // This is the last of the 210 guarded assignments; once it completes, every setting
            // holds either new text or its earlier value, and the Save follows.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][6])))
                Properties.ConfigSettingsGenesys.Default.TrainingRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(szTrainingOption[2][6]);

            // Called once, after all 210 guarded assignments, so the whole set is written in a
            // single call rather than once per field, and it runs even when every entry converted
            // to empty. If Save throws, the exception leaves the method after the finally block
            // reopens the handle, and the settings in memory keep their new text.
            Properties.ConfigSettingsGenesys.Default.Save();

            }
            finally
            {
            // Opens the gate again after Save has returned, or after a failure above. Code released
            // from WaitOne after a save finds the new values both in memory and in the stored
            // configuration.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
