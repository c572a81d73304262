/*
 * Builds and sizes two WinForms grids for configuring device behaviour per activity, and switches
 * that behaviour on or off across the connected devices. InitializeActivityGrids fills a six-row
 * activity grid with localized labels and icons, and a seven-row device-info grid whose combo-box
 * cells take their items from name arrays; it then fits the row heights and column widths to each
 * grid's size. The enable and disable methods write a localized state string into slot 0 of six
 * per-device activity tables. They index those tables with the same device index as the main
 * form's device array, then update the first device-info value cell, toggle the grid and, when the
 * main form's flag is set, save the settings. RefreshActivityDevices turns off the lights of the
 * devices carrying the client marker.
 */
using TalveVo.Properties;
using EmsPlatformServicesApi;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using PureCloudPlatform.Client.V2.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Must run before the enable and disable methods can touch the device-info grid, because
        /// only this method gives it rows; until then their RowCount guard skips the grid work.
        /// </summary>
        internal void InitializeActivityGrids()
        {
            // An exception at any step stops the rest of the setup without being rethrown, so the
            // grids can be left partly filled and unsized.
            try
            {
                // The loaded flag is set first, so it is already true even when a later step
                // throws.
                m_bLoaded = true;
                // Setting RowCount creates the six rows before they are indexed below; the order
                // of rows follows the icons: incoming call, incoming IM, on call, available, away,
                // do not disturb.
                m_GridViewMainConfig.RowCount = 6;
                m_GridViewMainConfig.Rows[0].Height = 58;
                ((TextAndImageCell)m_GridViewMainConfig.Rows[0].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)m_GridViewMainConfig.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;
                // These fixed heights of 58 and 59 only hold until the sizing step below, which
                // replaces every row height with one derived from the grid's height.
                m_GridViewMainConfig.Rows[1].Height = 58;
                ((TextAndImageCell)m_GridViewMainConfig.Rows[1].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뽂뼬());
                ((TextAndImageCell)m_GridViewMainConfig.Rows[1].Cells[0]).Image = Properties.Resources.IncomingIM;
                m_GridViewMainConfig.Rows[2].Height = 58;
                ((TextAndImageCell)m_GridViewMainConfig.Rows[2].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)m_GridViewMainConfig.Rows[2].Cells[0]).Image = Properties.Resources.OnCall;
                m_GridViewMainConfig.Rows[3].Height = 58;
                ((TextAndImageCell)m_GridViewMainConfig.Rows[3].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)m_GridViewMainConfig.Rows[3].Cells[0]).Image = Properties.Resources.Available;
                m_GridViewMainConfig.Rows[4].Height = 58;
                ((TextAndImageCell)m_GridViewMainConfig.Rows[4].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)m_GridViewMainConfig.Rows[4].Cells[0]).Image = Properties.Resources.Away;
                m_GridViewMainConfig.Rows[5].Height = 59;
                ((TextAndImageCell)m_GridViewMainConfig.Rows[5].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뼁()); ;
                ((TextAndImageCell)m_GridViewMainConfig.Rows[5].Cells[0]).Image = Properties.Resources.DoNoDisturb;

                // The device-info grid gets seven rows. Column 0 holds a localized label and
                // column 1 the value; rows 0, 2, 3, 5 and 6 have combo-box cells, while rows 1 and
                // 4 get only a label here.
                m_GridViewDevInfo.RowCount = 7;
                m_GridViewDevInfo.Rows[0].Height = 29;
                m_GridViewDevInfo.Rows[0].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뽉()));
                ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[0].Cells[1]).Items.Clear();
                // Each combo cell's items are cleared before AddRange, so running this method
                // again replaces the list rather than appending duplicates.
                DataGridViewComboBoxCell.ObjectCollection dgvCCC0Items = ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[0].Cells[1]).Items;
                int index, top;
                // The name arrays are assigned to an object array because AddRange takes object[];
                // the same variable is reused for each combo.
                object[] items = modeNames;
                dgvCCC0Items.AddRange(items);
                m_GridViewDevInfo.Rows[1].Height = 29;
                m_GridViewDevInfo.Rows[1].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뼄()));
                m_GridViewDevInfo.Rows[2].Height = 29;
                m_GridViewDevInfo.Rows[2].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뼾()));
                ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[2].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC1Items = ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[2].Cells[1]).Items;
                items = optionCodeNames;
                dgvCCC1Items.AddRange(items);
                m_GridViewDevInfo.Rows[3].Height = 29;
                m_GridViewDevInfo.Rows[3].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뼆()));
                ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[3].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC2Items = ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[3].Cells[1]).Items;
                items = autoAnswerCodeNames;
                dgvCCC2Items.AddRange(items);
                m_GridViewDevInfo.Rows[4].Height = 29;
                m_GridViewDevInfo.Rows[4].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뻶()));
                m_GridViewDevInfo.Rows[5].Height = 29;
                m_GridViewDevInfo.Rows[5].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뻧()));
                ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[5].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC4Items = ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[5].Cells[1]).Items;
                items = actionCodeNames;
                dgvCCC4Items.AddRange(items);
                m_GridViewDevInfo.Rows[6].Height = 29;
                m_GridViewDevInfo.Rows[6].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뽌()));
                ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[6].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC5Items = ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[6].Cells[1]).Items;
                items = toggleCodeNames;
                dgvCCC5Items.AddRange(items);
                // This runs only when the device combo has entries, since setting SelectedIndex to
                // 0 on an empty list would throw.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
                {
                    // The value first goes to -1 and then to 0, so the selection really changes
                    // even if entry 0 was already selected, and the selection-changed handling
                    // runs against the first device.
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }

                // The grids are refreshed after the first device is selected, so they show that
                // device's values.
                RefreshDataGridView();
                // Column 0 of the main grid is set to one pixel less than the grid's width. The
                // auto-size mode then ends at None, so the width stays fixed afterwards.
                m_GridViewMainConfig.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                m_GridViewMainConfig.Columns[0].Width = m_GridViewMainConfig.Width - 1;
                m_GridViewMainConfig.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // This is the shared row height: the grid's height split into six with integer
                // division, so a 300-pixel grid gives rows of 50.
                index = m_GridViewMainConfig.Height / 6;
                for (int i = 0; i < 6; i++)
                {
                    m_GridViewMainConfig.Rows[i].Height = index;
                }

                // The last row gets two extra pixels. In the 300-pixel example, the rows total 5 ×
                // 50 + 52 = 302.
                m_GridViewMainConfig.Rows[5].Height = index + 2;
                // The new grid height is six rows plus three pixels, here 303. It is one pixel
                // more than the rows and can differ from the original height once division has
                // truncated it.
                top = index * 6 + 3;
                m_GridViewMainConfig.Height = top;
                m_GridViewDevInfo.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                m_GridViewDevInfo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The two columns split the width 2:3 after dividing by 5 first. A width of 500
                // gives 200 and 301; a width of 503 also gives 200 and 301, because 503 / 5
                // truncates to 100.
                m_GridViewDevInfo.Columns[0].Width = m_GridViewDevInfo.Width / 5 * 2;
                m_GridViewDevInfo.Columns[1].Width = m_GridViewDevInfo.Width / 5 * 3 + 1;
                m_GridViewDevInfo.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                m_GridViewDevInfo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // The grid is resized to the two columns plus one pixel, 502 in both examples, so
                // its width can shrink from its original value.
                m_GridViewDevInfo.Width = m_GridViewDevInfo.Columns[0].Width + m_GridViewDevInfo.Columns[1].Width + 1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Enable the device using TalveVo devices (e.g. Busylight) for activities
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            // This loop runs over the instance count iNumberOfLorrenexDevices, while the no-device variant uses the
            // static MAX_NUM_RADIO_BUTTONS. Both index aoLorrenexDevices and the six per-activity tables with the
            // same i.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // Only devices whose activeClients contains the a.eg.뻽뻮() marker have their first entry in
                // each activity table set to the enabled text.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
                {
                    // Slot 0 of each of the six activity tables for device i gets the same
                    // localized enabled string; the other slots are left alone.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    incomingImSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    doNotDisturbSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }

            // The loop above still updates the per-device tables when the grid has no rows; only
            // the cell write, the grid toggle and the save are skipped.
            if (m_GridViewDevInfo.RowCount != 0)
            {
                m_GridViewDevInfo.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableGrid();
                // 뻰 runs only when the main form's bManageDeviceIndependentlyInPhonesForm flag is set, and only after 뻵 has run.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveDeviceSettings();
                }
            }
        }
        /// <summary>
        /// Does the same as EnableDeviceFunctionsForActivities except for the loop bound, so it
        /// assumes the device array and the six tables have at least MAX_NUM_RADIO_BUTTONS entries.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    incomingImSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    doNotDisturbSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }

            if (m_GridViewDevInfo.RowCount != 0)
            {
                m_GridViewDevInfo.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableGrid();
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveDeviceSettings();
                }
            }
        }

        /// <summary>
        /// Enable the device using TalveVo devices (e.g. Busylight) for activities for applied device case
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            // Only the grid is switched on here; the per-device tables and the first value cell
            // are not touched, and nothing is saved.
            if (m_GridViewDevInfo.RowCount != 0)
                EnableGrid();
        }

        /// <summary>
        /// Disable the device using TalveVo devices (e.g. Busylight) from working on activities.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            // Uses the same loop and tables as the enable path, but with the test inverted.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // The disabled string goes only to devices whose activeClients lacks the marker.
                // Devices that carry it keep their current slot-0 values.
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    incomingImSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    doNotDisturbSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }

            if (m_GridViewDevInfo.RowCount != 0)
            {
                // The first value cell gets the disabled string before the grid is disabled, and
                // the save that follows writes the state in this cell and the tables.
                m_GridViewDevInfo.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableGrid();
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveDeviceSettings();
                }
            }
        }

        /// <summary>
        /// Turns off the lights of the marked devices only; unmarked devices and the settings
        /// tables are not changed.
        /// </summary>
        private void RefreshActivityDevices()
        {
            // WriteDebugLog is called once before the loop, ahead of any TurnOffLight call on the marked devices.
            WriteDebugLog(a.eg.뽂뻣());

            // Only the first iNumberOfLorrenexDevices entries of the device array are visited, the
            // same range the enable and disable methods use.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }
    }
}
