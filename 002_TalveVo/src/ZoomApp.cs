/*
 * Drives a settings page with two grids: statusGrid picks one status entry and settingsGrid shows
 * seven setting rows for the light chosen by selectedDeviceIndex. When a settings cell starts
 * editing, SettingGrid_EditingControlShowing hooks that row's combo box for centered owner drawing
 * and a selection handler, and DetachSettingComboBoxHandlers unhooks it again. Each selection
 * handler writes the choice into the grid and into one of six per-device arrays picked by the
 * statusGrid row, applies rules between rows, and may push the change to the light. The shared
 * field selectedStatusCell holds whichever grid's current cell was read last, so its meaning
 * changes from handler to handler.
 */
using a;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Set while Zoom's status wins over the other apps on a light they share: busy, do not disturb, in
        /// meeting and incoming call (UpdateStatus); cleared for available, away and offline.
        /// </summary>
        internal bool IsPriority;

        /// <summary>
        /// Set once InitializeDeviceTables has laid out the page's two grids.
        /// </summary>
        private bool 뽂뻨;

        /// <summary>
        /// Refreshes every light whose app list holds Zoom's tag (Refresh, Disable and the status resets).
        /// </summary>
        internal void UpdateDevices()
        {
            // Walks indexes 0 to iNumberOfLorrenexDevices - 1 of aoLorrenexDevices; with zero
            // devices nothing happens.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // IsNullOrEmpty is tested first, so Contains is never called on a null
                // activeClients. Contains is a substring test on that string, so any client list
                // whose text includes eg.뻽뽖() matches.
                if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients)
                    && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뽖()))
                {
                    // A matching light is switched off through TurnOffLight. Lights whose list
                    // lacks the tag keep their current state.
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }

        /// <summary>
        /// Shows Zoom's current status on the lights again, after a change of status or of the lights: each
        /// connected light goes through UpdateDeviceLight (whether it follows Zoom, and Zoom's priority among
        /// the apps).
        /// </summary>
        internal void Resume()
        {
            // The loop applies no filter of its own; every index below the device count is handed
            // on, and UpdateDeviceLight decides what each light shows.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                UpdateDeviceLight(i);
            }
        }

        /// <summary>
        /// Shows a setting just chosen on the page: the selected light takes Zoom's current status again.
        /// </summary>
        internal void ApplyStatus()
        {
            // No range check is made here. The row handlers and StoreSettingChoice all return
            // early when selectedDeviceIndex is negative, before they get this far.
            UpdateDeviceLight(selectedDeviceIndex);
        }

        /// <summary>
        /// Settings rows 2 to 6 each store a new choice the same way (StoreSettingChoice).
        /// </summary>
        private void Row2ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {
            // SettingBrightness names the settingsGrid row this combo edits. StoreSettingChoice
            // uses it both as the grid row and as the slot in the per-device array.
            StoreSettingChoice(brightnessComboBox, SettingBrightness);
        }

        /// <summary>
        /// Handler for the row-3 combo. It is attached only after SettingGrid_EditingControlShowing
        /// has rebuilt the item list and restored the selection, so that restore does not reach
        /// this handler.
        /// </summary>
        private void Row3ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {
            // Stores the flash choice under SettingFlash. The remembered value in
            // deviceRepeatOptions is not touched here; Row1ComboBox_SelectedIndexChanged refreshes
            // it from the grid when the colour changes.
            StoreSettingChoice(flashComboBox, SettingFlash);
        }

        /// <summary>
        /// Handler for the row-4 combo, attached and detached together with Row4ComboBox_DrawItem.
        /// </summary>
        private void Row4ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {
            // Stores the ringtone choice under SettingRingtone.
            StoreSettingChoice(ringtoneComboBox, SettingRingtone);
        }

        /// <summary>
        /// Handler for the row-5 combo, attached and detached together with Row5ComboBox_DrawItem.
        /// </summary>
        private void Row5ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {
            // Stores the volume choice under SettingVolume.
            StoreSettingChoice(volumeComboBox, SettingVolume);
        }

        /// <summary>
        /// Handler for the row-6 combo, attached and detached together with Row6ComboBox_DrawItem.
        /// </summary>
        private void Row6ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {
            // Stores the repeat choice under SettingRepeat.
            StoreSettingChoice(repeatComboBox, SettingRepeat);
        }

        /// <summary>
        /// Copies a choice of settings row `row` into the grid and into that slot of the current statusGrid
        /// row's array for the selected light; a row-2 choice is also kept in deviceStatusOptions, from which
        /// Row1ComboBox_SelectedIndexChanged restores row 2. Like rows 0 and 1, statusGrid row 6 has no array,
        /// and the preview follows when the form flag bZoomConfigurationEnabled is set.
        /// </summary>
        private void StoreSettingChoice(ComboBox comboBox, byte row)
        {
            // Any exception, such as a null SelectedItem, is written to the console; writes made
            // before the failure stay in place.
            try
            {
                // A negative index means no light is selected, and returning here keeps the
                // per-device arrays from being indexed with it.
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // The choice is read before anything is written, so a null SelectedItem throws
                // before the grid or the arrays change.
                string choice = comboBox.SelectedItem.ToString();
                // selectedStatusCell is overwritten with statusGrid's cell here, while the editing
                // and detach handlers fill it from settingsGrid; its row is only meaningful right
                // after the line that set it.
                selectedStatusCell = statusGrid.CurrentCell;
                // Column 1 of settings row `row` is the value cell and takes the combo's text.
                settingsGrid.Rows[row].Cells[1].Value = choice;
                // The order of this array follows the statusGrid rows: 0 savedDeviceOptions, 1
                // editedDeviceOptions, 2 deviceLightOptions, 3 deviceSoundOptions, 4
                // deviceFlashOptions, 5 deviceVolumeOptions. This is the same mapping
                // Row0ComboBox_SelectedIndexChanged spells out branch by branch.
                string[][][] statusSettings = { savedDeviceOptions, editedDeviceOptions, deviceLightOptions, deviceSoundOptions, deviceFlashOptions, deviceVolumeOptions };
                // With six entries, any statusGrid row from 6 up fails this test. Example: with
                // statusGrid row 2 and device 1, the choice goes to deviceLightOptions[1][row].
                if (selectedStatusCell.RowIndex < statusSettings.Length)
                {
                    statusSettings[selectedStatusCell.RowIndex][selectedDeviceIndex][row] = choice;
                }
                // Unlike the arrays above, deviceStatusOptions is indexed by statusGrid row rather
                // than by setting slot, so it holds one brightness value per device and status.
                if (row == SettingBrightness)
                {
                    deviceStatusOptions[selectedDeviceIndex][selectedStatusCell.RowIndex] = choice;
                }
                // With the flag clear, the new value is only stored and the light keeps what it
                // shows now.
                if (mainConfigureForm.bZoomConfigurationEnabled)
                {
                    ApplyStatus();
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }
        }

        /// <summary>
        /// The help text depends on the current cells of both grids, not on the event arguments.
        /// </summary>
        private void ShowSettingDescription(object e, DataGridViewCellEventArgs f)
        {
            int m;
            int n;

            // m is the row picked in the statusGrid grid and n is the row picked in the settingsGrid settings grid.
            // The first label depends only on n. The second label depends on both, so each of the
            // 6 × 7 pairs has its own help text. Any pair outside m 0–5 and n 0–6 leaves both
            // labels unchanged.
            m = statusGrid.CurrentCell.RowIndex;
            n = settingsGrid.CurrentCell.RowIndex;
            // Each branch sets both labels and returns at once. break is reached only when n
            // matched none of 0–6.
            switch (m)
            {
                // Status row 0. The first-label keys eg.뽉(), eg.뼄(), eg.뻽뼾(), eg.뻽뼆(), eg.뻽뻶(),
                // eg.뻽뻧() and eg.뻽뼽() recur for settings rows 0–6 in every case.
                case 0:
                    if (n == 0)
                    {
                        // Both labels are looked up by key through Localization.GetLocalizedString
                        // on each call; nothing is cached between clicks.
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뻸());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼕());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뽈());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼁());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼷());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뽌());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼂());
                        return;
                    }
                    // No settings row matched, so both labels keep their previous text.
                    break;
                // Status row 1. Only the second-label keys differ from case 0.
                case 1:
                    if (n == 0)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼇());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼔());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뻮());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼢());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼑());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뽇());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼴());
                        return;
                    }
                    // No settings row matched, so both labels keep their previous text.
                    break;
                // Status row 2, laid out like the cases before it.
                case 2:
                    if (n == 0)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뽛());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼅());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뽖());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뽅());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼠());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뻷());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뻱());
                        return;
                    }
                    break;
                // Status row 3. From settings row 6 on, the second-label keys switch from the eg.뻻
                // group to the eg.뼨 group.
                case 3:
                    if (n == 0)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼃());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼯());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뽉());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뽝());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼄());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뻻뼎());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뼾());
                        return;
                    }
                    // No settings row matched, so both labels keep their previous text.
                    break;
                // Status row 4. Every second-label key here comes from the eg.뼨 group.
                case 4:
                    if (n == 0)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뻽());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뼆());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뽓());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뻶());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뻾());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뻧());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뻡());
                        return;
                    }
                    break;
                // Status row 5, the last status row that has help text; any higher row falls out
                // of the switch and changes nothing.
                case 5:
                    if (n == 0)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뼽());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뼍());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뽘());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뼙());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뼥());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뼤());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.zoomComboboxTooltip.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.zoomTextTooltip.Text = Localization.GetLocalizedString(eg.뼨뽐());
                        return;
                    }
                    break;
            }
        }


        /// <summary>
        /// Undoes what SettingGrid_EditingControlShowing attached for the row now current in
        /// settingsGrid. The grid reuses the same editing control for later cells, so without this
        /// step handlers would pile up and one choice could be stored several times or under
        /// another row.
        /// </summary>
        private void DetachSettingComboBoxHandlers(object e, DataGridViewCellEventArgs f)
        {
            // Any exception is dropped, leaving handlers attached as far as the detaching got.
            try
            {
                // The row comes from settingsGrid, the same grid the attach step reads, so the
                // branch matches the hooked combo as long as the current row has not moved in
                // between.
                selectedStatusCell = settingsGrid.CurrentCell;
                if (selectedStatusCell.RowIndex == 0)
                {
                    // The field stays null until its row has been edited once. Removing a delegate
                    // that was never added has no effect, so a second detach changes nothing.
                    if (modeComboBox != null)
                    {
                        modeComboBox.SelectedIndexChanged -= new EventHandler(Row0ComboBox_SelectedIndexChanged);
                        modeComboBox.DrawItem -= new DrawItemEventHandler(Row0ComboBox_DrawItem);
                        // DrawMode goes back to Normal so a reused control does not stay
                        // owner-drawn after its DrawItem handler is gone.
                        modeComboBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (selectedStatusCell.RowIndex == 1)
                {
                    if (colorComboBox != null)
                    {
                        colorComboBox.SelectedIndexChanged -= new EventHandler(Row1ComboBox_SelectedIndexChanged);
                        colorComboBox.DrawItem -= new DrawItemEventHandler(Row1ComboBox_DrawItem);
                        colorComboBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (selectedStatusCell.RowIndex == 3)
                {
                    // Row 3 is tested before row 2 here. The order has no effect, because each
                    // branch matches exactly one row.
                    if (flashComboBox != null)
                    {
                        flashComboBox.SelectedIndexChanged -= new EventHandler(Row3ComboBox_SelectedIndexChanged);
                        flashComboBox.DrawItem -= new DrawItemEventHandler(Row3ComboBox_DrawItem);
                        flashComboBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (selectedStatusCell.RowIndex == 2)
                {
                    if (brightnessComboBox != null)
                    {
                        brightnessComboBox.SelectedIndexChanged -= new EventHandler(Row2ComboBox_SelectedIndexChanged);
                        brightnessComboBox.DrawItem -= new DrawItemEventHandler(Row2ComboBox_DrawItem);
                        brightnessComboBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (selectedStatusCell.RowIndex == 4)
                {
                    if (ringtoneComboBox != null)
                    {
                        ringtoneComboBox.SelectedIndexChanged -= new EventHandler(Row4ComboBox_SelectedIndexChanged);
                        ringtoneComboBox.DrawItem -= new DrawItemEventHandler(Row4ComboBox_DrawItem);
                        ringtoneComboBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (selectedStatusCell.RowIndex == 5)
                {
                    if (volumeComboBox != null)
                    {
                        volumeComboBox.SelectedIndexChanged -= new EventHandler(Row5ComboBox_SelectedIndexChanged);
                        volumeComboBox.DrawItem -= new DrawItemEventHandler(Row5ComboBox_DrawItem);
                        volumeComboBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (selectedStatusCell.RowIndex == 6)
                {
                    if (repeatComboBox != null)
                    {
                        repeatComboBox.SelectedIndexChanged -= new EventHandler(Row6ComboBox_SelectedIndexChanged);
                        repeatComboBox.DrawItem -= new DrawItemEventHandler(Row6ComboBox_DrawItem);
                        repeatComboBox.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Attaching even an empty handler stops DataGridView from showing its own error dialog, so
        /// a value a cell rejects is ignored without notice.
        /// </summary>
        private void SettingGrid_DataError(object e, DataGridViewDataErrorEventArgs f)
        {

        }

        /// <summary>
        /// Runs when a settings cell opens its editor. The editor is kept in that row's field so
        /// the detach handler can later remove the same delegates from it.
        /// </summary>
        private void SettingGrid_EditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
        {


            // Any exception stops the wiring silently, and that combo may be left without its
            // handlers.
            try
            {
                // selectedDeviceIndex indexes the per-device arrays. A negative value would fail every lookup
                // below, so editing is not wired at all.
                if (selectedDeviceIndex < 0)
                {
                    return;
                }

                // The row of the settingsGrid cell being edited picks which field and handler pair
                // is used. Rows 0–6 each have one; any other row gets nothing.
                selectedStatusCell = settingsGrid.CurrentCell;
                if (selectedStatusCell.RowIndex == 0)
                {
                    // Other editing controls, such as a text box, are skipped.
                    if (f.Control is ComboBox)
                    {
                        modeComboBox = (ComboBox)f.Control;
                        if (modeComboBox != null)
                        {
                            // OwnerDrawFixed makes the combo raise DrawItem for each entry, and
                            // DrawCenteredComboItem answers by drawing the text centered.
                            modeComboBox.DrawMode = DrawMode.OwnerDrawFixed;

                            modeComboBox.DrawItem += new DrawItemEventHandler(Row0ComboBox_DrawItem);
                            // The selection handler is attached last, so only choices made after
                            // this setup reach it.
                            modeComboBox.SelectedIndexChanged += new EventHandler(Row0ComboBox_SelectedIndexChanged);
                        }
                    }
                }
                else if (selectedStatusCell.RowIndex == 1)
                {
                    if (f.Control is ComboBox)
                    {
                        // The row-1 editor is the control Row1ComboBox_SelectedIndexChanged reads
                        // the colour from.
                        colorComboBox = (ComboBox)f.Control;
                        if (colorComboBox != null)
                        {
                            colorComboBox.DrawMode = DrawMode.OwnerDrawFixed;

                            colorComboBox.DrawItem += new DrawItemEventHandler(Row1ComboBox_DrawItem);
                            colorComboBox.SelectedIndexChanged += new EventHandler(Row1ComboBox_SelectedIndexChanged);
                        }
                    }
                }
                else if (selectedStatusCell.RowIndex == 3)
                {
                    if (f.Control is ComboBox)
                    {
                        flashComboBox = (ComboBox)f.Control;
                        if (flashComboBox != null)
                        {
                            // When row 3 already holds eg.뻽뻥(), eg.뻽뼡() and eg.뻽뽞() are taken out
                            // and eg.뻽뻥() stays selectable. Row1ComboBox_SelectedIndexChanged puts
                            // that value into row 3 when eg.뻽뽃() is the colour.
                            if (Convert.ToString(flashComboBox.SelectedItem).Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                            {
                                flashComboBox.Items.Remove(Localization.GetLocalizedString(eg.뻽뼡()));
                                flashComboBox.Items.Remove(Localization.GetLocalizedString(eg.뻽뽞()));
                            }
                            else
                            {
                                // All three entries are removed before two are added back, so each
                                // appears once, at the end of the list, whatever the list held
                                // before. Removing an item that is not in the list does nothing.
                                flashComboBox.Items.Remove(Localization.GetLocalizedString(eg.뻽뻥()));
                                flashComboBox.Items.Remove(Localization.GetLocalizedString(eg.뻽뼡()));
                                flashComboBox.Items.Remove(Localization.GetLocalizedString(eg.뻽뽞()));

                                flashComboBox.Items.Add(Localization.GetLocalizedString(eg.뻽뼡()));
                                flashComboBox.Items.Add(Localization.GetLocalizedString(eg.뻽뽞()));
                                // The remembered row 3 value in deviceRepeatOptions is selected again. A remembered
                                // 뻽뻥 is shown as 뻽뼡, because 뻽뻥 was just taken out of the list.
                                if (deviceRepeatOptions[selectedDeviceIndex][statusGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                                    flashComboBox.SelectedItem = Localization.GetLocalizedString(eg.뻽뼡());
                                else
                                    flashComboBox.SelectedItem = deviceRepeatOptions[selectedDeviceIndex][statusGrid.CurrentRow.Index];
                            }

                            // Setting SelectedItem above raises SelectedIndexChanged, but the
                            // row-3 handler is attached only below, so the restored value is not
                            // stored again.
                            flashComboBox.DrawMode = DrawMode.OwnerDrawFixed;

                            flashComboBox.DrawItem += new DrawItemEventHandler(Row3ComboBox_DrawItem);
                            flashComboBox.SelectedIndexChanged += new EventHandler(Row3ComboBox_SelectedIndexChanged);
                        }
                    }
                }
                else if (selectedStatusCell.RowIndex == 2)
                {
                    if (f.Control is ComboBox)
                    {
                        // The brightness editor has no list changes; it only gets owner drawing
                        // and its handler.
                        brightnessComboBox = (ComboBox)f.Control;
                        if (brightnessComboBox != null)
                        {

                            brightnessComboBox.DrawMode = DrawMode.OwnerDrawFixed;

                            brightnessComboBox.DrawItem += new DrawItemEventHandler(Row2ComboBox_DrawItem);
                            brightnessComboBox.SelectedIndexChanged += new EventHandler(Row2ComboBox_SelectedIndexChanged);
                        }

                    }
                }
                else if (selectedStatusCell.RowIndex == 4)
                {
                    if (f.Control is ComboBox)
                    {
                        // Rows 4–6 are wired the same way as row 2, each into its own field.
                        ringtoneComboBox = (ComboBox)f.Control;
                        if (ringtoneComboBox != null)
                        {
                            ringtoneComboBox.DrawMode = DrawMode.OwnerDrawFixed;

                            ringtoneComboBox.DrawItem += new DrawItemEventHandler(Row4ComboBox_DrawItem);
                            ringtoneComboBox.SelectedIndexChanged += new EventHandler(Row4ComboBox_SelectedIndexChanged);
                        }
                    }
                }
                else if (selectedStatusCell.RowIndex == 5)
                {
                    if (f.Control is ComboBox)
                    {
                        volumeComboBox = (ComboBox)f.Control;
                        if (volumeComboBox != null)
                        {
                            volumeComboBox.DrawMode = DrawMode.OwnerDrawFixed;

                            volumeComboBox.DrawItem += new DrawItemEventHandler(Row5ComboBox_DrawItem);
                            volumeComboBox.SelectedIndexChanged += new EventHandler(Row5ComboBox_SelectedIndexChanged);
                        }
                    }
                }
                else if (selectedStatusCell.RowIndex == 6)
                {
                    if (f.Control is ComboBox)
                    {
                        // repeatComboBox is the row-6 editor that
                        // Row6ComboBox_SelectedIndexChanged later reads.
                        repeatComboBox = (ComboBox)f.Control;
                        if (repeatComboBox != null)
                        {
                            repeatComboBox.DrawMode = DrawMode.OwnerDrawFixed;

                            repeatComboBox.DrawItem += new DrawItemEventHandler(Row6ComboBox_DrawItem);
                            repeatComboBox.SelectedIndexChanged += new EventHandler(Row6ComboBox_SelectedIndexChanged);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void Row0ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            // All seven DrawItem handlers forward to DrawCenteredComboItem; separate methods exist
            // so each row can be detached on its own.
            DrawCenteredComboItem(e, f);
        }

        private void Row1ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row3ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row2ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row4ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row5ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row6ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        /// <summary>
        /// Shared DrawItem handler for all seven combo boxes. The sender e supplies the items, the
        /// font and the text colour.
        /// </summary>
        private void DrawCenteredComboItem(object e, DrawItemEventArgs f)
        {
            // Drawing errors are swallowed, so a failed paint leaves the entry blank instead of
            // throwing from the paint path.
            try
            {
                ComboBox m;

                // A sender that is not a ComboBox draws nothing, not even the background.
                m = (e as ComboBox);
                if (m != null)
                {
                    // The background is drawn on every call, including Index -1, which DrawItem
                    // uses when there is no item to draw, so the area is cleared even then.
                    f.DrawBackground();
                    if (f.Index >= 0)
                    {
                        StringFormat n;

                        n = new StringFormat();
                        n.LineAlignment = StringAlignment.Center;
                        // With both alignments centered, the text sits in the middle of f.Bounds
                        // both horizontally and vertically.
                        n.Alignment = StringAlignment.Center;
                        Brush p;
                        // Unselected entries use the combo's own ForeColor.
                        p = new SolidBrush(m.ForeColor);
                        // For a selected entry the brush switches to the system highlight text
                        // colour, and the bounds are filled with RGB(78, 175, 255) before the text
                        // is drawn on top.
                        if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            p = SystemBrushes.HighlightText;
                            f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), f.Bounds);
                        }
                        // Entries are drawn with ToString, the same text the selection handlers
                        // read back through SelectedItem.ToString().
                        f.Graphics.DrawString(m.Items[f.Index].ToString(), m.Font, p, f.Bounds, n);
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Handles a new choice in settings row 0. It copies the choice into the grid and into slot
        /// 0 of the array for the current statusGrid row. It then locks or unlocks rows 1–6 and previews
        /// the change on the device.
        /// </summary>
        private void Row0ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {


            // All exceptions are swallowed here, including one from a null SelectedItem, without a
            // console message.
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }

                string m;


                // The choice is read from the modeComboBox field, the row-0 editor hooked in
                // SettingGrid_EditingControlShowing, not from the sender.
                m = modeComboBox.SelectedItem.ToString();
                // Here the current cell is taken from statusGrid, not the settings grid, so the branches
                // below pick one array per statusGrid row. Only rows 0–5 have an array, so a choice made
                // while statusGrid row 6 is current is shown but not stored.
                selectedStatusCell = statusGrid.CurrentCell;

                // Settings row 0 is written whatever statusGrid row is current; the branches below
                // then record the choice under that statusGrid row.
                settingsGrid.Rows[0].Cells[1].Value = m;
                // Slot 0 is the row-0 setting in each array. The six-way mapping matches the array
                // in StoreSettingChoice.
                if (selectedStatusCell.RowIndex == 0)
                {
                    savedDeviceOptions[selectedDeviceIndex][0] = m;
                }
                else if (selectedStatusCell.RowIndex == 1)
                {
                    editedDeviceOptions[selectedDeviceIndex][0] = m;
                }
                else if (selectedStatusCell.RowIndex == 2)
                {
                    deviceLightOptions[selectedDeviceIndex][0] = m;
                }
                else if (selectedStatusCell.RowIndex == 3)
                {
                    deviceSoundOptions[selectedDeviceIndex][0] = m;
                }
                else if (selectedStatusCell.RowIndex == 4)
                {
                    deviceFlashOptions[selectedDeviceIndex][0] = m;
                }
                else if (selectedStatusCell.RowIndex == 5)
                {
                    deviceVolumeOptions[selectedDeviceIndex][0] = m;
                }

                // eg.뼯() is the one choice that makes rows 1–6 editable. Any other choice makes
                // them read-only.
                if (m.Equals(Localization.GetLocalizedString(eg.뼯())))
                {
                    settingsGrid.Rows[1].Cells[1].ReadOnly = false;
                    settingsGrid.Rows[2].Cells[1].ReadOnly = false;
                    settingsGrid.Rows[3].Cells[1].ReadOnly = false;
                    settingsGrid.Rows[4].Cells[1].ReadOnly = false;
                    settingsGrid.Rows[5].Cells[1].ReadOnly = false;
                    settingsGrid.Rows[6].Cells[1].ReadOnly = false;
                    // row_idx comes from statusGrid.CurrentRow, which is the row
                    // selectedStatusCell was just taken from.
                    int row_idx = statusGrid.CurrentRow.Index;
                    // The device is only updated when currentStatus equals the entry for the current statusGrid row,
                    // so editing a row that is not the active one never changes the connected
                    // light.
                    if (currentStatus.Equals(statusOptions[row_idx]))
                    {
                        // The arrays were updated above, before this call is made with
                        // currentStatus.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetZoomStatus(currentStatus);
                    }
                }
                else
                {
                    // Locking only affects the grid; the values in rows 1–6 and in the arrays are
                    // left as they are.
                    settingsGrid.Rows[1].Cells[1].ReadOnly = true;
                    settingsGrid.Rows[2].Cells[1].ReadOnly = true;
                    settingsGrid.Rows[3].Cells[1].ReadOnly = true;
                    settingsGrid.Rows[4].Cells[1].ReadOnly = true;
                    settingsGrid.Rows[5].Cells[1].ReadOnly = true;
                    settingsGrid.Rows[6].Cells[1].ReadOnly = true;

                    int row_idx = statusGrid.CurrentRow.Index;
                    if (currentStatus.Equals(statusOptions[row_idx]))
                    {
                        // For the active status the light is shut down in this order: lightOff is
                        // set, WaitForBlinkThread, StopMusicPlay and SetVolumeMute run, and
                        // UpdateLight is called last.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                }

                // When this form flag is set, ApplyStatus runs after every change so the preview follows the
                // new settings.
                if(mainConfigureForm.bZoomConfigurationEnabled == true)
                {
                    // With the flag set and the edited row active, the device is touched twice:
                    // once above and again through ApplyStatus.
                    ApplyStatus();
                }
            }

            catch (Exception) { }
        }


        /// <summary>
        /// Handles a new choice in settings row 1. It keeps rows 2 and 3 consistent with that
        /// choice and stores rows 1–3 for the current device and statusGrid row.
        /// </summary>
        private void Row1ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {

            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }

                string m, n, p;
                byte q;


                // The colour is read from colorComboBox, the row-1 editor, not from the sender.
                m = colorComboBox.SelectedItem.ToString();
                selectedStatusCell = statusGrid.CurrentCell;

                settingsGrid.Rows[1].Cells[1].Value = m;

                // q is the type of the selected light from blynclightController.aoDevInfo, which
                // is indexed by the same selectedDeviceIndex as aoLorrenexDevices.
                q = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                // Only these 17 device types get the row-3 handling below. For any other type row
                // 3 is left as it is and stored unchanged.
                if (q == 3 || q == 15
                    || q == 23 || q == 17
                    || q == 12 || q == 4
                    || q == 16 || q == 24
                    || q == 21 || q == 7
                    || q == 13 || q == 22
                    || q == 6 || q == 14
                    || q == 5 || q == 8
                    || q == 9)
                {
                    // Value.ToString() throws if row 3 holds no value. The catch below then writes
                    // the message, and nothing is stored.
                    n = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    // The current row 3 value is remembered in deviceRepeatOptions before it may be overwritten. A
                    // 뻽뻥 value is not saved, so that entry never replaces the user's real choice.
                    if (!n.Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                    {
                        deviceRepeatOptions[selectedDeviceIndex][statusGrid.CurrentRow.Index] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    }

                    // Worked case: row 3 shows X and the user picks eg.뻽뽃(). X is remembered, row
                    // 3 becomes eg.뻽뻥() and row 2 becomes eg.뻽뼏(). Picking another colour later
                    // finds eg.뻽뻥() in row 3, skips saving it, and puts X back.
                    if (m.Equals(Localization.GetLocalizedString(eg.뻽뽃())))
                    {
                        settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뻥());
                    }
                    else
                    {
                        // A remembered eg.뻽뻥() is shown as eg.뻽뼡(), the same mapping
                        // SettingGrid_EditingControlShowing uses when it rebuilds the row-3 list.
                        n = deviceRepeatOptions[selectedDeviceIndex][statusGrid.CurrentRow.Index].ToString();
                        if (n.Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                        {
                            settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뼡());
                        }
                        else
                        {
                            settingsGrid.Rows[3].Cells[1].Value = deviceRepeatOptions[selectedDeviceIndex][statusGrid.CurrentRow.Index];
                        }
                    }
                }

                // The 뻽뽃 choice likewise forces row 2 to 뻽뼏. Otherwise row 2 is refilled from deviceStatusOptions
                // for this device and statusGrid row.
                if (m.Equals(Localization.GetLocalizedString(eg.뻽뽃())))
                {
                    settingsGrid.Rows[2].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뼏());
                }
                else
                {
                    // deviceStatusOptions holds the last brightness choice per device and
                    // statusGrid row, written by StoreSettingChoice, so leaving eg.뻽뽃() undoes the
                    // forced eg.뻽뼏().
                    p = deviceStatusOptions[selectedDeviceIndex][statusGrid.CurrentRow.Index];
                    settingsGrid.Rows[2].Cells[1].Value = p;
                }

                int row_idx = statusGrid.CurrentRow.Index;
                // As in row 0, the light is only updated when the current statusGrid row is the active
                // one. Row 1's final value is pushed before it is applied.
                if (currentStatus.Equals(statusOptions[row_idx]))
                {
                    // lightColor is set from grid row 1, which now holds m, before UpdateLight
                    // sends it.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = settingsGrid.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                }

                // Rows 2 and 3 are saved after the updates above, so the stored values include any
                // forced 뻽뻥 and 뻽뼏 entries. As in row 0, statusGrid row 6 has no array and is not stored.
                if (selectedStatusCell.RowIndex == 0)
                {
                    // Each array gets slots 1, 3 and 2. Each slot is written once, so the order of
                    // these three writes does not matter.
                    savedDeviceOptions[selectedDeviceIndex][1] = m;
                    savedDeviceOptions[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    savedDeviceOptions[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (selectedStatusCell.RowIndex == 1)
                {
                    editedDeviceOptions[selectedDeviceIndex][1] = m;
                    editedDeviceOptions[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    editedDeviceOptions[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (selectedStatusCell.RowIndex == 2)
                {
                    deviceLightOptions[selectedDeviceIndex][1] = m;
                    deviceLightOptions[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    deviceLightOptions[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (selectedStatusCell.RowIndex == 3)
                {
                    deviceSoundOptions[selectedDeviceIndex][1] = m;
                    deviceSoundOptions[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    deviceSoundOptions[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (selectedStatusCell.RowIndex == 4)
                {
                    deviceFlashOptions[selectedDeviceIndex][1] = m;
                    deviceFlashOptions[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    deviceFlashOptions[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (selectedStatusCell.RowIndex == 5)
                {
                    deviceVolumeOptions[selectedDeviceIndex][1] = m;
                    deviceVolumeOptions[selectedDeviceIndex][3] = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    deviceVolumeOptions[selectedDeviceIndex][2] = settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                // As in row 0, the flag makes ApplyStatus run even when the light was already
                // updated above.
                if(mainConfigureForm.bZoomConfigurationEnabled == true)
                {
                    ApplyStatus();
                }

            }
            catch(Exception ee) {
                // Failures are only written to the console. This includes a missing selection, a
                // null cell value, or a negative selectedDeviceIndex, which is checked first.
                Console.WriteLine(ee.Message);  
            }
        }



    }
}
