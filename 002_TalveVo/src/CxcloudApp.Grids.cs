/*
 * Sets up and sizes two grids and decides when the settings grid can be edited. The menu grid has
 * seven rows, each with a localized label and an image. The settings grid has seven rows, and five
 * of them have combo boxes filled from name arrays. The enable and disable methods write one of
 * two localized strings into the first entry of seven per-device activity arrays and into the
 * settings grid's first value cell, depending on whether a device's active clients contain a given
 * value. InitializeGrids calls RefreshActivityGrid before any sizing, and both methods silently
 * swallow any exception.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace TalveVo
{
public partial class CxcloudApp
{
    /// <summary>
    /// Compares the setting with five values in turn and returns 1, 2, 5, 7 or 10 for the first one
    /// that matches.
    /// </summary>
    internal byte GetSettingValue(string setting)
    {
        // Any input that matches none of the values, null included, returns 2, which is the same
        // result as the second comparison.
        byte value = (byte)2;

        if (setting == a.eg.뻽뻯())
        {
            value = (byte)1;
        }
        else if (setting == a.eg.뻽뻣())
        {
            value = (byte)2;
        }
        else if (setting == a.eg.뻽뼫())
        {
            value = (byte)5;
        }
        else if (setting == a.eg.뻽뻼())
        {
            value = (byte)7;
        }
        else if (setting == a.eg.뻽뼝())
        {
            value = (byte)10;
        }
       
        return value;
    }

    internal void InitializeGrids()
    {
        // If a step throws, every later step is skipped without notice, so the rows, items or
        // sizes after it stay unset.
        try
        {
            뼆뽂= true;

            // RowCount must be 7 before rows 0 to 6 are indexed. Each cell is cast to
            // TextAndImageCell, so the column must use that cell type, or the cast throws and ends
            // initialization.
            dataGridMenu.RowCount = 7;


            // The heights 50 and 51 set here are only provisional, because the even split computed
            // further down overwrites all seven.
            dataGridMenu.Rows[0].Height = 50;
            ((TextAndImageCell)dataGridMenu.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
            ((TextAndImageCell)dataGridMenu.Rows[0].Cells[0]).Image = global::TalveVo.Properties.Resources.IncomingCall;

            dataGridMenu.Rows[1].Height = 51;
            ((TextAndImageCell)dataGridMenu.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
            ((TextAndImageCell)dataGridMenu.Rows[1].Cells[0]).Image = global::TalveVo.Properties.Resources.OnCall;
            dataGridMenu.Rows[2].Height = 50;
            ((TextAndImageCell)dataGridMenu.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽓뻫());
            ((TextAndImageCell)dataGridMenu.Rows[2].Cells[0]).Image = global::TalveVo.Properties.Resources.IncomingIM;

            dataGridMenu.Rows[3].Height = 51;
            ((TextAndImageCell)dataGridMenu.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽓뻣());
            ((TextAndImageCell)dataGridMenu.Rows[3].Cells[0]).Image = global::TalveVo.Properties.Resources.OnChat;

            dataGridMenu.Rows[4].Height = 50;
            ((TextAndImageCell)dataGridMenu.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
            ((TextAndImageCell)dataGridMenu.Rows[4].Cells[0]).Image = global::TalveVo.Properties.Resources.Available;

            dataGridMenu.Rows[5].Height = 50;
            ((TextAndImageCell)dataGridMenu.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽓뻼());
            ((TextAndImageCell)dataGridMenu.Rows[5].Cells[0]).Image = global::TalveVo.Properties.Resources.Away;

            dataGridMenu.Rows[6].Height = 50;
            ((TextAndImageCell)dataGridMenu.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
            ((TextAndImageCell)dataGridMenu.Rows[6].Cells[0]).Image = global::TalveVo.Properties.Resources.Busy;


            // Rows 0, 2, 3, 5 and 6 get combo-box items from the name arrays, while rows 1 and 4
            // get only a label. Items are cleared before AddRange so that a repeated call does not
            // duplicate entries.
            dataGridConfigure.RowCount = 7;
            dataGridConfigure.Rows[0].Height = 29;
            dataGridConfigure.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());

            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[0].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[0].Cells[1]).Items.AddRange(toggleNames);
            dataGridConfigure.Rows[1].Height = 29;
            dataGridConfigure.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

            dataGridConfigure.Rows[2].Height = 29;
            dataGridConfigure.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());

            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[2].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[2].Cells[1]).Items.AddRange(volumeNames);
            dataGridConfigure.Rows[3].Height = 29;
            dataGridConfigure.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());

            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[3].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[3].Cells[1]).Items.AddRange(speedNames);

            dataGridConfigure.Rows[4].Height = 29;
            dataGridConfigure.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
            dataGridConfigure.Rows[5].Height = 29;
            dataGridConfigure.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());

            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[5].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[5].Cells[1]).Items.AddRange(patternNames);
            dataGridConfigure.Rows[6].Height = 29;
            dataGridConfigure.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());

            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[6].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)dataGridConfigure.Rows[6].Cells[1]).Items.AddRange(flashNames);

            // Setting the index to -1 first makes the move to index 0 a real change even when 0
            // was already selected, so any selection-change handling runs again.
            if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
            {
                mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
            }

            // This runs before the sizing code so that the settings grid's enabled state already
            // reflects the selected device.
            RefreshActivityGrid();
   
            // The column is given the grid width minus one, and its AutoSizeMode is then set back
            // to None so that later content does not resize it.
            dataGridMenu.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridMenu.Columns[0].Width = dataGridMenu.Width - 1;
            dataGridMenu.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Integer division drops the remainder. A 352-pixel grid gives rowHeight 50, a last
            // row of 52 and a total of 352. A 355-pixel grid also gives 50 and shrinks to 352.
            int rowHeight = dataGridMenu.Height / 7;

            for (int rowIndex = 0; rowIndex < 7; rowIndex++)
            {
                dataGridMenu.Rows[rowIndex].Height = rowHeight;
            }

            // The two extra pixels on the last row match the +2 in gridHeight, so the rows fill
            // the resized grid exactly.
            dataGridMenu.Rows[6].Height = rowHeight + 2;
            int gridHeight = (rowHeight * 7) + 2;
            dataGridMenu.Height = gridHeight;

            dataGridConfigure.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridConfigure.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;


            // The width is split into 2/5 and 3/5 + 1 with integer division. A width of 300 gives
            // columns of 120 and 181, and the grid then becomes 302 wide.
            dataGridConfigure.Columns[0].Width = (dataGridConfigure.Width / 5) * 2;
            dataGridConfigure.Columns[1].Width = (dataGridConfigure.Width / 5) * 3 + 1;


            dataGridConfigure.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridConfigure.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            dataGridConfigure.Width = (dataGridConfigure.Columns[0].Width) + (dataGridConfigure.Columns[1].Width) + 1; 

        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Looks at the connected devices, up to iNumberOfLorrenexDevices. For each whose active
    /// clients contain the checked value, it writes one localized string into entry 0 of all seven
    /// activity arrays. Devices without that value are left unchanged.
    /// </summary>
    public void EnableDeviceFunctionsForActivities()
    {
        for (int deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++)
        {
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()))
            {
                incomingCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                onCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                incomingChatSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                onChatSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                availableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                unavailableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                busySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
            }
        }

        // The RowCount guard skips the grid update when InitializeGrids has not yet created rows.
        if (dataGridConfigure.RowCount != 0)
        {
            dataGridConfigure.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());

            EnableSettingsGrid();
        }
    }

    /// <summary>
    /// Does the same as the method above, but loops over the first MAX_NUM_RADIO_BUTTONS entries of
    /// the device array whatever the connected count is, so each of those entries must be non-null.
    /// </summary>
    public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
    {
        for (int deviceIndex = 0; deviceIndex < (MainConfigureForm.MAX_NUM_RADIO_BUTTONS); deviceIndex++)
        {
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()))
            {
                incomingCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                onCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                incomingChatSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                onChatSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                availableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                unavailableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                busySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
            }
        }

        if (dataGridConfigure.RowCount != 0)
        {
            dataGridConfigure.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());

            EnableSettingsGrid();

            // Custom light settings are saved only when the grid has rows and devices are managed
            // independently.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                SaveCustomLightSettings();
            }
        }
    }

    /// <summary>
    /// Only re-applies the enabled state. The per-device arrays and the grid's first value cell are
    /// left untouched.
    /// </summary>
    public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
    {
        if (dataGridConfigure.RowCount != 0)
        {
            EnableSettingsGrid();
        }
    }

    /// <summary>
    /// Mirrors the enable path. Devices whose active clients lack the value get the other localized
    /// string, and the settings grid is then disabled with no further condition.
    /// </summary>
    public void DisableDeviceFunctionsForActivities()
    {
        for (int deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++)
        {
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) == false)
            {
                incomingCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                onCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                incomingChatSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                onChatSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                availableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                unavailableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                busySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
            }
        }

        if (dataGridConfigure.RowCount != 0)
        {
            dataGridConfigure.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());

            DisableSettingsGrid();
        }
    }

    /// <summary>
    /// Enables the grid only when the manage-independently flag is set. Otherwise the grid keeps
    /// its current state, so a grid disabled earlier stays disabled.
    /// </summary>
    internal void EnableSettingsGrid()
    {
        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
        {
            dataGridConfigure.Enabled = true;
        }
    }

    internal void DisableSettingsGrid()
    {
        dataGridConfigure.Enabled = false;
    }

    /// <summary>
    /// Re-selects the menu grid's current cell and then sets whether the settings grid is enabled
    /// for the selected device.
    /// </summary>
    internal void RefreshActivityGrid()
    {
        try
        {
            // Moving to row 1 and then row 0 forces a current-cell change even when row 0 was
            // already current. The previous cell is then restored, or the selection stays on row 0
            // if there was none. With fewer than two rows, the index throws and the enable logic
            // below is skipped.
            DataGridViewCell currentCell = dataGridMenu.CurrentCell;

            if (currentCell == null)
            {
                dataGridMenu.CurrentCell = dataGridMenu.Rows[1].Cells[0];
                dataGridMenu.CurrentCell = dataGridMenu.Rows[0].Cells[0];
            }
            else
            {
                dataGridMenu.CurrentCell = dataGridMenu.Rows[1].Cells[0];
                dataGridMenu.CurrentCell = dataGridMenu.Rows[0].Cells[0];

                dataGridMenu.CurrentCell = currentCell;
            }

            // The grid is enabled only when the manage flag, presence integration and the selected
            // device's active-client check all hold. Any other case with a selection disables it,
            // and a negative index leaves it unchanged.
            if (selectedDeviceIndex >= 0)
            {
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    if (bsPresenceIntegration)
                    {
                        if (mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뽅()))
                        {
                            dataGridConfigure.Enabled = true;
                        }
                        else
                        {
                            dataGridConfigure.Enabled = false;
                        }
                    }
                    else
                    {
                        dataGridConfigure.Enabled = false;
                    }
                }
                else
                {
                    dataGridConfigure.Enabled = false;
                }
            }
        }
        catch(Exception)
        {
        }
    }
}
}
