/*
 * Fills and sizes two grids on the Zoom configuration screen and switches the settings grid on or
 * off per device state. The status grid has six rows, each with a localized caption and an image.
 * The settings grid has seven rows, each with a localized label, and five of them also get a
 * combo-box choice list. InitializeDeviceTables fills both grids, reselects the first device in
 * the list, calls ManageBlynclightDeviceTable and then recomputes row and column sizes. The
 * Enable/Disable methods write one localized value into slot 0 of six per-device option arrays,
 * copy it to the first settings row and set settingsGrid.Enabled. Enabling always requires
 * bZoomConfigurationEnabled, but disabling has no condition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ZoomApp
    {
        //-----------------------------------------------------------------------
        #region "| Application startup |"
        //-----------------------------------------------------------------------
        internal void InitializeDeviceTables()
        {
            // Any exception here is caught and dropped, so a failure partway through leaves the
            // grids partly filled with nothing reported.
            try
            {
                // The flag is set before any grid work, so it stays true even if a later step
                // throws.
                뽂뻨 = true;
                //-----------------------
                int columnWidth = statusGrid.Width - 1;
                //-----------------------
                statusGrid.RowCount = 6;
                //-- Incoming Call Options ----------
                statusGrid.Rows[0].Height = 84;
                ((TextAndImageCell)statusGrid.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)statusGrid.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.IncomingCall;
                //-- Available Options ----------
                statusGrid.Rows[1].Height = 84;
                ((TextAndImageCell)statusGrid.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)statusGrid.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.Available;
                //-- Away Options ----------
                statusGrid.Rows[2].Height = 84;
                ((TextAndImageCell)statusGrid.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)statusGrid.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.Away;
                //-- Busy Options ----------
                statusGrid.Rows[3].Height = 84;
                ((TextAndImageCell)statusGrid.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
                ((TextAndImageCell)statusGrid.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.Busy;
                //-- On Call Options ----------
                statusGrid.Rows[4].Height = 84;
                ((TextAndImageCell)statusGrid.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽐뻪());
                ((TextAndImageCell)statusGrid.Rows[4].Cells[0]).Image = TalveVo.Properties.Resources.Busy;
                //-- Do Not Disturb ----------
                statusGrid.Rows[5].Height = 85;
                ((TextAndImageCell)statusGrid.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
                ((TextAndImageCell)statusGrid.Rows[5].Cells[0]).Image = TalveVo.Properties.Resources.DoNoDisturb;
                //-----------------------
                settingsGrid.RowCount = 7;
                // Column 0 of each settings row gets a localized label. Rows 0, 2, 3, 5 and 6 have
                // their column 1 combo-box items cleared before refilling, so running this again
                // does not duplicate choices. The casts require those cells to be
                // DataGridViewComboBoxCell, or the catch below ends the whole setup.
                settingsGrid.Rows[0].Height = 29;
                settingsGrid.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[0].Cells[1]).Items.AddRange(switchOptions);
                //--------
                settingsGrid.Rows[1].Height = 29;
                // Row 1 gets only a label, and its value cell is not touched here.
                settingsGrid.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
                //--------
                settingsGrid.Rows[2].Height = 29;
                settingsGrid.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[2].Cells[1]).Items.AddRange(speedOptions);
                //--------
                settingsGrid.Rows[3].Height = 29;
                settingsGrid.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[3].Cells[1]).Items.AddRange(patternOptions);
                //--------
                settingsGrid.Rows[4].Height = 29;
                // Row 4, like row 1, gets only a label and no choice list.
                settingsGrid.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
                //--------
                settingsGrid.Rows[5].Height = 29;
                settingsGrid.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[5].Cells[1]).Items.AddRange(volumeOptions);
                //--------
                settingsGrid.Rows[6].Height = 29;
                settingsGrid.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[6].Cells[1]).Items.AddRange(repeatOptions);
                //-----------------------
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
                {
                    // Going through -1 first makes the index really change even when 0 was already
                    // selected, because setting the same index again raises no
                    // SelectedIndexChanged. This only runs when the list has at least one item.
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }
                //-----------------------
                ManageBlynclightDeviceTable();
                //-----------------------
                statusGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The column is briefly auto-sized, then fixed at the grid width minus 1 and set
                // to None, so later content no longer resizes it.
                statusGrid.Columns[0].Width = columnWidth;
                statusGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                //---
                int rowHeight = statusGrid.Height / 6;
                // Rows share the grid height by integer division, which overwrites the 84/85
                // heights set above. For example, a height of 400 gives rowHeight 66 and a last
                // row of 65 (395 in total), then tableHeight 399 and a new grid height of 397.
                for (int rowIndex = 0; rowIndex < 6; rowIndex++)
                {
                    statusGrid.Rows[rowIndex].Height = rowHeight;
                }
                // The last row is one pixel shorter than the others.
                statusGrid.Rows[5].Height = (rowHeight - 1);
                int tableHeight = (rowHeight * 6) + 3;
                statusGrid.Height = (tableHeight - 2);
                //-----------------------
                settingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                settingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                //---
                settingsGrid.Columns[0].Width = (settingsGrid.Width / 5) * 2;
                settingsGrid.Columns[1].Width = (settingsGrid.Width / 5) * 3 + 1;
                //---
                settingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                //---
                settingsGrid.Width = settingsGrid.Columns[0].Width + settingsGrid.Columns[1].Width + 1;
            }
            catch (Exception) { }
        }
        #endregion
        //-----------------------------------------------------------------------
        #region "| EnableDeviceFunctionsForActivities |"
        //-----------------------------------------------------------------------
        public void EnableDeviceFunctionsForActivities()
        {
            // Only devices whose activeClients contains the a.eg.뻽뽖() value get the a.eg.뼯()
            // string in slot 0 of all six arrays, and other devices keep their values. Each array
            // and aoLorrenexDevices must have at least iNumberOfLorrenexDevices entries.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()))
                {
                    //-----------------------
                    savedDeviceOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    editedDeviceOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    deviceLightOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    deviceSoundOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    deviceFlashOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    deviceVolumeOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    //-----------------------
                }
            }
            // A RowCount of zero means the settings grid was never filled, so Rows[0] would throw.
            // In that case the row 0 value and the enabling are both skipped.
            if (settingsGrid.RowCount != 0)
            {
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                //-----------------------
                EnableDeviceTable4();
            }
        }
        #endregion
        //-----------------------------------------------------------------------
        #region "| EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected |"
        //-----------------------------------------------------------------------
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // Same as EnableDeviceFunctionsForActivities, but the loop bound is
            // MAX_NUM_RADIO_BUTTONS rather than the connected device count. So aoLorrenexDevices
            // and all six option arrays must hold at least that many entries, each with non-null
            // activeClients.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()))
                {
                    //-----------------------
                    savedDeviceOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    editedDeviceOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    deviceLightOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    deviceSoundOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    deviceFlashOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    deviceVolumeOptions[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    //-----------------------
                }
            }
            if (settingsGrid.RowCount != 0)
            {
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                //-----------------------
                EnableDeviceTable4();
                // ApplyStatus runs only under the same flag that EnableDeviceTable4 checks. If the
                // flag is false, the row 0 value is still set but the grid state and status are
                // not touched.
                if (mainConfigureForm.bZoomConfigurationEnabled)
                {
                    ApplyStatus();
                }
            }
        }
        #endregion
        //-----------------------------------------------------------------------
        #region "| EnableDeviceFunctionsForActivitiesForAppliedDevice |"
        //-----------------------------------------------------------------------
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            //-----------------------
            if (settingsGrid.RowCount != 0)
            {
                // Only the enabled state is changed here, and no per-device option arrays or cell
                // values are written.
                EnableDeviceTable4();
            }
        }
        #endregion
        //-----------------------------------------------------------------------
        #region "| DisableDeviceFunctionsForActivities |"
        //-----------------------------------------------------------------------
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // This is the inverse filter: devices whose activeClients lacks the a.eg.뻽뽖()
                // value get the a.eg.뻽뼂() string, and matching devices keep what they had.
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()))
                {
                    savedDeviceOptions[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    editedDeviceOptions[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    deviceLightOptions[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    deviceSoundOptions[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    deviceFlashOptions[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    deviceVolumeOptions[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());

                }
            }
            if (settingsGrid.RowCount != 0)
            {
                // Row 0 shows the a.eg.뻽뼂() string, and the grid is disabled whether or not any
                // device matched in the loop.
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                //-----------------------
                DisableDeviceTable4();
            }
        }
        //-----------------------------------------------------------------------
        internal void EnableDeviceTable4()
        {
            // When the flag is false the grid is not disabled, so it keeps whatever Enabled state
            // it already had.
            if (mainConfigureForm.bZoomConfigurationEnabled)
            {
                settingsGrid.Enabled = true;
            }
        }
        //-----------------------------------------------------------------------
        internal void DisableDeviceTable4()
        {
            // Disabling has no conditions, unlike EnableDeviceTable4.
            settingsGrid.Enabled = false;
        }
        //-----------------------------------------------------------------------
        #endregion
        //-----------------------------------------------------------------------
        internal void ManageBlynclightDeviceTable()
        {
            // Exceptions are swallowed. For example, if statusGrid has fewer than two rows, the
            // method stops early and settingsGrid.Enabled stays as it was.
            try
            {
                DataGridViewCell currentCell;
                // The current cell is saved so that it can be put back after the forced moves
                // below.
                currentCell = statusGrid.CurrentCell;
                if (currentCell == null)
                {
                    // Moving to row 1 and then row 0 makes the current cell change even if row 0
                    // was already current, so the grid raises its current-cell change events. With
                    // no prior cell, row 0 ends up current.
                    statusGrid.CurrentCell = statusGrid.Rows[1].Cells[0];
                    statusGrid.CurrentCell = statusGrid.Rows[0].Cells[0];
                }
                else
                {
                    statusGrid.CurrentCell = statusGrid.Rows[1].Cells[0];
                    statusGrid.CurrentCell = statusGrid.Rows[0].Cells[0];
                    // The saved cell is restored last, so the user's selection survives while the
                    // row changes have still fired.
                    statusGrid.CurrentCell = currentCell;
                }
                //---
                if (selectedDeviceIndex >= 0)
                {
                    // All three conditions must hold to enable the grid, and any one failing
                    // disables it. When selectedDeviceIndex is negative, neither branch runs and
                    // Enabled is left unchanged. selectedDeviceIndex must also be a valid index
                    // into aoLorrenexDevices, or the catch ends the method.
                    if ((mainConfigureForm.bZoomConfigurationEnabled == true) && (isMonitoring == true) && (mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뽖()) == true))
                    {
                        settingsGrid.Enabled = true;
                    }
                    else
                    {
                        settingsGrid.Enabled = false;
                    }
                    //---
                }
            }
            catch (Exception) { }
        }
    }
}
