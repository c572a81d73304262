/*
 * Turns agent status strings into numeric readiness codes, lays out the two grids, and sets
 * per-device call settings. ConvertIvesActivityReadinessStatus picks one of two lookup tables by
 * device type. ConvertApplicationActivityReadinessStatus uses a single table.
 * MainTalveVoInterfaceForm fills and sizes stationsGrid and settingsGrid. The enable and disable
 * methods write the first entry of incomingCallSettings, onCallSettings and availableSettings for
 * each matching device, and touch settingsGrid and the configuration forms only when that grid has
 * rows. ActivateAppRun records the previous and current app state in 뽓뼚 and 뽓뼉 and calls
 * DeviceStatusChanged only when the state really changes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TalveVo
{
    public partial class IvesApp 
    {
        #region IvesConfigurationList Class Methods

        /// <summary>
        /// This method converts the human readable activity readiness status to a value
        /// that is interperted by Ives.
        /// </summary>
        /// <param name="eDeviceType">byte</param>
        /// <param name="strAgentStatus">string</param>
        /// <returns>byte</returns>
        internal byte ConvertIvesActivityReadinessStatus(byte eDeviceType, string strAgentStatus)
        {
            // A status that matches no comparison in the chosen branch keeps this default, so an
            // unknown string gives 1, the same code as the first listed match.
            byte availability = 1;

            // Device types 6 and 14 use the first table and every other type uses the second. Both
            // tables give codes 1 to 14, but they compare against different values, so a status
            // string from the wrong table falls through to the default of 1.
            if (eDeviceType == 6 || eDeviceType == 14)
            {
                // The if/else chain stops at the first equal comparison, so the order of the
                // checks matters only if two comparison values are the same.
                if (strAgentStatus == a.eg.뼃())
                {
                    availability = 1;
                }
                else if (strAgentStatus == a.eg.뻽뻩())
                {
                    availability = 2;
                }
                else if (strAgentStatus == a.eg.뻽뼺())
                {
                    availability = 3;
                }
                else if (strAgentStatus == a.eg.뻽뼐())
                {
                    availability = 4;
                }
                else if (strAgentStatus == a.eg.뻽뽋())
                {
                    availability = 5;
                }
                else if (strAgentStatus == a.eg.뻽뽀())
                {
                    availability = 6;
                }
                else if (strAgentStatus == a.eg.뻽뼿())
                {
                    availability = 7;
                }
                else if (strAgentStatus == a.eg.뻽뼲())
                {
                    availability = 8;
                }
                else if (strAgentStatus == a.eg.뻽뼵())
                {
                    availability = 9;
                }
                else if (strAgentStatus == a.eg.뻽뼟())
                {
                    availability = 10;
                }
                else if (strAgentStatus == a.eg.뻽뻦())
                {
                    availability = 11;
                }
                else if (strAgentStatus == a.eg.뻽뻤())
                {
                    availability = 12;
                }
                else if (strAgentStatus == a.eg.뻽뼛())
                {
                    availability = 13;
                }
                else if (strAgentStatus == a.eg.뻽뼣())
                {
                    availability = 14;
                }

            }
            else
            {

                // Second table, used for every device type other than 6 and 14. It gives the same
                // 1 to 14 numbering, in the same order of checks.
                if (strAgentStatus == a.eg.뻽뼗())
                {
                    availability = 1;
                }
                else if (strAgentStatus == a.eg.뻽뼊())
                {
                    availability = 2;
                }
                else if (strAgentStatus == a.eg.뻽뽆())
                {
                    availability = 3;
                }
                else if (strAgentStatus == a.eg.뻽뽎())
                {
                    availability = 4;
                }
                else if (strAgentStatus == a.eg.뻽뻬())
                {
                    availability = 5;
                }
                else if (strAgentStatus == a.eg.뻽뻴())
                {
                    availability = 6;
                }
                else if (strAgentStatus == a.eg.뻽뼹())
                {
                    availability = 7;
                }
                else if (strAgentStatus == a.eg.뻽뼮())
                {
                    availability = 8;
                }
                else if (strAgentStatus == a.eg.뻽뼰())
                {
                    availability = 9;
                }
                else if (strAgentStatus == a.eg.뻽뼧())
                {
                    availability = 10;
                }
                else if (strAgentStatus == a.eg.뻽뻪())
                {
                    availability = 11;
                }
                else if (strAgentStatus == a.eg.뻽뽑())
                {
                    availability = 12;
                }
                else if (strAgentStatus == a.eg.뻽뻨())
                {
                    availability = 13;
                }
                else if (strAgentStatus == a.eg.뻽뻫())
                {
                    availability = 14;
                }

            }

            // The result always lies in the range 1 to 14.
            return availability;
        }

        /// <summary>
        /// This method converts the application activity readiness status to a value
        /// that is interperted by Ives.
        /// </summary>
        /// <param name="strAgentStatus">string</param>
        /// <returns>byte</returns>
        internal byte ConvertApplicationActivityReadinessStatus(string strAgentStatus)
        {
            // An unmatched status gives 2, which is also the code for the second explicit match,
            // so the caller cannot tell an unknown status from that one.
            byte availability = 2;

            // Only the five codes 1, 2, 5, 7 and 10 can come out of this method, besides the
            // default of 2.
            if (strAgentStatus == a.eg.뻽뻯())
            {
                availability = 1;
            }
            else if (strAgentStatus == a.eg.뻽뻣())
            {
                availability = 2;
            }
            else if (strAgentStatus == a.eg.뻽뼫())
            {
                availability = 5;
            }
            else if (strAgentStatus == a.eg.뻽뻼())
            {
                availability = 7;
            }
            else if (strAgentStatus == a.eg.뻽뼝())
            {
                availability = 10;
            }

            return availability;
        }

        /// <summary>
        /// This method initializes the Ives Configuration datagrid view.
        /// </summary>
        internal void MainTalveVoInterfaceForm()
        {
            try
            {
                // The flag is set before any grid work. Because the catch below swallows every
                // exception, it stays true even if a later step fails part way.
                isLoaded = true;

                #region Initialize datagridview Activity Status

                // The row count must be set before Rows[0..2] are indexed. Column 0 must hold
                // TextAndImageCell cells, or the cast throws and the catch skips all the remaining
                // setup without notice.
                stationsGrid.RowCount = 3;

                // The height of 87 is only a starting value; the sizing step further down replaces
                // it with a third of the grid height.
                stationsGrid.Rows[0].Height = 87;
                ((TextAndImageCell)stationsGrid.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)stationsGrid.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.IncomingCall;

                stationsGrid.Rows[1].Height = 87;
                ((TextAndImageCell)stationsGrid.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)stationsGrid.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.OnCall;

                stationsGrid.Rows[2].Height = 87;
                ((TextAndImageCell)stationsGrid.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)stationsGrid.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.Available;
                #endregion Initialize datagridview Activity Status

                #region Initialize datagridview Configuration

                // Seven rows, with the label in column 0 and the value in column 1. Rows 1 and 4
                // get only a label. The other rows' combo box cells are cleared and then refilled
                // from the 뽓 fields, so calling this method again does not duplicate their items.
                settingsGrid.RowCount = 7;

                settingsGrid.Rows[0].Height = 29;
                // The label text is looked up through Localization by key. Each of these lookups
                // follows the same pattern.
                settingsGrid.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[0].Cells[1]).Items.AddRange(뽓뽏);

                settingsGrid.Rows[1].Height = 29;
                settingsGrid.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

                settingsGrid.Rows[2].Height = 29;
                settingsGrid.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[2].Cells[1]).Items.AddRange(뽓뼒);

                settingsGrid.Rows[3].Height = 29;
                settingsGrid.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[3].Cells[1]).Items.AddRange(뽓뼌);

                settingsGrid.Rows[4].Height = 29;
                settingsGrid.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

                settingsGrid.Rows[5].Height = 29;
                settingsGrid.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[5].Cells[1]).Items.AddRange(뽓뽔);

                settingsGrid.Rows[6].Height = 29;
                settingsGrid.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[6].Cells[1]).Items.AddRange(뽓뼩);

                #endregion Initialize datagridview Configuration

                // Setting the index to -1 and then to 0 forces a real change of the selection, so
                // handlers tied to index changes run even when item 0 was already selected. An
                // empty list is skipped, because index 0 would be out of range.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
                {
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }

                // The refresh runs after the device selection above, so it sees the first device
                // as selected.
                RefreshGrid();

                int intIdsActivityHeight;
                // The column ends in the None mode, so it keeps a fixed width of the grid width
                // minus one pixel instead of following its content.
                stationsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                stationsGrid.Columns[0].Width = stationsGrid.Width - 1;
                stationsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // Integer division drops the remainder. For example, a height of 263 gives rows of
                // 87, and the grid is then set to 87 * 3 + 1 = 262, so the three rows fill it
                // exactly.
                intIdsActivityHeight = stationsGrid.Height / 3;
                for (int intRow = 0; intRow < 3; intRow++)
                {
                    stationsGrid.Rows[intRow].Height = intIdsActivityHeight;
                }

                int intIdsActivityHeightTmp;
                
                intIdsActivityHeightTmp = intIdsActivityHeight * 3 + 1;
                stationsGrid.Height = intIdsActivityHeightTmp;

                settingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                settingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // The columns split the width 2:3 using integer division. For example, a width of
                // 503 gives 503 / 5 = 100, so column 0 is 200 and column 1 is 301, and the grid is
                // reset to 200 + 301 + 1 = 502.
                settingsGrid.Columns[0].Width = settingsGrid.Width / 5 * 2;
                settingsGrid.Columns[1].Width = settingsGrid.Width / 5 * 3 + 1;

                settingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGrid.Width = settingsGrid.Columns[0].Width + settingsGrid.Columns[1].Width + 1;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// This method enables the device functions for the activities of the Lorrenex devices
        /// that hold the application.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            // The loop is bounded by iNumberOfLorrenexDevices, and each index is used in all three
            // settings arrays. Those arrays, and aoLorrenexDevices, need at least that many
            // entries. Devices whose activeClients lack the checked entry keep their current
            // settings.
            for (int intConfiguration = 0; intConfiguration < mainConfigureForm.iNumberOfLorrenexDevices; intConfiguration++)
            {
                if (mainConfigureForm.aoLorrenexDevices[intConfiguration].activeClients.Contains(a.eg.뻽뽛()))
                {
                    // Only entry [0] of each device's three settings arrays changes, and all three
                    // get the same localized value.
                    incomingCallSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뼯());
                    availableSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뼯());

                }
            }

            // Before MainTalveVoInterfaceForm has added rows, only the per-device arrays are
            // updated; the grid cell and the configuration forms stay as they are.
            if (settingsGrid.RowCount != 0)
            {
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());

                EnableConfigurationForms();
            }
        }

        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // Unlike EnableDeviceFunctionsForActivities, this loop runs up to
            // MAX_NUM_RADIO_BUTTONS rather than the connected device count. So aoLorrenexDevices
            // and the three settings arrays need that many entries, each with a usable
            // activeClients.
            for (int intConfiguration = 0; intConfiguration < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; intConfiguration++)
            {
                if (mainConfigureForm.aoLorrenexDevices[intConfiguration].activeClients.Contains(a.eg.뻽뽛()))
                {
                    incomingCallSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뼯());
                    availableSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뼯());

                }
            }

            if (settingsGrid.RowCount != 0)
            {
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());

                EnableConfigurationForms();

                // The custom call settings update happens only when the grid has rows and the
                // manage-independently flag is set.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm == true)
                {
                    Update_Custom_Call_Settings();
                }
            }
        }

        /// <summary>
        /// This method enables the configuration forms when the configuration grid holds rows.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            // This variant changes neither the per-device settings arrays nor the row 0 cell; it
            // only enables the forms.
            if (settingsGrid.RowCount != 0)
            {
                EnableConfigurationForms();
            }
        }
        
        /// <summary>
        /// This method disables the device functions for the activities of the Lorrenex devices
        /// that do not hold the application.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            // This is the reverse of the enable loop. Devices that lack the entry get the disabled
            // value in entry [0], and devices that have it keep their values.
            for (int intConfiguration = 0; intConfiguration < mainConfigureForm.iNumberOfLorrenexDevices; intConfiguration++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[intConfiguration].activeClients.Contains(a.eg.뻽뽛()))
                {
                    incomingCallSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    onCallSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    availableSettings[intConfiguration][0] = Localization.GetLocalizedString(a.eg.뻽뼂());

                }
            }

            if (settingsGrid.RowCount != 0)
            {
                // Row 0 is given the disabled label whatever any single device matched, and the
                // configuration forms are then disabled.
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());

                DisableConfigurationForms();
            }
        }

        /// <summary>
        /// This method updates the application status from the current application name
        /// </summary>
        internal void ActivateAppRun()
        {
            try
            {
                // When officeIsRunning is false, the method stops here, so 뽓뼚, 뽓뼉 and 뽓뻢 keep
                // their previous values.
                if (!mainConfigureForm.talveVoIvesInterface.officeIsRunning)
                {
                    DeviceStatusCancelled();
                    return;
                }

                // A null or empty 뽓뻹, or one that equals none of the six values below, leaves all
                // state unchanged. Any exception in this block is swallowed by the catch.
                if (!string.IsNullOrEmpty(뽓뻹))
                {
                    if (뽓뻹.Equals(a.eg.뼆뼍()))
                    {
                        // Each branch moves the current value into 뽓뼚, stores the matched value in
                        // 뽓뼉, and sets 뽓뻢. DeviceStatusChanged fires only on a transition: if 뽓뼉
                        // already held this value, 뽓뼚 equals it after the shift and no call is
                        // made.
                        뽓뼚 = 뽓뼉;
                        뽓뼉 = a.eg.뼆뼍();
                        뽓뻢 = false;
                        if (!뽓뼚.Equals(뽓뼉))
                        {
                            DeviceStatusChanged();
                        }
                    }
                    else if (뽓뻹.Equals(a.eg.뻽뼕()))
                    {
                        뽓뼚 = 뽓뼉;
                        뽓뼉 = a.eg.뻽뼕();
                        뽓뻢 = false;
                        if (!뽓뼚.Equals(뽓뼉))
                        {
                            DeviceStatusChanged();
                        }
                    }
                    else if (뽓뻹.Equals(a.eg.뻽뽈()))
                    {
                        뽓뼚 = 뽓뼉;
                        뽓뼉 = a.eg.뻽뽈();
                        // 뽓뻢 is true for three of the six values (this one and the next two) and
                        // false for the other three. It is updated even when no change callback
                        // fires.
                        뽓뻢 = true;
                        if (!뽓뼚.Equals(뽓뼉))
                        {
                            DeviceStatusChanged();
                        }
                    }
                    else if (뽓뻹.Equals(a.eg.뼆뻧()))
                    {
                        뽓뼚 = 뽓뼉;
                        뽓뼉 = a.eg.뼆뻧();
                        뽓뻢 = true;
                        if (!뽓뼚.Equals(뽓뼉))
                        {
                            DeviceStatusChanged();
                        }
                    }
                    else if (뽓뻹.Equals(a.eg.뼆뽐()))
                    {
                        뽓뼚 = 뽓뼉;
                        뽓뼉 = a.eg.뼆뽐();
                        뽓뻢 = true;
                        if (!뽓뼚.Equals(뽓뼉))
                        {
                            DeviceStatusChanged();
                        }
                    }
                    else if (뽓뻹.Equals(a.eg.뼆뼆()))
                    {
                        뽓뼚 = 뽓뼉;
                        뽓뼉 = a.eg.뼆뼆();
                        뽓뻢 = false;
                        if (!뽓뼚.Equals(뽓뼉))
                        {
                            DeviceStatusChanged();
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// This method disables the lorrenex devices if office is not running
        /// </summary>
        private void DeviceStatusCancelled()
        {
            for (int intConfiguration = 0; intConfiguration < mainConfigureForm.iNumberOfLorrenexDevices; intConfiguration++)
            {
                if (mainConfigureForm.aoLorrenexDevices[intConfiguration].activeClients.Contains(a.eg.뻽뽛()))
                {
                }
            }
        }

        #endregion IvesConfigurationList Class Methods
    }
}
