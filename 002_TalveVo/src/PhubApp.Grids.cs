/*
 * Keeps two grids in step with per-device settings and with the devices themselves. dataGridView1
 * shows four status rows, and the current row picks one of four per-device settings tables:
 * headsetAttachedSettings, incomingCallSettings, onCallSettings and headsetDetachedSettings.
 * dataGridView2 shows seven setting rows whose values are copied into that table. The mode handler
 * stores edits and may send music and volume commands to the selected device, and UpdateStatus
 * maps the status string 뻾뽓 to lightColor and hasPriority. InitializeGrids must run first, because
 * the other methods index grid rows that only exist after it.
 */
using System;
using a;

namespace TalveVo
{
    public partial class PhubApp
    {
        /// <summary>
        /// Copies the mode chosen in cboUnusualRoom into grid row 6 and into the settings table for
        /// the status row selected in dataGridView1. Any exception is caught and discarded, so a
        /// failure part way through leaves the remaining steps undone.
        /// </summary>
        private void ModeComboBox_SelectedIndexChanged(object sender, EventArgs args)
        {
            try {
                // A negative selectedDeviceIndex means no device is selected; returning here keeps
                // -1 from being used as an index into the settings tables.
                if (selectedDeviceIndex < 0) {
                    return;
                }
                string selected = cboUnusualRoom.SelectedItem.ToString();
                // currentCell is a field. Its RowIndex below chooses which of the four tables
                // receives the values.
                currentCell = dataGridView1.CurrentCell;
                dataGridView2.Rows[6].Cells[1].Value = selected;
                // For this option, rows 4 and 5 are overwritten with fixed localized values before
                // they are copied, so the table stores those values rather than the user's earlier
                // ones.
                if (selected.Equals(Localization.GetLocalizedString(eg.뻽뻺()))) {
                    dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뽠());
                    dataGridView2.Rows[5].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뻯());
                }
                // Rows 0 to 3 of dataGridView1 match the table order built in InitializeGrids.
                // Entries 4, 5 and 6 of each inner array mirror rows 4, 5 and 6 of dataGridView2.
                // Any other row index stores nothing.
                if (currentCell.RowIndex == 0) {
                    // If a cell's Value is null, ToString throws a NullReferenceException and the
                    // catch ends the handler, so no device command is sent.
                    headsetAttachedSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    headsetAttachedSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    headsetAttachedSettings[selectedDeviceIndex][6] = selected;
                } else if (currentCell.RowIndex == 1) {
                    incomingCallSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = selected;
                } else if (currentCell.RowIndex == 2) {
                    onCallSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = selected;
                } else if (currentCell.RowIndex == 3) {
                    headsetDetachedSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    headsetDetachedSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    headsetDetachedSettings[selectedDeviceIndex][6] = selected;
                }
                // Device commands go out only when lightColor equals the 뻾뼾 entry for the edited
                // row. Edits to any other row are only stored.
                int rowIndex = dataGridView1.CurrentRow.Index;
                if (lightColor.Equals(뻾뼾[rowIndex])) {
                    // Three localized options are recognised. The first clears music repeat, the
                    // second sets it, and the third resets rows 4 and 5, clears repeat, stops
                    // playback and mutes. Any other option sends no music command but still
                    // reaches SetPhubStatus.
                    if (selected.Equals(Localization.GetLocalizedString(eg.뻽뻳()))) {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
                    } else if (selected.Equals(Localization.GetLocalizedString(eg.뻽뽜()))) {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                    } else if (selected.Equals(Localization.GetLocalizedString(eg.뻽뻺()))) {
                        dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뽠());
                        dataGridView2.Rows[5].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뻯());
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                    } 
                    // Resends the current lightColor to the device after the mode change.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetPhubStatus(lightColor);
                } 
                // Settings are written out only when bManageDeviceIndependentlyInPhonesForm is
                // set; otherwise the change stays in memory.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
                    SaveConfigSettings();
                }
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Maps an option string to a 1-based byte code using one table for models 6 and 14 and
        /// another for all other models. An unmatched string returns 1, the same code as the first
        /// entry. Example: for model 14, a string equal to eg.뻽뼐() returns 4, while for model 7 the
        /// same string is checked only against the second table.
        /// </summary>
        internal byte GetOptionIndex(byte model, string option)
        {
            byte index = 1;
            if (model == 6 || model == 14) {
                if (option == eg.뼃()) {
                    index = 1;
                } else if (option == eg.뻽뻩()) {
                    index = 2;
                } else if (option == eg.뻽뼺()) {
                    index = 3;
                } else if (option == eg.뻽뼐()) {
                    index = 4;
                } else if (option == eg.뻽뽋()) {
                    index = 5;
                } else if (option == eg.뻽뽀()) {
                    index = 6;
                } else if (option == eg.뻽뼿()) {
                    index = 7;
                } else if (option == eg.뻽뼲()) {
                    index = 8;
                } else if (option == eg.뻽뼵()) {
                    index = 9;
                } else if (option == eg.뻽뼟()) {
                    index = 10;
                } else if (option == eg.뻽뻦()) {
                    index = 11;
                } else if (option == eg.뻽뻤()) {
                    index = 12;
                } else if (option == eg.뻽뼛()) {
                    index = 13;
                } else if (option == eg.뻽뼣()) {
                    index = 14;
                }
            } else {
                if (option == eg.뻽뼗()) {
                    index = 1;
                } else if (option == eg.뻽뼊()) {
                    index = 2;
                } else if (option == eg.뻽뽆()) {
                    index = 3;
                } else if (option == eg.뻽뽎()) {
                    index = 4;
                } else if (option == eg.뻽뻬()) {
                    index = 5;
                } else if (option == eg.뻽뻴()) {
                    index = 6;
                } else if (option == eg.뻽뼹()) {
                    index = 7;
                } else if (option == eg.뻽뼮()) {
                    index = 8;
                } else if (option == eg.뻽뼰()) {
                    index = 9;
                } else if (option == eg.뻽뼧()) {
                    index = 10;
                } else if (option == eg.뻽뻪()) {
                    index = 11;
                } else if (option == eg.뻽뽑()) {
                    index = 12;
                } else if (option == eg.뻽뻨()) {
                    index = 13;
                } else if (option == eg.뻽뻫()) {
                    index = 14;
                }
            }
            return index;
        }
        /// <summary>
        /// Maps a level string to a byte code of 1, 2, 5, 7 or 10. Unmatched input returns 2, the
        /// same code as eg.뻽뻣(). eg.뻽뻯() is also the value the mode handler writes into row 5, so
        /// that value maps to 1.
        /// </summary>
        internal byte GetLevelIndex(string level)
        {
            byte index = 2;
            if (level == eg.뻽뻯()) {
                index = 1;
            } else if (level == eg.뻽뻣()) {
                index = 2;
            } else if (level == eg.뻽뼫()) {
                index = 5;
            } else if (level == eg.뻽뻼()) {
                index = 7;
            } else if (level == eg.뻽뼝()) {
                index = 10;
            }
            return index;
        }
        /// <summary>
        /// Builds both grids, then sizes them to their controls. The fixed row heights set here are
        /// replaced later in this method. An exception is swallowed and can leave the grids partly
        /// filled.
        /// </summary>
        internal void InitializeGrids()
        {
            try {
                // The 뻾뽘 flag is set before any row is created.
                뻾뽘 = true;
                // Column 0 must use TextAndImageCell, or the casts below throw and the catch stops
                // the setup.
                dataGridView1.RowCount = 4;
                dataGridView1.Rows[0].Height = 87;
                ((TextAndImageCell)dataGridView1.Rows[0].Cells[0]).Value = eg.뻽뻭() + Localization.GetLocalizedString(eg.뼽뽎());
                ((TextAndImageCell)dataGridView1.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.Available;
                dataGridView1.Rows[1].Height = 87;
                ((TextAndImageCell)dataGridView1.Rows[1].Cells[0]).Value = eg.뻽뻭() + Localization.GetLocalizedString(eg.뻽뽟());
                ((TextAndImageCell)dataGridView1.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.IncomingCall;
                dataGridView1.Rows[2].Height = 87;
                ((TextAndImageCell)dataGridView1.Rows[2].Cells[0]).Value = eg.뻽뻭() + Localization.GetLocalizedString(eg.뻽뽊());
                ((TextAndImageCell)dataGridView1.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.OnCall;
                dataGridView1.Rows[3].Height = 87;
                ((TextAndImageCell)dataGridView1.Rows[3].Cells[0]).Value = eg.뻽뻭() + Localization.GetLocalizedString(eg.뼽뻬());
                ((TextAndImageCell)dataGridView1.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.Offline;
                // Seven setting rows; rows 0, 2, 3, 5 and 6 get combo items, while rows 1 and 4
                // only get labels. These row numbers are the ones the mode handler and the
                // Enable/Disable methods address.
                dataGridView2.RowCount = 7;
                dataGridView2.Rows[0].Height = 29;
                dataGridView2.Rows[0].Cells[0].Value = Localization.GetLocalizedString(eg.뽉());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[0].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[0].Cells[1]).Items.AddRange(m_BlyncYesNo);
                dataGridView2.Rows[1].Height = 29;
                dataGridView2.Rows[1].Cells[0].Value = Localization.GetLocalizedString(eg.뼄());
                dataGridView2.Rows[2].Height = 29;
                dataGridView2.Rows[2].Cells[0].Value = Localization.GetLocalizedString(eg.뻽뼾());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[2].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[2].Cells[1]).Items.AddRange(m_strFlashSpeed);
                dataGridView2.Rows[3].Height = 29;
                dataGridView2.Rows[3].Cells[0].Value = Localization.GetLocalizedString(eg.뻽뼆());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[3].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[3].Cells[1]).Items.AddRange(m_strBrightness);
                dataGridView2.Rows[4].Height = 29;
                dataGridView2.Rows[4].Cells[0].Value = Localization.GetLocalizedString(eg.뻽뻶());
                dataGridView2.Rows[5].Height = 29;
                dataGridView2.Rows[5].Cells[0].Value = Localization.GetLocalizedString(eg.뻽뻧());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[5].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[5].Cells[1]).Items.AddRange(m_strVolume);
                dataGridView2.Rows[6].Height = 29;
                dataGridView2.Rows[6].Cells[0].Value = Localization.GetLocalizedString(eg.뻽뽌());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[6].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)dataGridView2.Rows[6].Cells[1]).Items.AddRange(m_RingModeYesNo);
                // Setting SelectedIndex to -1 and then 0 makes SelectedIndexChanged fire even when
                // item 0 was already selected, so the first device's selection logic runs again.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0) {
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }
                // Selection is refreshed before sizing, once the device list has been reselected.
                RefreshGridSelection();
                // Auto-sizing is turned on, then the width is fixed at the grid width minus 1,
                // then auto-sizing is turned off so the width stays.
                dataGridView1.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                dataGridView1.Columns[0].Width = dataGridView1.Width - 1;
                dataGridView1.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                // Integer division spreads the height over four rows. Example: a height of 350
                // gives rowHeight 87, and the grid then shrinks to 87*4+1 = 349 so no empty band
                // is left below the rows.
                int rowHeight = dataGridView1.Height / 4;
                for (int row = 0; row < 4; row++) {
                    dataGridView1.Rows[row].Height = rowHeight;
                }
                int gridHeight = rowHeight * 4 + 1;
                dataGridView1.Height = gridHeight;
                dataGridView2.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                dataGridView2.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                // Splits the width 2:3 with integer math. Example: a width of 300 gives columns of
                // 120 and 181, and the grid width becomes 120+181+1 = 302.
                dataGridView2.Columns[0].Width = dataGridView2.Width / 5 * 2;
                dataGridView2.Columns[1].Width = dataGridView2.Width / 5 * 3 + 1;
                dataGridView2.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                dataGridView2.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                dataGridView2.Width = dataGridView2.Columns[0].Width + dataGridView2.Columns[1].Width + 1;
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// After the device loop, row 0 of dataGridView2 and the grid's enabled state are updated
        /// only when the grid has rows. Before InitializeGrids the grid has no rows, so only the
        /// tables change.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            // This only changes devices whose activeClients contains the marker, and it sets column 0 of all
            // four status tables alike.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뼠())) {
                    headsetAttachedSettings[i][0] = Localization.GetLocalizedString(eg.뼯());
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(eg.뼯());
                    onCallSettings[i][0] = Localization.GetLocalizedString(eg.뼯());
                    headsetDetachedSettings[i][0] = Localization.GetLocalizedString(eg.뼯());
                }
            }
            if (dataGridView2.RowCount != 0) {
                dataGridView2.Rows[0].Cells[1].Value = Localization.GetLocalizedString(eg.뼯());
                EnableSettingsGrid();
            }
        }
        /// <summary>
        /// Does the same as EnableDeviceFunctionsForActivities, but also saves settings when
        /// bManageDeviceIndependentlyInPhonesForm is set.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // The loop bound here is the static MAX_NUM_RADIO_BUTTONS on MainConfigureForm, not the instance count
            // used by EnableDeviceFunctionsForActivities.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뼠())) {
                    headsetAttachedSettings[i][0] = Localization.GetLocalizedString(eg.뼯());
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(eg.뼯());
                    onCallSettings[i][0] = Localization.GetLocalizedString(eg.뼯());
                    headsetDetachedSettings[i][0] = Localization.GetLocalizedString(eg.뼯());
                }
            }
            if (dataGridView2.RowCount != 0) {
                dataGridView2.Rows[0].Cells[1].Value = Localization.GetLocalizedString(eg.뼯());
                EnableSettingsGrid();
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
                    SaveConfigSettings();
                }
            }
        }
        /// <summary>
        /// Only re-enables the settings grid. No device table entries change.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (dataGridView2.RowCount != 0) {
                EnableSettingsGrid();
            }
        }
        /// <summary>
        /// The inverse of the enable pass: devices whose activeClients lacks the marker get the
        /// eg.뻽뼂() text in column 0 of all four tables, and marked devices are left as they are.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뼠())) {
                    headsetAttachedSettings[i][0] = Localization.GetLocalizedString(eg.뻽뼂());
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(eg.뻽뼂());
                    onCallSettings[i][0] = Localization.GetLocalizedString(eg.뻽뼂());
                    headsetDetachedSettings[i][0] = Localization.GetLocalizedString(eg.뻽뼂());
                }
            }
            if (dataGridView2.RowCount != 0) {
                dataGridView2.Rows[0].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뼂());
                DisableSettingsGrid();
            }
        }
        /// <summary>
        /// Compares 뻾뽓 with five status strings. A match saves the old lightColor in 뻾뻽, sets the
        /// new one, and sets hasPriority, which is true for two statuses and false for three. It
        /// logs and calls UpdateDevices only if the color changed, so repeating a status does
        /// nothing visible. A null, empty or unknown 뻾뽓 changes nothing.
        /// </summary>
        internal void UpdateStatus()
        {
            try {
                if (!string.IsNullOrEmpty(뻾뽓)) {
                    if (뻾뽓.Equals(eg.뻶뻸())) {
                        // 뻾뻽 holds the previous color for the comparison that follows. If
                        // lightColor was null, the Equals call throws after lightColor is already
                        // updated, and UpdateDevices is skipped.
                        뻾뻽 = lightColor;
                        lightColor = eg.뻶뻸();
                        hasPriority = false;
                        if (!뻾뻽.Equals(lightColor)) {
                            this.WriteLog(eg.뼽뻴());
                            UpdateDevices();
                        }
                    } else if (뻾뽓.Equals(eg.뼆뻧())) {
                        뻾뻽 = lightColor;
                        lightColor = eg.뼆뻧();
                        hasPriority = true;
                        if (!뻾뻽.Equals(lightColor)) {
                            this.WriteLog(eg.뼽뼹());
                            UpdateDevices();
                        }
                    } else if (뻾뽓.Equals(eg.뼆뽐())) {
                        뻾뻽 = lightColor;
                        lightColor = eg.뼆뽐();
                        hasPriority = true;
                        if (!뻾뻽.Equals(lightColor)) {
                            this.WriteLog(eg.뼽뼮());
                            UpdateDevices();
                        }
                    } else if (뻾뽓.Equals(eg.뻶뽟())) {
                        뻾뻽 = lightColor;
                        lightColor = eg.뻶뽟();
                        hasPriority = false;
                        if (!뻾뻽.Equals(lightColor)) {
                            this.WriteLog(eg.뼽뼰());
                            UpdateDevices();
                        }
                    } else if (뻾뽓.Equals(eg.뼆뼆())) {
                        뻾뻽 = lightColor;
                        lightColor = eg.뼆뼆();
                        hasPriority = false;
                        if (!뻾뻽.Equals(lightColor)) {
                            this.WriteLog(eg.뼽뼧());
                            UpdateDevices();
                        }
                    }
                }
            } catch (Exception ex) {
                // Exceptions are only printed to the console; the status fields keep whatever was
                // assigned before the throw.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Turns off the light on each marked device, counting up to iNumberOfLorrenexDevices. It
        /// leaves the grids and settings tables unchanged.
        /// </summary>
        private void ResetConnectedDevices()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
                // Only devices whose activeClients contains the marker are reset.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뼠())) {
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }
    }
}
