using System;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class SlackApp
    {
        /// <summary>
        /// Runs when 뽒뼮 changes. It puts the chosen value in row 6 of 뽒뼯 and stores it for light 뽒뼗
        /// under the status in the current row of 뽒뼃. A negative 뽒뼗 stops it before anything is
        /// written.
        /// </summary>
        private void 뼍(object sender, EventArgs args) {
            try
            {
                if (뽒뼗 < 0) return;

                string selectedValue = 뽒뼮.SelectedItem.ToString();

                뽒뼧 = 뽒뼃.CurrentCell;
                뽒뼯.Rows[6].Cells[1].Value = selectedValue;

                // Rows 4 and 5 are forced to fixed values for this option before the copy below,
                // so the stored slots 4 and 5 get the forced text, not what the user had there.
                if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻺()))) {
                    뽒뼯.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                    뽒뼯.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                }

                // Each status row has its own table, indexed by light and then by slot. Slots 4, 5
                // and 6 mirror settings rows 4, 5 and 6. Row 5 (custom) is split again by
                // 뽒뼎.SelectedIndex from 0 to 5. Any other index, including -1, stores nothing but
                // still reaches the device step below.
                if (뽒뼧.RowIndex == 0) {
                    뽒뻨[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뻨[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뻨[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 1) {
                    뽒뻫[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뻫[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뻫[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 2) {
                    뽒뻣[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뻣[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뻣[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 3) {
                    뽒뻼[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뻼[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뻼[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 4) {
                    뽒뼝[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뼝[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뼝[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 0) {
                    뽒뻭[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뻭[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뻭[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 1) {
                    뽒뽟[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뽟[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뽟[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 2) {
                    뽒뽊[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뽊[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뽊[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 3) {
                    뽒뻸[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뻸[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뻸[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 4) {
                    뽒뼕[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뼕[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뼕[뽒뼗][6] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 5) {
                    뽒뽈[뽒뼗][4] = 뽒뼯.Rows[4].Cells[1].Value.ToString();
                    뽒뽈[뽒뼗][5] = 뽒뼯.Rows[5].Cells[1].Value.ToString();
                    뽒뽈[뽒뼗][6] = selectedValue;
                }
                // Devices are only told about the change when 뽒뽅 matches the 뽒뼅 entry for this
                // row. Otherwise the edit is only saved in the tables.
                int rowIndex = 뽒뼃.CurrentRow.Index;
                if (뽒뽅.Equals(뽒뼅[rowIndex])) {
                    if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻳()))) {
                        mainConfigureForm.aoLorrenexDevices[뽒뼗].뽐();
                    }
                    else if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽜()))) {
                        mainConfigureForm.aoLorrenexDevices[뽒뼗].뼤();
                    }
                    else if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뻺()))) {
                        뽒뼯.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        뽒뼯.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        mainConfigureForm.aoLorrenexDevices[뽒뼗].뽐();
                        mainConfigureForm.aoLorrenexDevices[뽒뼗].뼥();
                        mainConfigureForm.aoLorrenexDevices[뽒뼗].뼳();
                    }
                    // Runs after any of the branch calls above, whichever value was chosen.
                    mainConfigureForm.aoLorrenexDevices[뽒뼗].뻾(뽒뽅);
                }
                // 뻵 is only called while mainConfigureForm.뼓뽑 is set.
                if (mainConfigureForm.뼓뽑) {
                    뻵();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs when 뽒뼰 changes. It shows the value in row 7 and stores it in slot 7 only for
        /// custom-status tables, and only when row 5 is current. Entries 0, 1 and 2 all get the
        /// same value, so this setting is shared by the first three lights. Each table must have at
        /// least three entries.
        /// </summary>
        private void 뽘(object sender, EventArgs args) {
            try
            {
                if (뽒뼗 < 0) return;

                string selectedValue = 뽒뼰.SelectedItem.ToString();

                뽒뼧 = 뽒뼃.CurrentCell;
                뽒뼯.Rows[7].Cells[1].Value = selectedValue;

                if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 0) {
                    뽒뻭[0][7] = selectedValue;
                    뽒뻭[1][7] = selectedValue;
                    뽒뻭[2][7] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 1) {
                    뽒뽟[0][7] = selectedValue;
                    뽒뽟[1][7] = selectedValue;
                    뽒뽟[2][7] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 2) {
                    뽒뽊[0][7] = selectedValue;
                    뽒뽊[1][7] = selectedValue;
                    뽒뽊[2][7] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 3) {
                    뽒뻸[0][7] = selectedValue;
                    뽒뻸[1][7] = selectedValue;
                    뽒뻸[2][7] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 4) {
                    뽒뼕[0][7] = selectedValue;
                    뽒뼕[1][7] = selectedValue;
                    뽒뼕[2][7] = selectedValue;
                } else if (뽒뼧.RowIndex == 5 && 뽒뼎.SelectedIndex == 5) {
                    뽒뽈[0][7] = selectedValue;
                    뽒뽈[1][7] = selectedValue;
                    뽒뽈[2][7] = selectedValue;
                }
                if (mainConfigureForm.뼓뽑) {
                    뻵();
                }
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Turns a setting string into a code from 1 to 14. Device types 6 and 14 compare against a
        /// different list than all other types. Strings are compared exactly, with no localisation.
        /// An unmatched value returns 1, which looks the same as the first entry of either list.
        /// </summary>
        internal byte 뼾(byte deviceType, string value) {
            byte result = 1;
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
        /// Turns a setting string into a code. Matches give 1, 2, 5, 7 or 10. Anything else falls
        /// back to 2, which looks the same as a match on the second entry.
        /// </summary>
        internal byte 뻽(string value)
        {
            byte result = 2;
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
        /// Builds both grids: six status rows in 뽒뼃 and eight setting rows in 뽒뼯. Combo cells are
        /// cleared before the lists are added, so calling this again does not repeat items. 뼀뻰 is
        /// set first, before any change events raised here.
        /// </summary>
        internal void 뼾() {
            try
            {
                뼀뻰 = true;
                뽒뼃.RowCount = 6;
                // This height of 58 is replaced by the even split further down. It only matters if
                // something reads it before then.
                뽒뼃.Rows[0].Height = 58;
                ((TextAndImageCell)뽒뼃.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)뽒뼃.Rows[0].Cells[0]).Image = Resources.IncomingCall;
                뽒뼃.Rows[1].Height = 58;
                ((TextAndImageCell)뽒뼃.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽂뼬());
                ((TextAndImageCell)뽒뼃.Rows[1].Cells[0]).Image = Resources.IncomingIM;
                뽒뼃.Rows[2].Height = 58;
                ((TextAndImageCell)뽒뼃.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)뽒뼃.Rows[2].Cells[0]).Image = Resources.OnCall;
                뽒뼃.Rows[3].Height = 58;
                ((TextAndImageCell)뽒뼃.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼕());
                ((TextAndImageCell)뽒뼃.Rows[3].Cells[0]).Image = Resources.Available;
                뽒뼃.Rows[4].Height = 58;
                ((TextAndImageCell)뽒뼃.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)뽒뼃.Rows[4].Cells[0]).Image = Resources.Away;
                뽒뼃.Rows[5].Height = 58;
                ((TextAndImageCell)뽒뼃.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼀뽄());
                ((TextAndImageCell)뽒뼃.Rows[5].Cells[0]).Image = Resources.CustomStatus;

                뽒뼯.RowCount = 8;
                뽒뼯.Rows[0].Height = 29;
                뽒뼯.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)뽒뼯.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뽒뼯.Rows[0].Cells[1]).Items.AddRange(뽒뼴);
                뽒뼯.Rows[1].Height = 29;
                뽒뼯.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
                뽒뼯.Rows[2].Height = 29;
                뽒뼯.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)뽒뼯.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뽒뼯.Rows[2].Cells[1]).Items.AddRange(뽒뼇);
                뽒뼯.Rows[3].Height = 29;
                뽒뼯.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)뽒뼯.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뽒뼯.Rows[3].Cells[1]).Items.AddRange(뽒뼂);
                뽒뼯.Rows[4].Height = 29;
                뽒뼯.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
                뽒뼯.Rows[5].Height = 29;
                뽒뼯.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)뽒뼯.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뽒뼯.Rows[5].Cells[1]).Items.AddRange(뽒뼑);
                뽒뼯.Rows[6].Height = 29;
                뽒뼯.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)뽒뼯.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뽒뼯.Rows[6].Cells[1]).Items.AddRange(뽒뽇);
                뽒뼯.Rows[7].Height = 29;
                뽒뼯.Rows[7].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼦뻿());
                ((DataGridViewComboBoxCell)뽒뼯.Rows[7].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뽒뼯.Rows[7].Cells[1]).Items.AddRange(뽒뽛);

                // Setting -1 and then 0 makes sure a selection change is raised even when index 0
                // was already selected.
                if (mainConfigureForm.뽄뻮.Items.Count > 0) {
                    mainConfigureForm.뽄뻮.SelectedIndex = -1;
                    mainConfigureForm.뽄뻮.SelectedIndex = 0;
                }
                // Runs after the first item is selected above.
                뻶();

                // AllCells sizing is turned on and then off around the width change so the fixed
                // width stays in place. The -1 keeps the column from overflowing the grid.
                뽒뼃.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뽒뼃.Columns[0].Width = 뽒뼃.Width - 1;
                뽒뼃.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Integer division splits the height evenly. Example: height 350 gives rows of 58,
                // and the grid becomes 58*6+1 = 349, cutting off the remainder.
                int rowHeight = 뽒뼃.Height / 6;
                for (int i = 0; i < 6; i++) {
                    뽒뼃.Rows[i].Height = rowHeight;
                }
                int gridHeight = rowHeight * 6 + 1;
                뽒뼃.Height = gridHeight;

                뽒뼯.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뽒뼯.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Splits the width 2:3 using integer steps. Example: width 503 gives 100*2 = 200
                // and 100*3+1 = 301, and the grid becomes 200+301+1 = 502.
                뽒뼯.Columns[0].Width = 뽒뼯.Width / 5 * 2;
                뽒뼯.Columns[1].Width = 뽒뼯.Width / 5 * 3 + 1;
                뽒뼯.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뽒뼯.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뽒뼯.Width = 뽒뼯.Columns[0].Width + 뽒뼯.Columns[1].Width + 1;

                try
                {
                    // Errors from here on are caught on their own, so the grid layout above stays
                    // even if the custom status list fails.
                    mainConfigureForm.뼞뼾.Checked = 뽒뼄;
                    mainConfigureForm.뼞뻨.Checked = 뽒뼁;
                    // StringSplitOptions.None keeps empty pieces. An empty 뽒뽝 gives one empty
                    // entry, which is still added and selected.
                    string[] customStatuses = 뽒뽝.Split(new string[] { a.eg.뼥뻩() }, StringSplitOptions.None);
                    뽒뼎.Items.Clear();
                    if (customStatuses.Length != 0) {
                        for (int i = 0; i < customStatuses.Length; i++) {
                            뽒뼎.Items.Add(Localization.GetLocalizedString(customStatuses[i]));
                        }
                        뽒뼎.SelectedIndex = 0;
                    }
                }
                catch (Exception) { }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// For every light up to 뼳뼳 whose 뼓뻡 contains the marker, slot 0 of every status table is
        /// set to the enabled text. Lights without the marker are left alone.
        /// </summary>
        public void EnableDeviceFunctionsForActivities() {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++) {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯())) {
                    뽒뻨[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻫[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻣[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻼[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뼝[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻭[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽟[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽊[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻸[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뼕[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽈[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // The grid is only changed once its rows exist, that is, after 뼾() has run.
            if (뽒뼯.RowCount != 0) {
                뽒뼯.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                뻿();
            }
        }

        /// <summary>
        /// Same as above, but the loop bound is the static MainConfigureForm.뼳뽃 and not the
        /// instance 뼳뼳. It also calls 뻵 when 뼓뽑 is set.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected() {
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++) {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯())) {
                    뽒뻨[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻫[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻣[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻼[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뼝[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻭[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽟[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽊[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뻸[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뼕[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽈[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (뽒뼯.RowCount != 0) {
                뽒뼯.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                뻿();
                if (mainConfigureForm.뼓뽑) {
                    뻵();
                }
            }
        }

        /// <summary>
        /// Only refreshes the grid with 뻿. No table slots are changed.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice() {
            if (뽒뼯.RowCount != 0) {
                뻿();
            }
        }

        /// <summary>
        /// The reverse of the enable pass: lights without the marker get the disabled text in slot
        /// 0, and the grid is refreshed with 뼜.
        /// </summary>
        public void DisableDeviceFunctionsForActivities() {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++) {
                if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯())) {
                    뽒뻨[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뻫[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뻣[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뻼[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뼝[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뻭[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뽟[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뽊[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뻸[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뼕[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뽈[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (뽒뼯.RowCount != 0) {
                뽒뼯.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                뼜();
            }
        }

        /// <summary>
        /// Calls the one-argument 뼾 overload, then calls 뻶 on each marked light up to 뼳뼳.
        /// </summary>
        private void 뻽() {
            뼾(a.eg.뼍뼉());
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++) {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯())) {
                    mainConfigureForm.aoLorrenexDevices[i].뻶();
                }
            }
        }
    }
}
