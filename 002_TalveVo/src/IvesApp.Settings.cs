/*
 * Moves device light and sound settings between saved configuration and three in-memory tables,
 * one per call state, and keeps the settings grids in step with them. LoadSettings fills the
 * incoming-call, on-call and available tables with localized strings and mirrors brightness and
 * flash speed into two side tables. It reads either per device from ConfigSettingsIves.Default or
 * from one shared set in mainConfigureForm.configurationSettingsIves. Update_Custom_Call_Settings
 * walks the same tables back, turns each value into its en-US form and writes it to
 * ConfigSettingsIves.Default before a single Save, guarded by mainConfigureForm.mutexObject.
 * RefreshGrid re-reads the bManageDeviceIndependentlyInPhonesForm flag that also steers
 * LoadSettings, and UpdateDevices acts on the device array owned by mainConfigureForm.
 */
using Clifton.Core.Pipes;
using System;
using System.Linq;
using System.Windows.Forms;
using a;


namespace TalveVo
{
    public partial class IvesApp
    {
        /// <summary>
        /// Fills the incoming-call (incomingCallSettings), on-call (onCallSettings) and available (availableSettings) tables, one row per
        /// device. Each row holds seven values in a fixed order: enabled, light, flash speed,
        /// brightness, sound, volume, ring mode. Every value passes through
        /// Localization.GetLocalizedString, so the tables hold the localized form of the saved
        /// settings rather than the raw value.
        /// </summary>
        internal void LoadSettings()
        {
            // When bManageDeviceIndependentlyInPhonesForm is set, each device reads its own _Device0/_Device1/_Device2 settings.
            // Otherwise every device gets the same values from configurationSettingsIves.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {

                // Per-device mode reads exactly three devices through the _Device0, _Device1 and
                // _Device2 keys. It uses no loop and no MAX_NUM_RADIO_BUTTONS, so any table rows
                // past index 2 keep whatever they held before this load.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallEnabled_Device0);
                incomingCallSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallLight_Device0);
                incomingCallSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallFlashSpeed_Device0);
                incomingCallSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallBrightness_Device0);
                incomingCallSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallSound_Device0);
                incomingCallSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallVolume_Device0);
                incomingCallSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallRingMode_Device0);
                // brightnessSettings holds brightness and flashSpeedSettings holds flash speed, indexed [device][state], where
                // state 0 is incoming call, 1 is on call and 2 is available. Each copy must come
                // after the slot it reads from is filled, or it picks up the value left by the
                // previous load. For example, brightnessSettings[1][2] is the available-state brightness of device
                // 1.
                brightnessSettings[0][0] = incomingCallSettings[0][3];
                // Flash speed comes from slot 2 and brightness from slot 3, matching the fixed
                // slot order. Swapping these two indexes would cross the side tables without any
                // error, since both slots are filled by the same kind of call. The state column is
                // 0 because this is the incoming-call block.
                flashSpeedSettings[0][0] = incomingCallSettings[0][2];

                // On-call block for device 0 holds the same seven slots, now read from the OnCall
                // keys. Its two copies land in state column 1 of the side tables.
                onCallSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallEnabled_Device0);
                onCallSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallVolume_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallRingMode_Device0);
                brightnessSettings[0][1] = onCallSettings[0][3];
                flashSpeedSettings[0][1] = onCallSettings[0][2];

                // Available block for device 0, with its copies in state column 2. After this
                // block, row 0 of brightnessSettings holds incoming, on-call and available
                // brightness in columns 0, 1 and 2; for example, brightnessSettings[0][1] equals
                // onCallSettings[0][3].
                availableSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableEnabled_Device0);
                availableSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableLight_Device0);
                availableSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableFlashSpeed_Device0);
                availableSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableBrightness_Device0);
                availableSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableSound_Device0);
                availableSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableVolume_Device0);
                availableSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableRingMode_Device0);
                brightnessSettings[0][2] = availableSettings[0][3];
                flashSpeedSettings[0][2] = availableSettings[0][2];


                // Device 1 repeats the device 0 pattern with the _Device1 keys into row 1. A new
                // setting slot has to be added in all nine state-and-device blocks here, in the
                // shared loop below and in Update_Custom_Call_Settings, or the load and the save
                // disagree on that slot.
                incomingCallSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallEnabled_Device1);
                incomingCallSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallLight_Device1);
                incomingCallSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallFlashSpeed_Device1);
                incomingCallSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallBrightness_Device1);
                incomingCallSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallSound_Device1);
                incomingCallSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallVolume_Device1);
                incomingCallSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallRingMode_Device1);
                // Row 1 of the side tables is filled from row 1 of the incoming-call table, so the
                // device index is the same on both sides of every copy.
                brightnessSettings[1][0] = incomingCallSettings[1][3];
                flashSpeedSettings[1][0] = incomingCallSettings[1][2];

                onCallSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallVolume_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallRingMode_Device1);
                brightnessSettings[1][1] = onCallSettings[1][3];
                flashSpeedSettings[1][1] = onCallSettings[1][2];

                availableSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableEnabled_Device1);
                availableSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableLight_Device1);
                availableSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableFlashSpeed_Device1);
                availableSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableBrightness_Device1);
                availableSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableSound_Device1);
                availableSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableVolume_Device1);
                availableSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableRingMode_Device1);
                brightnessSettings[1][2] = availableSettings[1][3];
                flashSpeedSettings[1][2] = availableSettings[1][2];


                // Device 2 is the last device this mode reads. The row index 2 is written
                // literally, so every table needs at least three rows here or the indexer throws
                // part way through the load.
                incomingCallSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallEnabled_Device2);
                incomingCallSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallLight_Device2);
                incomingCallSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallFlashSpeed_Device2);
                incomingCallSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallBrightness_Device2);
                incomingCallSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallSound_Device2);
                incomingCallSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallVolume_Device2);
                incomingCallSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallRingMode_Device2);
                brightnessSettings[2][0] = incomingCallSettings[2][3];
                flashSpeedSettings[2][0] = incomingCallSettings[2][2];

                onCallSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallVolume_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallRingMode_Device2);
                brightnessSettings[2][1] = onCallSettings[2][3];
                flashSpeedSettings[2][1] = onCallSettings[2][2];

                availableSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableEnabled_Device2);
                availableSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableLight_Device2);
                availableSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableFlashSpeed_Device2);
                availableSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableBrightness_Device2);
                availableSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableSound_Device2);
                availableSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableVolume_Device2);
                availableSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableRingMode_Device2);
                // This final pair completes the three by three block of side-table entries, device
                // rows 0 to 2 against state columns 0 to 2, that per-device mode fills.
                brightnessSettings[2][2] = availableSettings[2][3];
                flashSpeedSettings[2][2] = availableSettings[2][2];

            }
            else
            {
                // Shared mode copies one settings set into every row up to MainConfigureForm.MAX_NUM_RADIO_BUTTONS.
                // All tables need at least that many rows, each with seven slots, or the indexer
                // throws.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // Shared mode never reads the _DeviceN keys; every row gets the same localized
                    // values from mainConfigureForm.configurationSettingsIves. For example, with a
                    // limit of 3, rows 0, 1 and 2 of all three state tables end up identical, and
                    // so do rows 0 to 2 of both side tables.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.IncomingCallEnabled);
                    incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.IncomingCallLight);
                    incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.IncomingCallFlashSpeed);
                    incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.IncomingCallBrightness);
                    incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.IncomingCallSound);
                    incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.IncomingCallVolume);
                    incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.IncomingCallRingMode);
                    // The side-table copies stay inside the loop body, after the reads for the
                    // same row i. Each row therefore copies its own fresh values, not those of an
                    // earlier row or an earlier load.
                    brightnessSettings[i][0] = incomingCallSettings[i][3];
                    flashSpeedSettings[i][0] = incomingCallSettings[i][2];

                    // On-call block of the shared loop, stored in state column 1 of the side
                    // tables, the same column as in per-device mode.
                    onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.OnCallEnabled);
                    onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.OnCallLight);
                    onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.OnCallFlashSpeed);
                    onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.OnCallBrightness);
                    onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.OnCallSound);
                    onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.OnCallVolume);
                    onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.OnCallRingMode);
                    brightnessSettings[i][1] = onCallSettings[i][3];
                    flashSpeedSettings[i][1] = onCallSettings[i][2];

                    // Available block of the shared loop, state column 2. The column meaning of
                    // the side tables is therefore the same in both modes, so code that reads them
                    // by [device][state] works alike whichever mode did the load.
                    availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.AvailableEnabled);
                    availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.AvailableLight);
                    availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.AvailableFlashSpeed);
                    availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.AvailableBrightness);
                    availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.AvailableSound);
                    availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.AvailableVolume);
                    availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsIves.AvailableRingMode);
                    brightnessSettings[i][2] = availableSettings[i][3];
                    flashSpeedSettings[i][2] = availableSettings[i][2];
                }
            }
            // The control settingsGrid is enabled only in per-device mode. Any exception here is swallowed,
            // so the settings above stay loaded even if the control is unavailable.
            try { if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) { settingsGrid.Enabled = true; } else { settingsGrid.Enabled = false; } } catch { }

        }


        internal void Reset()
        {
        }


        /// <summary>
        /// Walks the first iNumberOfLorrenexDevices entries of aoLorrenexDevices. A device whose activeClients equals eg.뻽뽛() gets
        /// TurnOffLight() called. The other devices only run a Contains check whose result is discarded, so
        /// nothing changes for them.
        /// </summary>
        private void UpdateDevices()
        {
            // The loop bound comes from iNumberOfLorrenexDevices, not from the array length, so
            // aoLorrenexDevices must hold at least that many entries. With a count of zero nothing
            // runs.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // eg.뻽뽛() is called once per device, on whichever branch runs. A null
                // activeClients on a device throws here, which ends the loop and leaves the later
                // devices unvisited.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(eg.뻽뽛())) { mainConfigureForm.aoLorrenexDevices[i].TurnOffLight(); }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뽛());
                }
            }
        }



        /// <summary>
        /// Re-selects cells so the grid redraws with freshly loaded values. Any exception is
        /// swallowed, so a grid with fewer than two rows, or one with no columns, simply leaves the
        /// grid and settingsGrid unchanged.
        /// </summary>
        internal void RefreshGrid()
        {
            // The whole body sits in one try block, so a failure in the cell moves also skips the
            // settingsGrid update at the end.
            try
            {
                // The current cell is saved first because the forced moves below overwrite
                // CurrentCell. It is null when the grid has no selection.
                DataGridViewCell currentcell = stationsGrid.CurrentCell;
                if (currentcell == null)
                {
                    // With no prior selection, moving to row 1 and then to row 0 causes two
                    // changes of current cell. The grid is left on the first cell of the first
                    // row.
                    stationsGrid.CurrentCell = stationsGrid.Rows[1].Cells[0];
                    stationsGrid.CurrentCell = stationsGrid.Rows[0].Cells[0];
                }
                else
                {
                    // The same two moves run before the restore, so the grid still sees a change
                    // of current cell even when the saved cell is already row 0, column 0. Setting
                    // that cell directly would change nothing.
                    stationsGrid.CurrentCell = stationsGrid.Rows[1].Cells[0];
                    stationsGrid.CurrentCell = stationsGrid.Rows[0].Cells[0];
                    // Restoring the saved cell last makes the user's own selection the final one.
                    // The forced moves only cause redrawing and do not change what stays selected.
                    stationsGrid.CurrentCell = currentcell;
                }
                // ivesDeviceIndex is used as an index into aoLorrenexDevices and is skipped when negative. settingsGrid
                // is enabled only when three things hold: per-device mode is on (bManageDeviceIndependentlyInPhonesForm), isEnabled is set,
                // and the selected device's activeClients contains eg.뻽뽛(). In all other cases it is
                // disabled. The && order means the device lookup runs only after the first two
                // checks pass.
                if (ivesDeviceIndex >= 0) { if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && isEnabled && mainConfigureForm.aoLorrenexDevices[ivesDeviceIndex].activeClients.Contains(eg.뻽뽛())) { settingsGrid.Enabled = true; } else { settingsGrid.Enabled = false; } }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Writes the three state tables back to ConfigSettingsIves under the _Device0 to _Device2
        /// keys, slot by slot, and saves once at the end. Each value is converted with
        /// GetEnUsStringFromLocalizedString and written only when the result is not null or empty,
        /// so a slot whose conversion yields nothing keeps its earlier saved value.
        /// brightnessSettings and flashSpeedSettings are not read here. The method writes all three
        /// devices regardless of bManageDeviceIndependentlyInPhonesForm.
        /// </summary>
        internal void Update_Custom_Call_Settings()
        {
            // The gate is claimed by Reset right after WaitOne, so other writers that wait on
            // mutexObject block until Set at the end; the wait and the reset are two steps,
            // so two callers can both pass the wait before either resets.
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            // The try block starts only after the gate is claimed. The finally block therefore
            // only sets a gate that this call has itself reset.
            try
            {

            // Default is the single settings instance, so each assignment below changes the
            // in-memory value at once. LoadSettings in per-device mode reads that changed value
            // even before Save runs.
            var settings = TalveVo.Properties.ConfigSettingsIves.Default;

            // Each slot follows the same pattern: convert the localized text to en-US, skip the
            // slot when the result is null or empty, and otherwise convert again and store the
            // result. For example, if incomingCallSettings[0][1] converts to an empty string,
            // IncomingCallLight_Device0 is not assigned and Save later persists its previous
            // value.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1])))
            {
                settings.IncomingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3])))
            {
                settings.IncomingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2])))
            {
                settings.IncomingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4])))
            {
                settings.IncomingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5])))
            {
                settings.IncomingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]);
            }
            // The enabled slot 0 is handled after slots 1 to 5, and ring mode slot 6 comes last.
            // This order only matters for which assignments have already happened if a conversion
            // throws part way.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0])))
            {
                settings.IncomingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6])))
            {
                settings.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]);
            }

            // On-call values of device 0, with the same check-then-store pattern and slot order as
            // the incoming-call block above.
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
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0])))
            {
                settings.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6])))
            {
                settings.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]);
            }

            // Available values of device 0. Brightness and flash speed are read from slots 3 and 2
            // of this table, not from the side tables, so edits made only to brightnessSettings or
            // flashSpeedSettings are not saved.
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

            // Device 1 uses row 1 of each table and the _Device1 keys. The row indexes 0 to 2 are
            // fixed, so after a shared-mode load, where all rows hold the same values, saving
            // copies those values into every device's keys.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1])))
            {
                settings.IncomingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3])))
            {
                settings.IncomingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2])))
            {
                settings.IncomingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4])))
            {
                settings.IncomingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5])))
            {
                settings.IncomingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0])))
            {
                settings.IncomingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6])))
            {
                settings.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]);
            }

            // On-call values of device 1, following the same slot order as device 0.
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

            // Available values of device 1. As above, an empty conversion leaves the stored key as
            // it was.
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

            // Device 2 is the last row written. Rows above 2, which shared mode may have filled,
            // are never saved.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1])))
            {
                settings.IncomingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3])))
            {
                settings.IncomingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2])))
            {
                settings.IncomingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4])))
            {
                settings.IncomingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5])))
            {
                settings.IncomingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0])))
            {
                settings.IncomingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6])))
            {
                settings.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]);
            }

            // On-call values of device 2, in the same slot order.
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

            // Available values of device 2, the last block before the single Save.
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
            // Save runs once, after every key is set. If a conversion throws earlier, nothing from
            // this call is persisted, but the assignments already made to Default stay in memory.
            settings.Save();

            }
            finally
            {
            // Set runs in a finally block, so the gate opens again even if a conversion or Save
            // throws, and the next caller that waits on it does not block.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
