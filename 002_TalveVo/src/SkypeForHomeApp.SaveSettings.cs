/*
 * Copies the user's alert choices for three devices from six in-memory tables into the
 * application's settings object and saves them in one call. SaveDeviceSettings first waits on the
 * mutexObject handle owned by mainConfigureForm and clears it. It then walks each table row by
 * row, converting every cell from its localized display text to en-US text through Localization
 * before assigning it to the matching named setting. A cell whose en-US form is null or empty
 * leaves that setting as it was. After up to 126 assignments (6 tables × 3 devices × 7 fields),
 * the settings are saved, and a finally block signals the handle again even if the copy fails.
 */
using TalveVo.Properties;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Reads six jagged tables: incomingImSettings, incomingCallSettings, onCallSettings,
        /// availableSettings, awaySettings and doNotDisturbSettings. Each must have at least three
        /// rows, one for each of devices 0, 1 and 2, and each row needs at least seven cells. Every
        /// table uses the same column layout: 0 Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4
        /// Sound, 5 Volume, 6 RingMode. Rows past index 2 and cells past index 6 are never read.
        /// Nothing is returned; the result is the changed and saved ConfigSettingsSfh.Default.
        /// </summary>
        internal void SaveDeviceSettings()
        {
            // Blocks until mutexObject is signalled, so this save does not overlap other code
            // that waits on the same handle around the settings.
            mainConfigureForm.mutexObject.WaitOne();
            // Reset clears the signal once this method holds the handle, so any other code that
            // waits on mutexObject blocks until the Set in the finally block. Keep the Reset
            // before the try, so the finally only re-signals a handle this method actually
            // cleared.
            mainConfigureForm.mutexObject.Reset();
            // The try starts right after the handle is cleared so that any exception during the
            // copy still reaches the Set in finally. Examples are an IndexOutOfRangeException from
            // a table with fewer than three rows or a row with fewer than seven cells, or a
            // NullReferenceException from a null row. Without it, every later waiter on the handle
            // would stay blocked.
            try
            {

            // settings is the shared Default instance, not a copy, so each assignment below
            // changes values that any other reader of ConfigSettingsSfh.Default sees at once, even
            // before Save runs. If an exception interrupts the copy partway, the values already
            // assigned stay in memory but Save is never reached.
            ConfigSettingsSfh settings = ConfigSettingsSfh.Default;

            // Each block has the same shape: translate the cell to its en-US form, and store it
            // only if the result is neither null nor empty. The stored value therefore does not
            // depend on the interface language at save time. For example, a label shown in another
            // language in incomingImSettings[0][1] is written to InComingIMLight_Device0 in its
            // en-US spelling, while a cell with no en-US form keeps the previously stored light.
            // The translation runs twice per cell, once for the test and once for the assignment.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][1]))) 
            { 
                // Row index 0 selects device 0 and column 1 holds the light choice; the property
                // suffix _Device0 must match the row index.
                settings.InComingIMLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][1]); 
            }

            // Brightness comes from column 3 but is copied second, before flash speed in column 2.
            // The order of these blocks has no effect on the result, because each one writes a
            // different property and reads only its own cell.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][3]))) 
            { 
                settings.InComingIMBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][3]); 
            }

            // Column 2 supplies the flash speed for incoming IMs on device 0; an empty translation
            // keeps the earlier stored speed.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][2]))) 
            { 
                settings.InComingIMFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][2]); 
            }

            // Column 4 holds the sound choice; like every field here it is stored as the
            // translated string, not as a parsed value.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][4]))) 
            { 
                settings.InComingIMSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][4]); 
            }

            // Column 5 holds the volume, stored as text; no range check is made here, so whatever
            // string the table holds, once translated, is saved.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][5]))) 
            { 
                settings.InComingIMVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][5]); 
            }

            // Enabled sits in column 0 but is copied after the other fields. A blank enabled cell
            // keeps the stored on/off state even when the light, sound and other fields of the
            // same row were just changed.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][0]))) 
            { 
                settings.InComingIMEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][0]); 
            }

            // Column 6 is the last cell read from each row, so a row with only six cells fails
            // here with an IndexOutOfRangeException, after the earlier fields of that row were
            // already assigned.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][6]))) 
            { 
                settings.InComingIMRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[0][6]); 
            }

            // The incoming-call table for device 0 starts here. It uses the same column layout as
            // the IM table (1 Light, 3 Brightness, 2 FlashSpeed, 4 Sound, 5 Volume, 0 Enabled, 6
            // RingMode) and writes the InComingCall properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]))) 
            { 
                settings.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]); 
            }

            // Column 3 again means brightness; mixing up columns 2 and 3 would swap brightness and
            // flash speed in the saved settings without any error.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]))) 
            { 
                settings.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]))) 
            { 
                settings.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]))) 
            { 
                settings.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]); 
            }

            // Volume for incoming calls on device 0 comes from column 5, following the same
            // empty-keeps-previous rule.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]))) 
            { 
                settings.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]))) 
            { 
                settings.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]); 
            }

            // This ring-mode cell is written to a property spelled IncomingCallRingMode_Device0,
            // with a lowercase c, unlike the InComing prefix of the other six fields in this
            // group. Any edit has to keep that exact spelling.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]))) 
            { 
                settings.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]); 
            }

            // The on-call table follows for device 0, with the same seven columns in the same copy
            // order, writing the OnCall properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]))) 
            { 
                settings.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]))) 
            { 
                settings.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]))) 
            { 
                settings.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]))) 
            { 
                settings.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]))) 
            { 
                settings.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]); 
            }

            // Enabled state for the on-call alert on device 0 is taken from column 0; a null or
            // empty translation keeps the old value.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]))) 
            { 
                settings.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]))) 
            { 
                settings.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]); 
            }

            // The available table for device 0 maps onto the Available properties with the same
            // column layout as the tables above.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]))) 
            { 
                settings.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]))) 
            { 
                settings.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]))) 
            { 
                settings.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]))) 
            { 
                settings.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]); 
            }

            // Column 5 volume for the available state; for example, if availableSettings[0][5]
            // translates to an empty string, AvailableVolume_Device0 keeps whatever was stored
            // before.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]))) 
            { 
                settings.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]))) 
            { 
                settings.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]))) 
            { 
                settings.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]); 
            }

            // The away table for device 0 follows, writing the Away properties; its rows must also
            // have at least seven cells.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]))) 
            { 
                settings.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]))) 
            { 
                settings.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]))) 
            { 
                settings.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]))) 
            { 
                settings.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]))) 
            { 
                settings.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]); 
            }

            // Column 0 again decides the enabled flag, here for the away state on device 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]))) 
            { 
                settings.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]))) 
            { 
                settings.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]); 
            }

            // doNotDisturbSettings feeds the properties with the DND prefix; the column layout is
            // unchanged, with 1 Light and 6 RingMode.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][1]))) 
            { 
                settings.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][3]))) 
            { 
                settings.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][2]))) 
            { 
                settings.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][4]))) 
            { 
                settings.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][5]))) 
            { 
                settings.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][0]))) 
            { 
                settings.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][0]); 
            }

            // This is the last cell read for device 0, so all 42 device-0 fields have been handled
            // once this block ends.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][6]))) 
            { 
                settings.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[0][6]); 
            }

            // Device 1 begins. Every table is read at row 1 in the same table order and column
            // order as device 0, and the results go to the _Device1 properties. For example,
            // incomingImSettings[1][1] becomes InComingIMLight_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][1]))) 
            { 
                settings.InComingIMLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][3]))) 
            { 
                settings.InComingIMBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][2]))) 
            { 
                settings.InComingIMFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][2]); 
            }

            // Column 4, the sound for incoming IMs on device 1, follows the same null-or-empty
            // rule as every other field.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][4]))) 
            { 
                settings.InComingIMSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][5]))) 
            { 
                settings.InComingIMVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][0]))) 
            { 
                settings.InComingIMEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][6]))) 
            { 
                settings.InComingIMRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[1][6]); 
            }

            // Incoming-call fields for device 1 come from incomingCallSettings[1] and use the same
            // column meanings as row 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]))) 
            { 
                settings.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]))) 
            { 
                settings.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]))) 
            { 
                settings.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]))) 
            { 
                settings.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]))) 
            { 
                settings.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]))) 
            { 
                settings.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]); 
            }

            // The device-1 ring mode for incoming calls uses the property
            // IncomingCallRingMode_Device1, again with the lowercase c spelling.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]))) 
            { 
                settings.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]); 
            }

            // On-call fields for device 1 follow, read from onCallSettings[1] and written to the
            // OnCall _Device1 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]))) 
            { 
                settings.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]))) 
            { 
                settings.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]))) 
            { 
                settings.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]))) 
            { 
                settings.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]))) 
            { 
                settings.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]))) 
            { 
                settings.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]))) 
            { 
                settings.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]); 
            }

            // Available-state fields for device 1 follow, read from availableSettings[1].
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]))) 
            { 
                settings.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]))) 
            { 
                settings.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]))) 
            { 
                settings.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]))) 
            { 
                settings.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]))) 
            { 
                settings.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]))) 
            { 
                settings.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]))) 
            { 
                settings.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]); 
            }

            // Away-state fields for device 1 follow, read from awaySettings[1].
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]))) 
            { 
                settings.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]))) 
            { 
                settings.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]))) 
            { 
                settings.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]))) 
            { 
                settings.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]))) 
            { 
                settings.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]))) 
            { 
                settings.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]))) 
            { 
                settings.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]); 
            }

            // Do-not-disturb fields for device 1 follow, read from doNotDisturbSettings[1] and
            // written to the DND _Device1 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][1]))) 
            { 
                settings.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][3]))) 
            { 
                settings.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][2]))) 
            { 
                settings.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][4]))) 
            { 
                settings.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][5]))) 
            { 
                settings.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][0]))) 
            { 
                settings.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][6]))) 
            { 
                settings.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[1][6]); 
            }

            // Device 2 begins and reads row 2, the last row used. This is why every table needs at
            // least three rows: a table with only two rows throws here or in a later device-2
            // block, after all of device 0 and device 1 were already assigned but before Save.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][1]))) 
            { 
                settings.InComingIMLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][3]))) 
            { 
                settings.InComingIMBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][2]))) 
            { 
                settings.InComingIMFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][4]))) 
            { 
                settings.InComingIMSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][5]))) 
            { 
                settings.InComingIMVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][0]))) 
            { 
                settings.InComingIMEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][6]))) 
            { 
                settings.InComingIMRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingImSettings[2][6]); 
            }

            // Incoming-call fields for device 2 come from incomingCallSettings[2] and use the same
            // column meanings.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]))) 
            { 
                settings.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]))) 
            { 
                settings.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]))) 
            { 
                settings.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]))) 
            { 
                settings.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]))) 
            { 
                settings.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]))) 
            { 
                settings.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]); 
            }

            // The device-2 incoming-call ring mode also uses the IncomingCallRingMode spelling.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]))) 
            { 
                settings.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]); 
            }

            // On-call fields for device 2 are read from onCallSettings[2].
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]))) 
            { 
                settings.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]))) 
            { 
                settings.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]))) 
            { 
                settings.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]))) 
            { 
                settings.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]))) 
            { 
                settings.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]))) 
            { 
                settings.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]))) 
            { 
                settings.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]); 
            }

            // Available-state fields for device 2 are read from availableSettings[2].
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]))) 
            { 
                settings.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]))) 
            { 
                settings.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]))) 
            { 
                settings.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]))) 
            { 
                settings.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]))) 
            { 
                settings.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]))) 
            { 
                settings.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]))) 
            { 
                settings.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]); 
            }

            // Away-state fields for device 2 are read from awaySettings[2].
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]))) 
            { 
                settings.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]))) 
            { 
                settings.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]))) 
            { 
                settings.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]))) 
            { 
                settings.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]))) 
            { 
                settings.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]))) 
            { 
                settings.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]))) 
            { 
                settings.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]); 
            }

            // Do-not-disturb fields for device 2 are read from doNotDisturbSettings[2], the last
            // group of the copy.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][1]))) 
            { 
                settings.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][1]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][3]))) 
            { 
                settings.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][3]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][2]))) 
            { 
                settings.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][2]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][4]))) 
            { 
                settings.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][4]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][5]))) 
            { 
                settings.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][5]); 
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][0]))) 
            { 
                settings.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][0]); 
            }

            // This is the final cell read: doNotDisturbSettings[2][6], the 126th check.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][6]))) 
            { 
                settings.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(doNotDisturbSettings[2][6]); 
            }

            // Save runs once, only after every block has finished without throwing, so the saved
            // state includes all fields or none of this call's changes. It also runs while the
            // handle is still cleared, so code waiting on mutexObject resumes only after the save
            // has returned.
            settings.Save();

            }
            finally
            {
            // Signals the handle again, letting through anything that blocked on mutexObject
            // since the Reset at the top.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
