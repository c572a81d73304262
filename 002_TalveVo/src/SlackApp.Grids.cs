/*
 * Keeps a set of per-light settings tables, one for each presence status, in step with two grids:
 * statusGrid picks the status row and settingsGrid shows eight setting rows for it. The combo
 * change handlers write the chosen value into a settingsGrid cell and into the table picked by the
 * current status row, the custom status index and selectedDeviceIndex. One handler may also send
 * calls to the light in mainConfigureForm.aoLorrenexDevices. GetOptionCode and GetModeCode turn
 * stored strings into byte codes. InitializeGrids creates the grid rows, and the enable and
 * disable methods only touch the grid once those rows exist.
 */
using System;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class SlackApp
    {
        /// <summary>
        /// Runs when 뽒뼮 changes. It puts the chosen value in row 6 of settingsGrid and stores it for light selectedDeviceIndex
        /// under the status in the current row of statusGrid. A negative selectedDeviceIndex stops it before anything is
        /// written.
        /// </summary>
        private void 뼍(object sender, EventArgs args) {
            // An exception stops the handler wherever it happens and is dropped, so writes made
            // before it stay. For example, the grid cell can already be set while the table is
            // not.
            try
            {
                if (selectedDeviceIndex < 0) return;

                // The item text is used both as the stored value and as the key compared with
                // localized strings below, so matching depends on the current language's text.
                string selectedValue = 뽒뼮.SelectedItem.ToString();

                // selectedStatusCell is a shared field. Refreshing it here means the branches
                // below use the row that is current at the moment of this change, not one saved
                // earlier.
                selectedStatusCell = statusGrid.CurrentCell;
                // Row 6 is written before the tables, so a failure further down still leaves the
                // grid showing the new choice.
                settingsGrid.Rows[6].Cells[1].Value = selectedValue;

                // The reset of rows 4 and 5 has to come before the table writes. The branches copy
                // slots 4 and 5 from the grid, so they store the reset texts and not the values
                // shown before.
                if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻺()))) {
                    settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                    settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                }

                // Each status row has its own table, indexed by light and then by slot. Slots 4, 5
                // and 6 mirror settings rows 4, 5 and 6. Row 5 (custom) is split again by
                // mainConfigureForm.customStatusComboBox.SelectedIndex from 0 to 5. Any other index, including -1, stores nothing but
                // still reaches the device step below.
                if (selectedStatusCell.RowIndex == 0) {
                    // Slots 4 and 5 are read back from the grid cells, not from any combo. A null
                    // cell value would throw at ToString and end the handler at this point.
                    incomingCallSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 1) {
                    incomingIMSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    incomingIMSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    incomingIMSettings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 2) {
                    onCallSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 3) {
                    activeSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    activeSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    activeSettings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 4) {
                    awaySettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 0) {
                    customStatusSettings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    customStatusSettings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    customStatusSettings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 1) {
                    customStatus1Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    customStatus1Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    customStatus1Settings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 2) {
                    customStatus2Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    customStatus2Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    customStatus2Settings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 3) {
                    customStatus3Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    customStatus3Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    customStatus3Settings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 4) {
                    customStatus4Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    customStatus4Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    customStatus4Settings[selectedDeviceIndex][6] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 5) {
                    customStatus5Settings[selectedDeviceIndex][4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    customStatus5Settings[selectedDeviceIndex][5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    customStatus5Settings[selectedDeviceIndex][6] = selectedValue;
                }
                // Devices are only told about the change when presenceStatus matches the 뽒뼅 entry for this
                // row. Otherwise the edit is only saved in the tables.
                int rowIndex = statusGrid.CurrentRow.Index;
                if (presenceStatus.Equals(뽒뼅[rowIndex])) {
                    // The three tests are exclusive. Only the 뻽뻺 match resets grid rows 4 and 5
                    // again and then clears repeat, stops playback and mutes, in that order. A
                    // value that matches none of the three calls nothing here.
                    if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻳()))) {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
                    }
                    else if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽜()))) {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                    }
                    else if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻺()))) {
                        settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                    }
                    // HandlePrimaryClientStatus runs for every selected value once the status
                    // matches, and always after whichever of the three calls above was made.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].HandlePrimaryClientStatus(presenceStatus);
                }
                // SaveSettings is only called while mainConfigureForm.bManageDeviceIndependentlyInPhonesForm is set.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
                    SaveSettings();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs when 뽒뼰 changes. The chosen value goes into settingsGrid row 7. Only for status row
        /// 5 is it also written to slot 7 of the custom table picked by customStatusComboBox, and
        /// there it goes to lights 0, 1 and 2 at once instead of to selectedDeviceIndex alone. Rows
        /// 0 to 4 only update the grid cell. This handler sends nothing to any light, and
        /// SaveSettings runs under the same flag as in 뼍.
        /// </summary>
        private void 뽘(object sender, EventArgs args) {
            try
            {
                // This check returns while no light is selected, even though the writes below
                // never use selectedDeviceIndex.
                if (selectedDeviceIndex < 0) return;

                string selectedValue = 뽒뼰.SelectedItem.ToString();

                selectedStatusCell = statusGrid.CurrentCell;
                // Row 7 of the grid is set for every status row, including rows whose tables are
                // not written below.
                settingsGrid.Rows[7].Cells[1].Value = selectedValue;

                // Example: row 5 with custom index 4 sets customStatus4Settings[0][7], [1][7] and
                // [2][7] to the same value. A custom index outside 0 to 5 writes no table.
                if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 0) {
                    customStatusSettings[0][7] = selectedValue;
                    customStatusSettings[1][7] = selectedValue;
                    customStatusSettings[2][7] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 1) {
                    customStatus1Settings[0][7] = selectedValue;
                    customStatus1Settings[1][7] = selectedValue;
                    customStatus1Settings[2][7] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 2) {
                    customStatus2Settings[0][7] = selectedValue;
                    customStatus2Settings[1][7] = selectedValue;
                    customStatus2Settings[2][7] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 3) {
                    customStatus3Settings[0][7] = selectedValue;
                    customStatus3Settings[1][7] = selectedValue;
                    customStatus3Settings[2][7] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 4) {
                    customStatus4Settings[0][7] = selectedValue;
                    customStatus4Settings[1][7] = selectedValue;
                    customStatus4Settings[2][7] = selectedValue;
                } else if (selectedStatusCell.RowIndex == 5 && mainConfigureForm.customStatusComboBox.SelectedIndex == 5) {
                    customStatus5Settings[0][7] = selectedValue;
                    customStatus5Settings[1][7] = selectedValue;
                    customStatus5Settings[2][7] = selectedValue;
                }
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
                    SaveSettings();
                }
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Maps a stored value to a byte from 1 to 14 by testing it in order against one of two
        /// lists of fourteen strings. deviceType 6 or 14 uses the first list and every other type
        /// uses the second. A value with no match keeps the starting 1, the same code as the first
        /// entry. The comparison uses the a.eg results directly, without
        /// Localization.GetLocalizedString. A null value throws at the first Equals.
        /// </summary>
        internal byte GetOptionCode(byte deviceType, string value) {
            byte result = 1;
            // Example: deviceType 14 with a value equal to a.eg.뻽뽋() returns 5. The same value
            // with deviceType 6 also returns 5, because both types share this list.
            if (deviceType == 6 || deviceType == 14) {
                if (value.Equals(a.eg.뼃())) {
                    result = 1;
                } else if (value.Equals(a.eg.뻽뻩())) {
                    result = 2;
                } else if (value.Equals(a.eg.뻽뼺())) {
                    result = 3;
                } else if (value.Equals(a.eg.뻽뼐())) {
                    result = 4;
                } else if (value.Equals(a.eg.뻽뽋())) {
                    result = 5;
                } else if (value.Equals(a.eg.뻽뽀())) {
                    result = 6;
                } else if (value.Equals(a.eg.뻽뼿())) {
                    result = 7;
                } else if (value.Equals(a.eg.뻽뼲())) {
                    result = 8;
                } else if (value.Equals(a.eg.뻽뼵())) {
                    result = 9;
                } else if (value.Equals(a.eg.뻽뼟())) {
                    result = 10;
                } else if (value.Equals(a.eg.뻽뻦())) {
                    result = 11;
                } else if (value.Equals(a.eg.뻽뻤())) {
                    result = 12;
                } else if (value.Equals(a.eg.뻽뼛())) {
                    result = 13;
                } else if (value.Equals(a.eg.뻽뼣())) {
                    result = 14;
                }
            } else {
                // Every deviceType other than 6 and 14 lands here. The first matching entry
                // decides the code, so entry 10, a.eg.뻽뼧(), gives 10.
                if (value.Equals(a.eg.뻽뼗())) {
                    result = 1;
                } else if (value.Equals(a.eg.뻽뼊())) {
                    result = 2;
                } else if (value.Equals(a.eg.뻽뽆())) {
                    result = 3;
                } else if (value.Equals(a.eg.뻽뽎())) {
                    result = 4;
                } else if (value.Equals(a.eg.뻽뻬())) {
                    result = 5;
                } else if (value.Equals(a.eg.뻽뻴())) {
                    result = 6;
                } else if (value.Equals(a.eg.뻽뼹())) {
                    result = 7;
                } else if (value.Equals(a.eg.뻽뼮())) {
                    result = 8;
                } else if (value.Equals(a.eg.뻽뼰())) {
                    result = 9;
                } else if (value.Equals(a.eg.뻽뼧())) {
                    result = 10;
                } else if (value.Equals(a.eg.뻽뻪())) {
                    result = 11;
                } else if (value.Equals(a.eg.뻽뽑())) {
                    result = 12;
                } else if (value.Equals(a.eg.뻽뻨())) {
                    result = 13;
                } else if (value.Equals(a.eg.뻽뻫())) {
                    result = 14;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a value to one of five codes that are not consecutive: 1, 2, 5, 7 and 10. The
        /// default of 2 equals the code for a.eg.뻽뻣(), so a value with no match cannot be told
        /// apart from that entry. A null value throws at the first Equals.
        /// </summary>
        internal byte GetModeCode(string value)
        {
            byte result = 2;
            // a.eg.뻽뻯() is also the key whose localized text the 뼍 handler writes into settings
            // row 5 on a reset. Here the raw string maps to 1.
            if (value.Equals(a.eg.뻽뻯())) {
                result = 1;
            } else if (value.Equals(a.eg.뻽뻣())) {
                result = 2;
            } else if (value.Equals(a.eg.뻽뼫())) {
                result = 5;
            } else if (value.Equals(a.eg.뻽뻼())) {
                result = 7;
            } else if (value.Equals(a.eg.뻽뼝())) {
                result = 10;
            }
            return result;
        }

        /// <summary>
        /// Builds both grids: six status rows in statusGrid and eight setting rows in settingsGrid. Combo cells are
        /// cleared before the lists are added, so calling this again does not repeat items. 뼀뻰 is
        /// set first, before any change events raised here.
        /// </summary>
        internal void InitializeGrids() {
            try
            {
                // 뼀뻰 stays true after this method returns, because nothing in it clears the flag
                // again.
                뼀뻰 = true;
                // RowCount has to be set before any row is indexed. The row order set here, from 0
                // to 5, is the order the handlers use to pick a table, with row 5 as the custom
                // status row.
                statusGrid.RowCount = 6;
                // The height of 58 is only temporary. Further down, every row is given
                // statusGrid.Height / 6 instead.
                statusGrid.Rows[0].Height = 58;
                ((TextAndImageCell)statusGrid.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)statusGrid.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.IncomingCall;
                statusGrid.Rows[1].Height = 58;
                ((TextAndImageCell)statusGrid.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽂뼬());
                ((TextAndImageCell)statusGrid.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.IncomingIM;
                statusGrid.Rows[2].Height = 58;
                ((TextAndImageCell)statusGrid.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)statusGrid.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.OnCall;
                statusGrid.Rows[3].Height = 58;
                ((TextAndImageCell)statusGrid.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼕());
                ((TextAndImageCell)statusGrid.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.Available;
                statusGrid.Rows[4].Height = 58;
                ((TextAndImageCell)statusGrid.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)statusGrid.Rows[4].Cells[0]).Image = TalveVo.Properties.Resources.Away;
                statusGrid.Rows[5].Height = 58;
                ((TextAndImageCell)statusGrid.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼀뽄());
                ((TextAndImageCell)statusGrid.Rows[5].Cells[0]).Image = TalveVo.Properties.Resources.CustomStatus;

                // Rows 1 and 4 get only a label here, with no list of items. Row 6 takes
                // repeatOptions and row 7 takes 뽒뽛, which are the rows the 뼍 and 뽘 handlers write
                // into.
                settingsGrid.RowCount = 8;
                settingsGrid.Rows[0].Height = 29;
                settingsGrid.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[0].Cells[1]).Items.AddRange(switchOptions);
                settingsGrid.Rows[1].Height = 29;
                settingsGrid.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
                settingsGrid.Rows[2].Height = 29;
                settingsGrid.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[2].Cells[1]).Items.AddRange(speedOptions);
                settingsGrid.Rows[3].Height = 29;
                settingsGrid.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[3].Cells[1]).Items.AddRange(patternOptions);
                settingsGrid.Rows[4].Height = 29;
                settingsGrid.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
                settingsGrid.Rows[5].Height = 29;
                settingsGrid.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[5].Cells[1]).Items.AddRange(volumeOptions);
                settingsGrid.Rows[6].Height = 29;
                settingsGrid.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[6].Cells[1]).Items.AddRange(repeatOptions);
                settingsGrid.Rows[7].Height = 29;
                settingsGrid.Rows[7].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼦뻿());
                ((DataGridViewComboBoxCell)settingsGrid.Rows[7].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)settingsGrid.Rows[7].Cells[1]).Items.AddRange(뽒뽛);

                // Setting -1 and then 0 makes the list register a move to index 0 even when 0 was
                // already selected. An empty list is left as it is.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0) {
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }
                // RefreshGrid runs after the light has been selected, so it sees the selection
                // made just above.
                RefreshGrid();

                statusGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The column first sizes itself to its cells, then its width is fixed at one pixel
                // less than the grid, and auto-size is turned off so the width stays.
                statusGrid.Columns[0].Width = statusGrid.Width - 1;
                statusGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Integer division fits the rows to the grid. For example, a height of 350 gives
                // rowHeight 58, and the grid is then set to 58*6+1 = 349, so no unused strip is
                // left below the last row.
                int rowHeight = statusGrid.Height / 6;
                for (int i = 0; i < 6; i++) {
                    statusGrid.Rows[i].Height = rowHeight;
                }
                int gridHeight = rowHeight * 6 + 1;
                statusGrid.Height = gridHeight;

                settingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                settingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Division happens before multiplication. A width of 500 gives columns of 200 and
                // 301 and a new grid width of 502. A width of 503 gives the same 200, 301 and 502.
                settingsGrid.Columns[0].Width = settingsGrid.Width / 5 * 2;
                settingsGrid.Columns[1].Width = settingsGrid.Width / 5 * 3 + 1;
                settingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGrid.Width = settingsGrid.Columns[0].Width + settingsGrid.Columns[1].Width + 1;

                try
                {
                    // Anything that throws in this inner block is caught here, after the grid
                    // layout above has already been applied.
                    mainConfigureForm.slackDndModeCheckBox.Checked = slackDndMode;
                    mainConfigureForm.slackAlertTillReadCheckBox.Checked = incomingImAlertTillImIsRead;
                    // StringSplitOptions.None keeps empty pieces. An empty customStatusList gives one empty
                    // entry, which is still added and selected.
                    string[] customStatuses = customStatusList.Split(new string[] { a.eg.뼥뻩() }, StringSplitOptions.None);
                    // The list is cleared first, so calling this again replaces the entries
                    // instead of adding to them.
                    mainConfigureForm.customStatusComboBox.Items.Clear();
                    if (customStatuses.Length != 0) {
                        for (int i = 0; i < customStatuses.Length; i++) {
                            // Each piece is shown through Localization.GetLocalizedString, and the
                            // list keeps the split order. The handlers map list index 0 to
                            // customStatusSettings and indexes 1 to 5 to customStatus1Settings
                            // through customStatus5Settings, so a piece at index 6 or higher has
                            // no table there.
                            mainConfigureForm.customStatusComboBox.Items.Add(Localization.GetLocalizedString(customStatuses[i]));
                        }
                        // Selecting index 0 sends custom row edits to customStatusSettings until
                        // another entry is chosen.
                        mainConfigureForm.customStatusComboBox.SelectedIndex = 0;
                    }
                }
                catch (Exception) { }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// For every light up to iNumberOfLorrenexDevices whose activeClients contains the marker, slot 0 of every status table is
        /// set to the enabled text. Lights without the marker are left alone.
        /// </summary>
        public void EnableDeviceFunctionsForActivities() {
            // The loop covers only the first iNumberOfLorrenexDevices lights. aoLorrenexDevices
            // and each table must have at least that many entries.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
                // The marker test uses a.eg.뻽뼯(), while the text stored in slot 0 comes from a
                // different key, a.eg.뼯(). Slot 0 is the value that settings row 0 shows.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯())) {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    incomingIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    activeSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatusSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus1Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus2Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus3Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus4Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus5Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // The grid is only changed once its rows exist, that is, after InitializeGrids() has run.
            if (settingsGrid.RowCount != 0) {
                // Grid row 0 is set to the enabled text whenever the grid has rows, whether or not
                // the light now selected has the marker.
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActionsGrid();
            }
        }

        /// <summary>
        /// Same as above, but the loop bound is the static MainConfigureForm.MAX_NUM_RADIO_BUTTONS and not the
        /// instance iNumberOfLorrenexDevices. It also calls SaveSettings when bManageDeviceIndependentlyInPhonesForm is set.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected() {
            // MAX_NUM_RADIO_BUTTONS can go past the number of connected lights, so
            // aoLorrenexDevices and all eleven tables need at least that many entries, or indexing
            // throws.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯())) {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    incomingIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    activeSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatusSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus1Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus2Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus3Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus4Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    customStatus5Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (settingsGrid.RowCount != 0) {
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActionsGrid();
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
                    // Saving happens only inside the RowCount check. Before InitializeGrids has
                    // run, the table changes above are made but not saved.
                    SaveSettings();
                }
            }
        }

        /// <summary>
        /// Only refreshes the grid with EnableActionsGrid. No table slots are changed.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice() {
            // The same RowCount guard as the other enable and disable methods keeps
            // EnableActionsGrid from running before the rows exist.
            if (settingsGrid.RowCount != 0) {
                EnableActionsGrid();
            }
        }

        /// <summary>
        /// The reverse of the enable pass: lights without the marker get the disabled text in slot
        /// 0, and the grid is refreshed with DisableActionsGrid.
        /// </summary>
        public void DisableDeviceFunctionsForActivities() {
            // The test is the negation of the one in the enable pass. After both passes, for
            // example, lights with the marker hold the enabled text in slot 0 and lights without
            // it hold the disabled text.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯())) {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    incomingIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    activeSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    customStatusSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    customStatus1Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    customStatus2Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    customStatus3Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    customStatus4Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    customStatus5Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (settingsGrid.RowCount != 0) {
                // Row 0 shows the disabled text whenever the grid has rows, even if the light now
                // selected has the marker and kept its enabled slot.
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableActionsGrid();
            }
        }

        /// <summary>
        /// Calls Log, then calls TurnOffLight on each marked light up to iNumberOfLorrenexDevices.
        /// </summary>
        private void PrepareDevices() {
            // Log is called before the loop, so it runs even when no light has the marker or
            // iNumberOfLorrenexDevices is 0.
            Log(a.eg.뼍뼉());
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯())) {
                    // Lights without the marker are not sent TurnOffLight and keep whatever state
                    // they already have.
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }
    }
}
