using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace TalveVo
{
    public partial class PureConnectApp
    {
        // Draw Combobox 
        private void combobox6_DrawItem(object sender, DrawItemEventArgs e)
        {
            // All seven DrawItem handlers share one renderer so every combo box draws its items
            // the same way.
            DrawCenteredComboItem(sender, e);
        }
        private void combobox5_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }
        private void combobox4_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }
        private void combobox3_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }
        private void combobox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }
        private void combobox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }

        /// <summary>
        /// Generic handler for combo boxes that have no numbered handler of their own; it draws
        /// exactly like the numbered ones.
        /// </summary>
        private void Combobox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }

        /// <summary>
        /// Draws each combo box item centred in both directions. The highlighted item gets a fixed
        /// blue fill with the system highlight text colour. The surrounding try/catch drops any
        /// drawing error, so a bad item shows a blank row rather than failing the paint.
        /// </summary>
        private void DrawCenteredComboItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // Only ComboBox senders are drawn; for any other sender nothing is painted, not
                // even the background.
                ComboBox comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    e.DrawBackground();
                    // Index is -1 when the edit area has no item to show. Only the background is
                    // painted then, because Items[-1] would throw.
                    if (e.Index >= 0)
                    {
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;
                        Brush brush = new SolidBrush(comboBox.ForeColor);
                        // A selected item replaces the fore-colour brush with the highlight text
                        // brush, so the text stays readable on the blue fill painted below.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }
                        e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, stringFormat);
                    }
                }

            }
            catch { }
        }
        // Event Handler for comboboxes
        private void combobox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen value of the first setting (grid row 0) for the current presence
            // row and device. It then unlocks or locks setting rows 1 to 6. Any exception is
            // swallowed, so a partial update leaves no error trace.
            try
            {
                // 뻡뼓 is the device index used for every per-device array below. A negative value
                // means no device is chosen, and indexing with it would throw, so nothing is
                // stored.
                if (뻡뼓 < 0) return;
                string accList = 뻡뻾.SelectedItem.ToString();
                뻡뼥 = 뻡뼤.CurrentCell as DataGridViewCell;
                뻡뽐.Rows[0].Cells[1].Value = accList;
                // Each of the ten presence rows (0 to 9) has its own per-device array, and column
                // 0 holds this setting. A current row outside 0 to 9 is shown in the grid but
                // never stored.
                if (뻡뼥.RowIndex == 0) { 뻡뻵[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 1) { 뻡뻿[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 2) { 뻡뼜[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 3) { 뻡뼋[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 4) { 뻡뽄[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 5) { 뻡뼞[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 6) { 뻡뼬[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 7) { 뻡뽒[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 8) { 뻡뼀[뻡뼓][0] = accList; }
                else if (뻡뼥.RowIndex == 9) { 뻡뼭[뻡뼓][0] = accList; }
                // Only the one localized value enables the other settings. Any other choice makes
                // rows 1 to 6 read-only, so their stored values stay as they are.
                if (accList.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    뻡뽐.Rows[1].Cells[1].ReadOnly = false;
                    뻡뽐.Rows[2].Cells[1].ReadOnly = false;
                    뻡뽐.Rows[3].Cells[1].ReadOnly = false;
                    뻡뽐.Rows[4].Cells[1].ReadOnly = false;
                    뻡뽐.Rows[5].Cells[1].ReadOnly = false;
                    뻡뽐.Rows[6].Cells[1].ReadOnly = false;

                    int selectedRowIndex = 뻡뼤.CurrentRow.Index;
                    // The device is only driven when 뻡뽔 equals the value kept for the selected
                    // row. Otherwise the choice is stored but not played on the device.
                    if (뻡뽔.Equals(뻡뼈[selectedRowIndex]))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻡뼓].뻿(뻡뽔);
                    }
                }
                else
                {
                    뻡뽐.Rows[1].Cells[1].ReadOnly = true;
                    뻡뽐.Rows[2].Cells[1].ReadOnly = true;
                    뻡뽐.Rows[3].Cells[1].ReadOnly = true;
                    뻡뽐.Rows[4].Cells[1].ReadOnly = true;
                    뻡뽐.Rows[5].Cells[1].ReadOnly = true;
                    뻡뽐.Rows[6].Cells[1].ReadOnly = true;

                    int selectedRowIndex = 뻡뼤.CurrentRow.Index;
                    if (뻡뽔.Equals(뻡뼈[selectedRowIndex]))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓뼍 = true;
                        mainConfigureForm.aoLorrenexDevices[뻡뼓].뻽();
                        mainConfigureForm.aoLorrenexDevices[뻡뼓].뼥();
                        mainConfigureForm.aoLorrenexDevices[뻡뼓].뼳();
                        mainConfigureForm.aoLorrenexDevices[뻡뼓].뼬();
                    }
                }
                // 뻾 runs only while mainConfigureForm.뼓뼧 is set. It runs last, after the arrays
                // are updated.
                if (mainConfigureForm.뼓뼧) 뻾();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores setting row 1 and derives rows 2 and 3 from it. Rows 2 and 3 are then saved
        /// together with row 1 into the current presence row's array, as columns 1, 2 and 3.
        /// </summary>
        private void combobox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {   
                if (뻡뼓 < 0) return;
                string accstatus = 뻡뻧.SelectedItem.ToString();
                뻡뼥 = 뻡뼤.CurrentCell as DataGridViewCell;
                뻡뽐.Rows[1].Cells[1].Value = accstatus;
                // The timing cell (row 3) only depends on this choice for the device types listed
                // below; other types leave row 3 untouched.
                var cur_dev_type = mainConfigureForm.뼓뼫.aoDevInfo[뻡뼓].byDeviceType;
                switch (cur_dev_type) {
                    case 12:
                    case 4:
                    case 16:
                    case 23:
                    case 24:
                    case 21:
                    case 7:
                    case 13:
                    case 22:
                    case 6:
                    case 14:
                    case 15:
                    case 3:
                    case 5:
                    case 17:
                    case 8:
                    case 9:
                        // Before row 3 is overwritten, its real value is saved into 뻡뼳 so it can
                        // be restored later. The placeholder itself is never saved, so switching
                        // back and forth keeps the last real value.
                        if (!뻡뽐.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            뻡뼳[뻡뼓][뻡뼤.CurrentRow.Index] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                        }
                        // For this one choice, row 3 shows the placeholder. Any other choice
                        // restores the saved value. If only the placeholder was ever saved, it
                        // falls back to a default value instead.
                        if (accstatus.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                        {
                            뻡뽐.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                        }
                        else
                        {
                            if (뻡뼳[뻡뼓][뻡뼤.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                뻡뽐.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                            }
                            else
                            {
                                뻡뽐.Rows[3].Cells[1].Value = 뻡뼳[뻡뼓][뻡뼤.CurrentRow.Index];
                            }
                        }
                        break;
                    default: break;
                }
                // The same choice forces row 2 to a fixed value. Otherwise row 2 is restored from
                // 뻡뻰, which combobox4 fills for each row.
                if (accstatus.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    뻡뽐.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                }
                else
                {
                    뻡뽐.Rows[2].Cells[1].Value = 뻡뻰[뻡뼓][뻡뼤.CurrentRow.Index];
                }
                int selectedRowIndex = 뻡뼤.CurrentRow.Index;
                // The device is updated only for the matching row. Its 뼓뽐 field takes the
                // displayed text of row 1, so it is set after the cell is written above.
                if (뻡뽔.Equals(뻡뼈[selectedRowIndex]))
                {
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓뽐 = 뻡뽐.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼬();
                } 
                // Rows 2 and 3 are read back from the grid after the derivation above, so the
                // stored columns always match what is shown. The row 5 and 6 branches are out of
                // order, but each still maps to its own array.
                if (뻡뼥.RowIndex == 0)
                {
                    뻡뻵[뻡뼓][1] = accstatus;
                    뻡뻵[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뻵[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 1)
                {
                    뻡뻿[뻡뼓][1] = accstatus;
                    뻡뻿[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뻿[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 2)
                {
                    뻡뼜[뻡뼓][1] = accstatus;
                    뻡뼜[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뼜[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 3)
                {
                    뻡뼋[뻡뼓][1] = accstatus;
                    뻡뼋[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뼋[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 4)
                {
                    뻡뽄[뻡뼓][1] = accstatus;
                    뻡뽄[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뽄[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 6)
                {
                    뻡뼬[뻡뼓][1] = accstatus;
                    뻡뼬[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뼬[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 5)
                {
                    뻡뼞[뻡뼓][1] = accstatus;
                    뻡뼞[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뼞[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 7)
                {
                    뻡뽒[뻡뼓][1] = accstatus;
                    뻡뽒[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뽒[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 8)
                {
                    뻡뼀[뻡뼓][1] = accstatus;
                    뻡뼀[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뼀[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 9)
                {
                    뻡뼭[뻡뼓][1] = accstatus;
                    뻡뼭[뻡뼓][3] = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    뻡뼭[뻡뼓][2] = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.뼓뼧) 뻾();
            }
            catch (Exception ex) 
            {
                // Unlike the other handlers, this one writes the error message to the console
                // instead of dropping it silently.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Stores setting row 2 (column 2) and, for the matching row, plays the choice on the
        /// device right away.
        /// </summary>
        private void combobox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (뻡뼓 < 0) return;
                string asList = 뻡뼽.SelectedItem.ToString();
                뻡뼥 = 뻡뼤.CurrentCell as DataGridViewCell;
                뻡뽐.Rows[2].Cells[1].Value = asList;
                // Keeps the per-row value in 뻡뻰 so combobox2 can restore it after the forced value
                // has been shown.
                뻡뻰[뻡뼓][뻡뼤.CurrentRow.Index] = asList;
                if (뻡뼥.RowIndex == 0) { 뻡뻵[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 1) { 뻡뻿[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 2) { 뻡뼜[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 3) { 뻡뼋[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 4) { 뻡뽄[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 5) { 뻡뼞[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 6) { 뻡뼬[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 7) { 뻡뽒[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 8) { 뻡뼀[뻡뼓][2] = asList; }
                else if (뻡뼥.RowIndex == 9) { 뻡뼭[뻡뼓][2] = asList; }
                // Here 뻾 runs before the device calls, unlike the other handlers, which call it
                // last.
                if (mainConfigureForm.뼓뼧) 뻾();
                int selectedRowIndex = 뻡뼤.CurrentRow.Index;
                string temp = 뻡뽐.Rows[2].Cells[1].Value.ToString();
                // 뼓뼓 on the device is set even when the row does not match 뻡뽔.
                mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓뼓 = temp;

                if (뻡뽔.Equals(뻡뼈[selectedRowIndex]))
                {
                    var cur_dev_type = mainConfigureForm.뼓뼫.aoDevInfo[뻡뼓].byDeviceType;
                    switch (cur_dev_type)
                    {
                        case 12:
                        case 4:
                        case 16:
                        case 23:
                        case 24:
                        case 21:
                        case 7:
                        case 13:
                        case 22:
                        case 6:
                        case 14:
                        case 15:
                        case 3:
                        case 5:
                        case 17:
                        case 8:
                        case 9:
                            // The fixed value (the one combobox2 forces) calls 뽘 then 뼬. If 뻡뽔
                            // equals 뻽뼱, the device is left alone. Otherwise the device gets 뼬 and
                            // 뼍, then 뼾 with 1, 2 or 3 for the three named values; any other value
                            // gets no 뼾 call.
                            if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                            {
                                mainConfigureForm.aoLorrenexDevices[뻡뼓].뽘();
                                mainConfigureForm.aoLorrenexDevices[뻡뼓].뼬();
                            }
                            else if (뻡뽔.Equals(a.eg.뻽뼱()))
                            {
                                break;
                            }
                            else
                            {
                                mainConfigureForm.aoLorrenexDevices[뻡뼓].뼬();
                                mainConfigureForm.aoLorrenexDevices[뻡뼓].뼍();
                                if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼾(1);
                                }
                                else if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼾(2);
                                }
                                else if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼾(3);
                                }
                            }
                            break;
                        default: break;
                    }    

                    // Device types 1 and 2 are not in the list above and take a separate path. The
                    // fixed value sets 뼓뼍 and calls 뻽 and 뼬; other values clear 뼓뼍 and call 뼾 with
                    // false.
                    if (cur_dev_type == 1 || cur_dev_type == 2) {
                        if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                        {
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓뼍 = true;
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뻽();
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뼬();
                        }
                        else if (뻡뽔.Equals(a.eg.뻽뼱())) { }
                        else
                        {
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓뼍 = false;
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뼾(false, a.eg.뻽뽇());
                        }
                    }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores setting row 3 (column 3) and also caches it in 뻡뼳. That cached value is what
        /// combobox2 restores after showing the placeholder.
        /// </summary>
        private void combobox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (뻡뼓 < 0) return;
                string timeList = 뻡뻡.SelectedItem.ToString();
                뻡뼥 = 뻡뼤.CurrentCell as DataGridViewCell;
                뻡뽐.Rows[3].Cells[1].Value = timeList;
                뻡뼳[뻡뼓][뻡뼤.CurrentRow.Index] = timeList;

                if (뻡뼥.RowIndex == 0) { 뻡뻵[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 1) { 뻡뻿[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 2) { 뻡뼜[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 3) { 뻡뼋[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 4) { 뻡뽄[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 5) { 뻡뼞[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 6) { 뻡뼬[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 7) { 뻡뽒[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 8) { 뻡뼀[뻡뼓][3] = timeList; }
                else if (뻡뼥.RowIndex == 9) { 뻡뼭[뻡뼓][3] = timeList; }

                if (mainConfigureForm.뼓뼧) 뻾();
                int selectedRowIndex = 뻡뼤.CurrentRow.Index;
                if (뻡뽔.Equals(뻡뼈[selectedRowIndex])) {
                    string temp = 뻡뽐.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓뼳 = temp;

                    // Only two of the row 3 values trigger a device call; the others are stored
                    // without one.
                    if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻡뼓].뼽();
                    }
                    else if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻡뼓].뻡();
                    }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores setting row 4 and keeps rows 5 and 6 consistent with it. The device is played
        /// only when both row 4 and row 5 hold real values.
        /// </summary>
        private void combobox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (뻡뼓 < 0) return;
                var cur_dev_type = mainConfigureForm.뼓뼫.aoDevInfo[뻡뼓].byDeviceType;
                string rowList = 뻡뼍.SelectedItem.ToString();
                뻡뼥 = 뻡뼤.CurrentCell as DataGridViewCell;
                뻡뽐.Rows[4].Cells[1].Value = rowList;

                // This value of row 4 turns the feature off, so rows 5 and 6 are forced to their
                // placeholders. For any other value, placeholders left in rows 5 and 6 are swapped
                // for defaults, so a play never runs with a placeholder time.
                if (rowList.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                {
                    뻡뽐.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    뻡뽐.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                }
                else
                {
                    if (뻡뽐.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        뻡뽐.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                    }
                    if (뻡뽐.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        뻡뽐.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                    }
                }

                if (!rowList.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !뻡뽐.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    // Both values go through their en-US text, so 뼾 and 뻽 see the same input
                    // whatever the UI language is. 뼾 also depends on the device type, so the same
                    // text can map to different condition bytes.
                    byte tempCondition = 뼾(cur_dev_type, Localization.GetEnUsStringFromLocalizedString(rowList));
                    byte tempTime = 뻽(Localization.GetEnUsStringFromLocalizedString(뻡뽐.Rows[5].Cells[1].Value.ToString()));
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뻽(tempCondition);
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓();
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼙();
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼆(tempTime);
                    // Keeps a 300 ms gap between 뼆 and 뼥. This sleep runs on the UI thread, so the
                    // window is frozen for that time on every change.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼥();

                    int selectedRowIndex = 뻡뼤.CurrentRow.Index;
                    if (뻡뽔.Equals(뻡뼈[selectedRowIndex])) {
                        // The follow-up 뼙 and 뼤 calls happen only for the matching row and only
                        // when row 6 holds one particular value.
                        if (뻡뽐.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜()))) {
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뼙();
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뼤();
                        }
                    }
                }
                else
                {
                    // When the feature is off or the time is a placeholder, the device gets 뼥 and
                    // 뼳 instead of a play.
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼥();
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼳();
                }


                // Rows 5 and 6 are read back from the grid because they may have just been
                // replaced above.
                if (뻡뼥.RowIndex == 0)
                {
                    뻡뻵[뻡뼓][4] = rowList;
                    뻡뻵[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뻵[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 1)
                {
                    뻡뻿[뻡뼓][4] = rowList;
                    뻡뻿[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뻿[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 2)
                {
                    뻡뼜[뻡뼓][4] = rowList;
                    뻡뼜[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뼜[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 3)
                {
                    뻡뼋[뻡뼓][4] = rowList;
                    뻡뼋[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뼋[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 4)
                {
                    뻡뽄[뻡뼓][4] = rowList;
                    뻡뽄[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뽄[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 5)
                {
                    뻡뼞[뻡뼓][4] = rowList;
                    뻡뼞[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뼞[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 6)
                {
                    뻡뼬[뻡뼓][4] = rowList;
                    뻡뼬[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뼬[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 7)
                {
                    뻡뽒[뻡뼓][4] = rowList;
                    뻡뽒[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뽒[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 8)
                {
                    뻡뼀[뻡뼓][4] = rowList;
                    뻡뼀[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뼀[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 9)
                {
                    뻡뼭[뻡뼓][4] = rowList;
                    뻡뼭[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
                    뻡뼭[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뼧) 뻾();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirror of combobox5 for setting row 5. Row 4 is read from the grid instead of being
        /// chosen here, and the device is played only when both rows hold real values.
        /// </summary>
        private void combobox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (뻡뼓 < 0) return;
                var cur_dev_type = mainConfigureForm.뼓뼫.aoDevInfo[뻡뼓].byDeviceType;
                string branchList = 뻡뽘.SelectedItem.ToString();
                뻡뼥 = 뻡뼤.CurrentCell as DataGridViewCell;
                뻡뽐.Rows[5].Cells[1].Value = branchList;

                if (!뻡뽐.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !branchList.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    byte tempCondition = 뼾(cur_dev_type, Localization.GetEnUsStringFromLocalizedString(뻡뽐.Rows[4].Cells[1].Value.ToString()));
                    byte tempTime = 뻽(Localization.GetEnUsStringFromLocalizedString(branchList));
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뻽(tempCondition);
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓();
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼙();
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼆(tempTime);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼥();

                    int selectedRowIndex = 뻡뼤.CurrentRow.Index;
                    if (뻡뽔.Equals(뻡뼈[selectedRowIndex])) {
                        if (뻡뽐.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜()))) {
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뼙();
                            mainConfigureForm.aoLorrenexDevices[뻡뼓].뼤();
                        }
                    }
                }
                else
                {
                    // Choosing the placeholder time also turns row 4 off and resets row 6, so the
                    // three cells stay consistent.
                    if (branchList.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        뻡뽐.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        뻡뽐.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼥();
                    mainConfigureForm.aoLorrenexDevices[뻡뼓].뼳();
                }


                if (뻡뼥.RowIndex == 0)
                {
                    뻡뻵[뻡뼓][5] = branchList;
                    뻡뻵[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뻵[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 1)
                {
                    뻡뻿[뻡뼓][5] = branchList;
                    뻡뻿[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뻿[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 2)
                {
                    뻡뼜[뻡뼓][5] = branchList;
                    뻡뼜[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뼜[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 3)
                {
                    뻡뼋[뻡뼓][5] = branchList;
                    뻡뼋[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뼋[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 4)
                {
                    뻡뽄[뻡뼓][5] = branchList;
                    뻡뽄[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뽄[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 5)
                {
                    뻡뼞[뻡뼓][5] = branchList;
                    뻡뼞[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뼞[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 6)
                {
                    뻡뼬[뻡뼓][5] = branchList;
                    뻡뼬[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뼬[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 7)
                {
                    뻡뽒[뻡뼓][5] = branchList;
                    뻡뽒[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뽒[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 8)
                {
                    뻡뼀[뻡뼓][5] = branchList;
                    뻡뼀[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뼀[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻡뼥.RowIndex == 9)
                {
                    뻡뼭[뻡뼓][5] = branchList;
                    뻡뼭[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
                    뻡뼭[뻡뼓][6] = 뻡뽐.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뼧) 뻾();
            }
            catch (Exception) { }
        }
    }
}
