
/*
 * Copies the alert and presence choices for three devices from nine jagged string arrays on this
 * TeamsApp instance into ConfigSettingsTeams.Default, and then saves that store. Each choice is
 * first converted to its English form through Localization, and it is written only when that form
 * is not null or empty. The order is device 0, then device 1, then device 2, and each device runs
 * the same nine groups in the same order. Access is coordinated with other code through
 * mainConfigureForm.mutexObject: it is waited on, reset for the whole copy, and set again in a
 * finally block. Two extra-duration values are written last, and Save is the final step inside the
 * protected region.
 */
namespace TalveVo
{
    public partial class TeamsApp
    {
        /// <summary>
        /// Copies the current alert and presence choices for all three light devices into the Teams
        /// settings store, then saves the store. Access goes through
        /// mainConfigureForm.mutexObject, which stays unsignaled for the whole run so other users
        /// of the handle wait until the save is done.
        /// </summary>
        internal void SaveSettings()
        {
            // Blocks until mutexObject is signaled, so this save does not start while other code
            // holding the same handle is between its own Reset and Set.
            mainConfigureForm.mutexObject.WaitOne();
            // Reset runs straight after WaitOne returns and before the try block. From here until
            // the Set in finally, the handle stays unsignaled, so other code calling WaitOne on it
            // blocks instead of reading or writing the settings while this copy is half done.
            // Because Reset sits outside the try, the finally is entered only once the handle has
            // been taken here.
            mainConfigureForm.mutexObject.Reset();
            // The try has no catch. If a conversion, an array index or Save throws, control goes
            // to the finally, the handle is signaled, and the exception leaves SaveSettings.
            // Properties assigned before the throw keep their new values in the in-memory Default
            // object. This call does not persist them, because Save is the last statement in the
            // try.
            try
            {

            // Each settings array is indexed [device][field]. The device index 0 to 2 selects the
            // _Device0 to _Device2 property suffix. The field index means 0 Enabled, 1 Light, 2
            // FlashSpeed, 3 Brightness, 4 Sound, 5 Volume and 6 RingMode. Every block converts the
            // displayed text to its English form and writes it only when the result is neither
            // null nor empty. Otherwise the property keeps the value it already held, and Save
            // writes that older value back. For example, if incomingIMSettings[0][4] converts to
            // an empty string, InComingIMSound_Device0 is left unchanged.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][1])))
            {
                // The condition and the assignment each call GetEnUsStringFromLocalizedString on
                // the same cell, so every property that gets written is converted twice, and the
                // stored value comes from the second call. For example, if
                // incomingIMSettings[0][1] converts to a non-empty English text, the check passes
                // and InComingIMLight_Device0 takes that text, replacing what Default held before.
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][1]);
            }

