/*
 * Copies the light, flash, brightness, sound, volume, enable and ring choices held in six
 * two-level settings tables (incoming call, on call, available, away, in meeting and DND) for
 * three devices into the matching properties of ConfigSettingsCjab.Default, then saves them. The
 * first index picks the device, 0 to 2, and the second picks a column in a fixed layout shared by
 * all six tables. Each cell is passed through Localization.GetEnUsStringFromLocalizedString, and a
 * null or empty result leaves the stored property as it was. All of this runs between a WaitOne
 * and Reset on mainConfigureForm.mutexObject and a Set in a finally block, so other code that
 * waits on that event is held off while the properties change and are saved.
 */
using TalveVo.Properties;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its input is the six settings tables of this
        /// class. Each table must hold at least three rows, and each row at least seven entries
        /// (eight for incomingCallSettings), because every cell is read by a literal index with no
        /// bounds check. An out-of-range read throws out of this method after the earlier
        /// assignments have already been made.
        /// </summary>
        internal void SaveLightSettings()
            {
                // Blocks the calling thread until the event is signaled, so this save does not
                // start while other code has the event reset. The wait has no timeout, so if the
                // event is never set again this call never returns. The wait sits before the try,
                // so if it never returns there is nothing for the finally block to undo.
                mainConfigureForm.mutexObject.WaitOne();
                // Closes the gate again so that other code waiting on this event blocks until the
                // Set after Save. That Set runs in a finally block, so if an index is out of range
                // and throws, the event is still set again, and nothing is saved.
                mainConfigureForm.mutexObject.Reset();
                // Every read, assignment and the Save call sit inside this try, so the finally
                // block runs on every exit path. Assignments made before an exception stay in
                // ConfigSettingsCjab.Default in memory even though this call then skips Save, so
                // the in-memory settings can differ from what was last saved.
                try
                {
                // Device 0, incoming-call row. Column map shared by all six tables: 0 Enabled, 1
                // Light, 2 FlashSpeed, 3 Brightness, 4 Sound, 5 Volume, 6 RingMode, and for
                // incoming calls only, 7 DisplayCallerIdOption. Cells are read in the order 1, 3,
                // 2, 4, 5, 0, 6, so a new or moved column must be matched by its index, not by
                // where it appears in this list.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1])))
            {
                // The conversion runs twice for each field, once for the test and once for the
                // value stored, and both calls read the same cell. For example, if
                // incomingCallSettings[0][1] converts to an empty string,
                // InComingCallLight_Device0 keeps whatever value it had before this method ran
                // instead of being cleared.
                ConfigSettingsCjab.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]);
                }
                // Column 3 feeds Brightness and is handled before column 2; the two writes touch
                // different properties, so their order has no effect on the result.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3])))
            {
                ConfigSettingsCjab.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2])))
            {
                ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]);
                }
                // Columns 4 and 5 sit next to each other in every table; swapping them here would
                // send sound choices into volume properties for this device with no error, since
                // both properties take the same converted string.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4])))
            {
                ConfigSettingsCjab.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5])))
            {
                ConfigSettingsCjab.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]);
                }
                // Column 0 holds the enabled choice. It is stored as the converted string, exactly
                // as returned; nothing here parses it into a bool or checks it against a set of
                // allowed values.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0])))
            {
                ConfigSettingsCjab.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6])))
            {
                // The ring-mode and caller-ID properties use the IncomingCall spelling, with a
                // lower-case c, unlike the InComing prefix of the six properties above; keep each
                // spelling as it stands when editing, or a search for one form will miss the
                // other.
                ConfigSettingsCjab.Default.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][7])))
            {
                // Column 7 exists only for incoming calls. The other five tables are never read
                // past index 6, so their rows need one entry fewer than incomingCallSettings rows.
                ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][7]);
                }
                // Device 0, on-call row, read through indexes 0 to 6 of onCallSettings[0] into the
                // OnCall*_Device0 properties. Each column is tested on its own, so a row with some
                // empty cells updates only the filled ones.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1])))
            {
                ConfigSettingsCjab.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3])))
            {
                ConfigSettingsCjab.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2])))
            {
                ConfigSettingsCjab.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4])))
            {
                ConfigSettingsCjab.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5])))
            {
                ConfigSettingsCjab.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]);
                }
                // OnCallEnabled_Device0 comes from column 0 even though it is written after Light,
                // Brightness, FlashSpeed, Sound and Volume; only the index decides which cell
                // feeds which property.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0])))
            {
                ConfigSettingsCjab.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6])))
            {
                ConfigSettingsCjab.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]);
                }
                // Device 0, available status. Example of a partly filled row: if
                // availableSettings[0][1] converts to text but availableSettings[0][3] converts to
                // an empty string, AvailableLight_Device0 changes and AvailableBrightness_Device0
                // keeps its prior value.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1])))
            {
                ConfigSettingsCjab.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3])))
            {
                ConfigSettingsCjab.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2])))
            {
                ConfigSettingsCjab.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4])))
            {
                ConfigSettingsCjab.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5])))
            {
                ConfigSettingsCjab.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0])))
            {
                ConfigSettingsCjab.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6])))
            {
                ConfigSettingsCjab.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]);
                }
                // Device 0, away status. For each device the tables are handled in the fixed order
                // incoming, on call, available, away, in meeting, DND; since every property is
                // written from exactly one cell, that order matters only for which assignments
                // have run when a read throws.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1])))
            {
                ConfigSettingsCjab.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3])))
            {
                ConfigSettingsCjab.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2])))
            {
                ConfigSettingsCjab.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4])))
            {
                ConfigSettingsCjab.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5])))
            {
                ConfigSettingsCjab.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0])))
            {
                ConfigSettingsCjab.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6])))
            {
                ConfigSettingsCjab.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]);
                }
                // Device 0, in-meeting status. inMeetingSettings must hold a row at index 0 with
                // at least seven entries when this runs; a shorter row throws here, after the 29
                // device-0 assignments above have already run.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][1])))
            {
                ConfigSettingsCjab.Default.InMeetingLight_Device0 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][3])))
            {
                ConfigSettingsCjab.Default.InMeetingBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][2])))
            {
                ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][4])))
            {
                ConfigSettingsCjab.Default.InMeetingSound_Device0 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][5])))
            {
                ConfigSettingsCjab.Default.InMeetingVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][0])))
            {
                ConfigSettingsCjab.Default.InMeetingEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][6])))
            {
                ConfigSettingsCjab.Default.InMeetingRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[0][6]);
                }
                // Device 0, DND, the last of the six tables for this device. After column 6 here,
                // all 43 device-0 properties have had their chance to be written, 8 from the
                // incoming-call row and 7 from each of the other five.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1])))
            {
                ConfigSettingsCjab.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3])))
            {
                ConfigSettingsCjab.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2])))
            {
                ConfigSettingsCjab.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4])))
            {
                ConfigSettingsCjab.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5])))
            {
                ConfigSettingsCjab.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0])))
            {
                ConfigSettingsCjab.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0]);
                }
                // Column 0 of the DND row feeds DNDEnabled_Device0 as plain text, the same as the
                // enabled columns of the other tables.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6])))
            {
                ConfigSettingsCjab.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6]);
                }
                // Device 1 begins. Every read switches the first index to 1 and every property to
                // the _Device1 suffix, with the columns in the same order as for device 0. A table
                // that has a row for device 0 but none for device 1 throws here, after all
                // device-0 properties are assigned but before Save.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1])))
            {
                ConfigSettingsCjab.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3])))
            {
                ConfigSettingsCjab.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2])))
            {
                ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4])))
            {
                ConfigSettingsCjab.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5])))
            {
                ConfigSettingsCjab.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0])))
            {
                ConfigSettingsCjab.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]);
                }
                // Columns 6 and 7 again go to properties spelled IncomingCall rather than
                // InComing, matching the device-0 block above.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6])))
            {
                ConfigSettingsCjab.Default.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][7])))
            {
                ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][7]);
                }
                // Device 1, on call, indexes 0 to 6 of onCallSettings[1]. Each device is handled
                // in full before the next, so a failure partway leaves the earlier devices fully
                // assigned in memory and the later ones untouched.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1])))
            {
                ConfigSettingsCjab.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3])))
            {
                ConfigSettingsCjab.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2])))
            {
                ConfigSettingsCjab.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4])))
            {
                ConfigSettingsCjab.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5])))
            {
                ConfigSettingsCjab.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0])))
            {
                ConfigSettingsCjab.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6])))
            {
                ConfigSettingsCjab.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]);
                }
                // Device 1, available status. A row whose cells all convert to empty strings
                // leaves all seven Available*_Device1 properties unchanged, so this method cannot
                // clear a stored value back to empty.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1])))
            {
                ConfigSettingsCjab.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3])))
            {
                ConfigSettingsCjab.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2])))
            {
                ConfigSettingsCjab.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4])))
            {
                ConfigSettingsCjab.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5])))
            {
                ConfigSettingsCjab.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0])))
            {
                ConfigSettingsCjab.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6])))
            {
                ConfigSettingsCjab.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]);
                }
                // Device 1, away status, written to the Away*_Device1 properties with the same
                // column map: Light from 1, Brightness from 3, FlashSpeed from 2, Sound from 4,
                // Volume from 5, Enabled from 0 and RingMode from 6.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1])))
            {
                ConfigSettingsCjab.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3])))
            {
                ConfigSettingsCjab.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2])))
            {
                ConfigSettingsCjab.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4])))
            {
                ConfigSettingsCjab.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5])))
            {
                ConfigSettingsCjab.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0])))
            {
                ConfigSettingsCjab.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6])))
            {
                ConfigSettingsCjab.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]);
                }
                // Device 1, in-meeting status. Like every other cell, each read is repeated for
                // the test and the assignment, so each of these seven fields calls the conversion
                // twice.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][1])))
            {
                ConfigSettingsCjab.Default.InMeetingLight_Device1 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][3])))
            {
                ConfigSettingsCjab.Default.InMeetingBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][2])))
            {
                ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][4])))
            {
                ConfigSettingsCjab.Default.InMeetingSound_Device1 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][5])))
            {
                ConfigSettingsCjab.Default.InMeetingVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][0])))
            {
                ConfigSettingsCjab.Default.InMeetingEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][6])))
            {
                ConfigSettingsCjab.Default.InMeetingRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[1][6]);
                }
                // Device 1, DND, the last table for this device; when its column 6 has been
                // handled, 86 of the 129 conditional assignments in this method have run.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1])))
            {
                ConfigSettingsCjab.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3])))
            {
                ConfigSettingsCjab.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2])))
            {
                ConfigSettingsCjab.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4])))
            {
                ConfigSettingsCjab.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5])))
            {
                ConfigSettingsCjab.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0])))
            {
                ConfigSettingsCjab.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6])))
            {
                ConfigSettingsCjab.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6]);
                }
                // Device 2 is the last device handled, and index 2 is the highest row read from
                // any table. Rows past index 2 are never read here, while a table with only two
                // rows throws at its first device-2 read, after devices 0 and 1 have been
                // assigned.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1])))
            {
                ConfigSettingsCjab.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3])))
            {
                ConfigSettingsCjab.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2])))
            {
                ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4])))
            {
                ConfigSettingsCjab.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5])))
            {
                ConfigSettingsCjab.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0])))
            {
                ConfigSettingsCjab.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6])))
            {
                ConfigSettingsCjab.Default.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]);
                }
                // Column 6 of the device-2 incoming row goes to the IncomingCall-spelled ring-mode
                // property, as for devices 0 and 1.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][7])))
            {
                // IncomingCallDisplayCallerIdOption_Device2 is the last caller-ID property; across
                // all three devices only incoming-call rows are read at column 7.
                ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][7]);
                }
                // Device 2, on call, indexes 0 to 6 of onCallSettings[2] into the OnCall*_Device2
                // properties.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1])))
            {
                ConfigSettingsCjab.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3])))
            {
                ConfigSettingsCjab.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2])))
            {
                ConfigSettingsCjab.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4])))
            {
                ConfigSettingsCjab.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5])))
            {
                ConfigSettingsCjab.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0])))
            {
                ConfigSettingsCjab.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6])))
            {
                ConfigSettingsCjab.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]);
                }
                // Device 2, available status, same seven columns; an empty conversion for any
                // column skips only that property.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1])))
            {
                ConfigSettingsCjab.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3])))
            {
                ConfigSettingsCjab.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2])))
            {
                ConfigSettingsCjab.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4])))
            {
                ConfigSettingsCjab.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5])))
            {
                ConfigSettingsCjab.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0])))
            {
                ConfigSettingsCjab.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6])))
            {
                ConfigSettingsCjab.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]);
                }
                // Device 2, away status. A failure from this point on still leaves the 86
                // properties of devices 0 and 1 assigned in memory but not saved by this call.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1])))
            {
                ConfigSettingsCjab.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3])))
            {
                ConfigSettingsCjab.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2])))
            {
                ConfigSettingsCjab.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4])))
            {
                ConfigSettingsCjab.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5])))
            {
                ConfigSettingsCjab.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0])))
            {
                ConfigSettingsCjab.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6])))
            {
                ConfigSettingsCjab.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]);
                }
                // Device 2, in meeting, read through inMeetingSettings[2] with the same column map
                // as the other status tables.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][1])))
            {
                ConfigSettingsCjab.Default.InMeetingLight_Device2 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][3])))
            {
                ConfigSettingsCjab.Default.InMeetingBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][2])))
            {
                ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][4])))
            {
                ConfigSettingsCjab.Default.InMeetingSound_Device2 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][5])))
            {
                ConfigSettingsCjab.Default.InMeetingVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][0])))
            {
                ConfigSettingsCjab.Default.InMeetingEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][0]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][6])))
            {
                ConfigSettingsCjab.Default.InMeetingRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(inMeetingSettings[2][6]);
                }
                // Device 2, DND, the last table read. The final cell reached is dndSettings[2][6],
                // the highest index read from any of the five seven-column tables.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1])))
            {
                ConfigSettingsCjab.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3])))
            {
                ConfigSettingsCjab.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2])))
            {
                ConfigSettingsCjab.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4])))
            {
                ConfigSettingsCjab.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5])))
            {
                ConfigSettingsCjab.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5]);
                }
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0])))
            {
                ConfigSettingsCjab.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0]);
                }
                // RingMode of the DND row for device 2 is the 129th and last conditional
                // assignment before Save.
                if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6])))
            {
                ConfigSettingsCjab.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6]);
                }
                // Save runs once, after all 129 conditional assignments, so everything this method
                // assigns is persisted by a single call rather than field by field. It is reached
                // only if every read above succeeds; an exception from Save itself still leaves
                // through the finally block below.
                ConfigSettingsCjab.Default.Save();
                }
                finally
                {
                // Reopens the gate that was closed at the start. This happens after Save returns,
                // so code waiting on the event sees the saved values, or after a failure above.
                mainConfigureForm.mutexObject.Set();
                }
            }
    }
}