            // Within every group the blocks run in the order Light, Brightness, FlashSpeed, Sound,
            // Volume, Enabled, RingMode. That is cell index 1, 3, 2, 4, 5, 0, 6, not ascending
            // order. Each block reads one cell and writes one property of its own, so no block
            // relies on another having run first.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][3])))
            {
                // Brightness comes from cell 3 and FlashSpeed from cell 2, which is the reverse of
                // the order their blocks appear in. Within a device, the property name and the
                // cell index are the only things that set one block apart from another, so a
                // copied block must have both changed together.
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][3]);
            }

            // FlashSpeed reads cell 2. If its English form is null or empty,
            // InComingIMFlashSpeed_Device0 keeps its current value, and the later Save writes that
            // kept value back. An empty entry in the array therefore never clears a stored choice.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][2]);
            }

            // Sound reads cell 4. Like every field here, it is stored as the English text that the
            // conversion returns, with no check against a list of allowed sounds.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][4]);
            }

            // Volume reads cell 5. No number parsing or range check happens in this method. The
            // store receives whatever non-empty text the conversion returns, so a volume level is
            // kept as text, exactly as the conversion produced it.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][5]);
            }

            // Enabled reads cell 0 and is also stored as text. An empty result leaves
            // InComingIMEnabled_Device0 as it was, so this method can change the enabled state
            // only through a non-empty English value, never by blanking the cell.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][0]);
            }

            // RingMode reads cell 6, the highest index used. Each row of each array must therefore
            // hold at least seven entries. A shorter row makes this indexer throw
            // IndexOutOfRangeException, which skips Save and goes straight to the finally.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][6]);
            }

            // Second of the nine groups for device 0. It has the same seven cells as the block
            // above, but reads incomingCallSettings[0] and writes the InComingCall*_Device0
            // properties. For example, if incomingCallSettings[0][4] converts to an empty string,
            // InComingCallSound_Device0 is not touched, while the other six properties in this
            // group are still updated on their own results.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]);
            }

            // Brightness for incoming calls uses cell 3 of row 0. Only a non-empty English text
            // replaces InComingCallBrightness_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]);
            }

            // This is the last incoming-call block for device 0. Once it runs, all seven
            // InComingCall*_Device0 properties have been considered, each one independently of the
            // others.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]);
            }

            // Missed-message fields for device 0 come from missedIMSettings[0] and go to the
            // MissedIM*_Device0 properties. Only non-empty English results replace what is stored.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMLight_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMSound_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][6]);
            }

            // Fourth group for device 0: missedCallSettings[0] goes to the MissedCall*_Device0
            // properties, with the cell-to-field layout used throughout. It follows the
            // missed-message group and comes before the on-call group. Moving the groups around
            // changes only the order of assignments, because each group writes its own set of
            // properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][1]);
            }

            // Missed-call brightness for device 0 comes from cell 3. For example, an empty English
            // form for missedCallSettings[0][3] leaves MissedCallBrightness_Device0 at its earlier
            // value, which Save then writes back unchanged.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][6]);
            }

            // Fifth group for device 0: onCallSettings[0] goes to the OnCall*_Device0 properties.
            // Each of the seven cells is checked and copied on its own, so a partly filled row
            // still updates the fields that convert to non-empty text.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]);
            }

            // The Available group for device 0 starts here, followed by Away, Busy and DND. These
            // four groups use the same seven-cell row layout as the call and message groups above,
            // reading availableSettings[0] into the Available*_Device0 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]);
            }

            // Away group for device 0: awaySettings[0] goes to Away*_Device0. For example, if
            // awaySettings[0][1] converts to an empty string, AwayLight_Device0 keeps its old
            // value, while AwayBrightness_Device0 and the rest are still judged on their own
            // cells.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]);
            }

            // Busy group for device 0: busySettings[0] goes to Busy*_Device0, cells 1, 3, 2, 4, 5,
            // 0, 6 in that order, matching every other group.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]);
            }

            // DND group, the ninth and last for device 0. It reads dndSettings[0] into
            // DND*_Device0. After its RingMode block, all 63 conditional writes for device 0 (nine
            // groups of seven) have been made, and the method moves on to row 1 of the same
            // arrays.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6])))
            {
                // Final device 0 block. Device 0 has no write that is not conditional, so a run
                // where every device 0 cell converts to an empty string leaves all of its
                // properties as they were.
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6]);
            }

            // Device 1 begins here. It uses the same nine groups in the same order with the same
            // cell layout, but reads row index 1 of each array and writes the _Device1 properties.
            // For example, incomingIMSettings[1][1] goes to InComingIMLight_Device1. Row 1 must
            // exist in every array, or the indexer throws before Save is reached.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][6]);
            }

            // Incoming-call group for device 1: incomingCallSettings[1] goes to
            // InComingCall*_Device1. Device 1 values are independent of device 0, so an empty
            // result here keeps the old device 1 value even if device 0 was just updated.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]);
            }

            // Missed-message fields for device 1 come from missedIMSettings[1] and go to
            // MissedIM*_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMLight_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMSound_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][6]);
            }

            // Missed-call group for device 1: missedCallSettings[1] goes to MissedCall*_Device1,
            // with the usual seven cells and the same rule of skipping empty English results.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][6]);
            }

            // On-call group for device 1: onCallSettings[1] goes to OnCall*_Device1. For example,
            // onCallSettings[1][5] converting to non-empty text sets OnCallVolume_Device1 to that
            // text.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]);
            }

            // Available group for device 1: availableSettings[1] goes to Available*_Device1. It
            // starts the four groups that share names with the device 0 Available, Away, Busy and
            // DND groups.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]);
            }

            // Away group for device 1: awaySettings[1] goes to Away*_Device1, Light first and
            // RingMode last.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]);
            }

            // Busy group for device 1: busySettings[1] goes to Busy*_Device1. As in every group,
            // Enabled (cell 0) is written near the end, after the light and sound fields, which
            // has no effect on the result.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]);
            }

            // DND group, last for device 1: dndSettings[1] goes to DND*_Device1. When its RingMode
            // block finishes, device 1 has had its 63 conditional writes.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6]);
            }

            // Device 2 begins here, the third and last row the method reads. The same nine groups
            // run again with row index 2 and the _Device2 suffix. For example,
            // incomingIMSettings[2][3] goes to InComingIMBrightness_Device2. This needs a third
            // row in every array, and no device beyond index 2 is read.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingIMRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][6]);
            }

            // Incoming-call group for device 2: incomingCallSettings[2] goes to
            // InComingCall*_Device2, with empty English results skipped.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.InComingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]);
            }

            // Missed-message fields for device 2 come from missedIMSettings[2] and go to
            // MissedIM*_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMLight_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMSound_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedIMRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][6]);
            }

            // Missed-call group for device 2: missedCallSettings[2] goes to MissedCall*_Device2.
            // For example, missedCallSettings[2][6] converting to non-empty text replaces
            // MissedCallRingMode_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.MissedCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][6]);
            }

            // On-call group for device 2: onCallSettings[2] goes to OnCall*_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]);
            }

            // Available group for device 2: availableSettings[2] goes to Available*_Device2. This
            // opens the final four groups of the conditional writes.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]);
            }

            // Away group for device 2: awaySettings[2] goes to Away*_Device2, with each cell
            // judged on its own.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]);
            }

            // Busy group for device 2: busySettings[2] goes to Busy*_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]);
            }

            // DND group for device 2, the last of the 27 groups (nine for each of three devices).
            // It reads dndSettings[2] into DND*_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6])))
            {
                // Last of the 189 conditional writes. Up to here, nothing has been saved; every
                // change made so far lives only in the Default object held in memory.
                TalveVo.Properties.ConfigSettingsTeams.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6]);
            }

            // Unlike the array blocks, the two extra-duration values are written on every run.
            // They go through ToString with no localization conversion and no empty check, so they
            // always overwrite the stored values, even when the other fields were left unchanged.
            TalveVo.Properties.ConfigSettingsTeams.Default.IMAlertExtraDurationEnabled = imAlertExtraDurationEnabled.ToString();
            // The duration in seconds is stored as its ToString text, like every other property
            // this method assigns. No range check is applied here.
            TalveVo.Properties.ConfigSettingsTeams.Default.IMAlertExtraDurationInSeconds = imAlertExtraDurationInSeconds.ToString();

            // Save is the only persisting step and runs once, after all conditional and
            // unconditional assignments. Because it sits inside the try, the handle stays
            // unsignaled until the write has finished. If Save throws, the finally still signals
            // the handle and the exception passes on to the caller.
            TalveVo.Properties.ConfigSettingsTeams.Default.Save();

            }
            finally
            {
            // Signals the handle that was reset at the start, which releases code blocked in
            // WaitOne on it. This is the only Set in the method, and it runs in a finally block, so
            // it is reached after every assignment and Save, or after any of them has thrown.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
