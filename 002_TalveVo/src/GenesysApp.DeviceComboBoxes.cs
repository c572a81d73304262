/*
 * Custom-draws several owner-drawn combo boxes and handles selection changes in the combo boxes
 * that edit one grid row's settings. Each selection handler returns early when IdxComboIP is
 * negative and writes the chosen text into column 1 of a fixed formview2 row. It then copies the
 * text into the strdailabelNN_xkeymode array picked by the row index of formview's current cell, 0
 * to 9; slot k mirrors formview2 row k for k from 0 to 6. When IPsOfDevices at the current row
 * equals strGenesysCurrentUserId, handlers also send commands to the aoLorrenexDevices entry at
 * IdxComboIP. Once blnHasLoadedFinished is set, each handler persists through DatabaseSaveDevice.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class GenesysApp
    {
        /// <summary>
        /// Each of the seven DrawItem handlers in this file forwards to comboDrawItemEvent, so
        /// every combo box wired to them is drawn the same way. WinForms raises DrawItem only for
        /// combo boxes whose drawing mode is owner-drawn.
        /// </summary>
        private void combDev_DrawItem(object sender, DrawItemEventArgs e)
        {
            comboDrawItemEvent(sender, e);
        }
        private void combo_linein_DrawItem(object sender, DrawItemEventArgs e)
        {      
            comboDrawItemEvent(sender, e);
        }
      
        private void gap_00_combo_DrawItem(object sender, DrawItemEventArgs e)
        {   
            comboDrawItemEvent(sender, e);
        }

        private void combo_lineout_DrawItem(object sender, DrawItemEventArgs e)
        {      
            comboDrawItemEvent(sender, e);
        }   

        private void cmbLblMode_DrawItem(object sender, DrawItemEventArgs e)
        {
            comboDrawItemEvent(sender, e);
        }

        private void combo_languages_DrawItem(object sender, DrawItemEventArgs e)
        {
            comboDrawItemEvent(sender, e);
        }

        private void comboCellLabelModes_DrawItem(object sender, DrawItemEventArgs e)
        {
            comboDrawItemEvent(sender, e);
        }

        /// <summary>
        /// Draws one combo box item. The default background goes down first; then, for a real item,
        /// its ToString text is centred horizontally and vertically in e.Bounds with the combo's
        /// font. A selected item gets a light-blue fill over the background and the system
        /// highlight-text colour; other items use the combo's ForeColor. Any exception is
        /// swallowed, so a drawing failure leaves the item partly drawn instead of escaping the
        /// paint event.
        /// </summary>
        private void comboDrawItemEvent(object sender, DrawItemEventArgs e)
        {
            try
            {
                ComboBox combo = sender as ComboBox;
                // A sender that is not a ComboBox gets nothing drawn, not even the background.
                if (combo != null)
                {
                    // The background is painted before the index check, so the empty slot with
                    // index -1 is still cleared.
                    e.DrawBackground();

                    // WinForms passes index -1 when there is no item to draw, for example an empty
                    // selection in the edit area. Indexing Items with it would throw, so only the
                    // background is drawn then.
                    if (e.Index >= 0)
                    {
                        StringFormat sf = new StringFormat();
                        sf.LineAlignment = StringAlignment.Center;
                        sf.Alignment = StringAlignment.Center;

                        // The default text brush follows the combo's ForeColor and is replaced
                        // only for the selected item.
                        Brush brush = new SolidBrush(combo.ForeColor);

                        // State is a flags value that can combine Selected with Focus and other
                        // bits, so the Selected bit is masked out rather than compared directly.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            // Filled after DrawBackground, so this fill replaces the system
                            // highlight behind the text. The brush was switched just above so the
                            // text keeps the highlight-text colour on it.
                            e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(78, 175, 255)), e.Bounds); // Blue
                        }

                        // Items of any type show their ToString text. With Alignment and
                        // LineAlignment both Center, the text sits in the middle of the item
                        // rectangle.
                        e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, brush, e.Bounds, sf);
                    }
                }
            }
            catch
            {
                
            }
        }
    
        /// <summary>
        /// Handles a choice in combo_languages. The text goes to formview2 row 0 and slot 0 of the
        /// current row's array. The handler then decides whether rows 1 to 6 of formview2 column 1
        /// may be edited: the localized "Configure Device" unlocks them and any other choice locks
        /// them. The two branches also send different commands to the device when the row belongs
        /// to the current user.
        /// </summary>
        private void combo_languages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative IdxComboIP leaves nothing to index in the per-device arrays, so the
                // handler returns before changing the grid or any array.
                if (IdxComboIP < 0)
                {
                    return;
                }

                // A null SelectedItem throws here. The catch at the end swallows it, and nothing
                // after this line runs, including the save.
                string deviceMode = combo_languages.SelectedItem.ToString();
                // cell is a shared field that every selection handler here overwrites with
                // formview's current cell before using its RowIndex.
                cell = formview.CurrentCell;
                formview2.Rows[0].Cells[1].Value = deviceMode;

                // RowIndex 0 to 9 selects one of ten arrays. For any other row no array is
                // updated, but the grid change, locking and save below still happen.
                if (cell.RowIndex == 0)
                {
                    strdailabel00_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 1)
                {
                    strdailabel01_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 2)
                {
                    strdailabel02_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 3)
                {
                    strdailabel03_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 4)
                {
                    strdailabel04_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 5)
                {
                    strdailabel05_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 6)
                {
                    strdailabel06_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 7)
                {
                    strdailabel07_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 8)
                {
                    strdailabel08_xkeymode[IdxComboIP][0] = deviceMode;
                }
                else if (cell.RowIndex == 9)
                {
                    strdailabel09_xkeymode[IdxComboIP][0] = deviceMode;
                }

                // The comparison uses localized text, so it only matches when the item text was
                // produced with the current localization.
                if (deviceMode.Equals(Localization.GetLocalizedString("Configure Device")))
                {
                    // Rows 1 to 6 are the cells the other handlers in this file write; unlocking
                    // them lets those settings be edited directly in the grid.
                    formview2.Rows[1].Cells[1].ReadOnly = false;
                    formview2.Rows[2].Cells[1].ReadOnly = false;
                    formview2.Rows[3].Cells[1].ReadOnly = false;
                    formview2.Rows[4].Cells[1].ReadOnly = false;
                    formview2.Rows[5].Cells[1].ReadOnly = false;
                    formview2.Rows[6].Cells[1].ReadOnly = false;

                    // CurrentRow is the row of formview's current cell, so this index equals
                    // cell.RowIndex above.
                    int intCurrIDX = formview.CurrentRow.Index;
                    if (strGenesysCurrentUserId.Equals(IPsOfDevices[intCurrIDX]))
                    {
                        // The user's configuration is loaded only for the device row whose
                        // IPsOfDevices entry matches the current user id.
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].LoadUserConfiguration(strGenesysCurrentUserId);
                    }
                }
                else
                {
                    formview2.Rows[1].Cells[1].ReadOnly = true;
                    formview2.Rows[2].Cells[1].ReadOnly = true;
                    formview2.Rows[3].Cells[1].ReadOnly = true;
                    formview2.Rows[4].Cells[1].ReadOnly = true;
                    formview2.Rows[5].Cells[1].ReadOnly = true;
                    formview2.Rows[6].Cells[1].ReadOnly = true;

                    int intCurrIDX = formview.CurrentRow.Index;
                    if (strGenesysCurrentUserId.Equals(IPsOfDevices[intCurrIDX]))
                    {                   
                        // For the current user's device, any mode other than configure sets the
                        // do-not-disturb flag, then calls Transfer, Conference, Reject and
                        // FetchActiveCallInfo in this order.
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].DoNotDisturbState = true;
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].Transfer();
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].Conference();
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].Reject();
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].FetchActiveCallInfo();
                    }
                }

                // The save is gated on blnHasLoadedFinished, so selection changes raised before
                // loading finishes update memory and the grid but are not written out.
                if (mainConfigureForm.blnHasLoadedFinished)
                {
                    DatabaseSaveDevice();
                }
            }
            catch (Exception ae)
            {}
        }

        /// <summary>
        /// Handles a choice in comboCellLabelModes for formview2 row 1 and adjusts the line-out
        /// (row 2) and line-in (row 3) cells to match. In the localized "Label Mode" the two cells
        /// are forced to the first-line and first-free-line texts; in any other mode they are
        /// restored from strLineOutRouting and strLineInRouting. Example: row 3 shows a line X and
        /// "Label Mode" is picked, so X is saved in strLineInRouting, row 3 becomes "0 - First Free
        /// Line" and row 2 becomes "First Line". Picking another mode later puts X and the saved
        /// line-out value back.
        /// </summary>
        private void cmbLabelMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (IdxComboIP < 0)
                {
                    return;
                }

                string deviceMode = comboCellLabelModes.SelectedItem.ToString();
                cell = formview.CurrentCell;
                formview2.Rows[1].Cells[1].Value = deviceMode;

                // The device type read from aoDevInfo decides whether row 3 is touched at all;
                // types outside the case list below leave row 3 as it is.
                byte intDevType = mainConfigureForm.mainClientObj.aoDevInfo[IdxComboIP].byDeviceType;

                switch (intDevType)
                {
                    case 3:
                    case 15:
                    case 23:
                    case 17:
                    case 12:
                    case 4:
                    case 16:
                    case 24:
                    case 21:
                    case 7:
                    case 13:
                    case 22:
                    case 6:
                    case 14:
                    case 5:
                    case 8:
                    case 9:
                        // Before row 3 is overwritten, a specific line-in choice is remembered per
                        // device and grid row. The first-free-line text is never saved here, so an
                        // earlier specific choice survives a round trip through label mode. A null
                        // row 3 value throws here and ends the handler through the catch.
                        if (!formview2.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("0 - First Free Line")))
                        {
                            strLineInRouting[IdxComboIP][formview.CurrentRow.Index] = formview2.Rows[3].Cells[1].Value.ToString();
                        }
                        // Label mode forces the first-free-line text; otherwise the remembered
                        // value is put back.
                        if (deviceMode.Equals(Localization.GetLocalizedString("Label Mode")))
                        {
                            formview2.Rows[3].Cells[1].Value = Localization.GetLocalizedString("0 - First Free Line");
                        }
                        else
                            if (strLineInRouting[IdxComboIP][formview.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString("0 - First Free Line")))
                            {
                                formview2.Rows[3].Cells[1].Value = Localization.GetLocalizedString("0 - First Free Line");
                            }
                        else
                        {
                            formview2.Rows[3].Cells[1].Value = strLineInRouting[IdxComboIP][formview.CurrentRow.Index];
                        }                    
                        break;
                    default:
                        break;
                }

                if (deviceMode.Equals(Localization.GetLocalizedString("Label Mode")))
                {
                    formview2.Rows[2].Cells[1].Value = Localization.GetLocalizedString("First Line");
                }
                else
                {
                    // strLineOutRouting is filled by combo_line_out_SelectedIndexChanged, so this
                    // restores the last line-out chosen for this device and grid row.
                    formview2.Rows[2].Cells[1].Value = strLineOutRouting[IdxComboIP][formview.CurrentRow.Index];
                }
                int intCurrRow = formview.CurrentRow.Index;
                if (strGenesysCurrentUserId.Equals(IPsOfDevices[intCurrRow]))
                {
                    // Row 1 was set to deviceMode at the start, so SpeeddialIndex receives the
                    // chosen mode text.
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].SpeeddialIndex = formview2.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].FetchActiveCallInfo();
                }

                // Slots 3 and 2 are read back from the grid after the adjustments above, so they
                // hold the final row 3 and row 2 texts.
                if (cell.RowIndex == 0)
                {
                    strdailabel00_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel00_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel00_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();

                }
                else if (cell.RowIndex == 1)
                {
                    strdailabel01_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel01_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel01_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 2)
                {
                    strdailabel02_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel02_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel02_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 3)
                {
                    strdailabel03_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel03_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel03_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 4)
                {
                    strdailabel04_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel04_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel04_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 5)
                {
                    strdailabel05_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel05_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel05_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 6)
                {
                    strdailabel06_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel06_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel06_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 7)
                {
                    strdailabel07_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel07_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel07_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 8)
                {
                    strdailabel08_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel08_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel08_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 9)
                {
                    strdailabel09_xkeymode[IdxComboIP][1] = deviceMode;
                    strdailabel09_xkeymode[IdxComboIP][3] = formview2.Rows[3].Cells[1].Value.ToString();
                    strdailabel09_xkeymode[IdxComboIP][2] = formview2.Rows[2].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.blnHasLoadedFinished)
                {
                    DatabaseSaveDevice();
                }
            }
            catch (Exception @as)
            {
                // Unlike the other handlers here, this one writes the exception message to the
                // console. The remaining steps, including the save, are still skipped.
                Console.WriteLine(@as.Message);
            }
        }

        /// <summary>
        /// Handles a choice in combo_line_out for formview2 row 2. The choice is recorded in
        /// strLineOutRouting, where the label-mode handler later reads it, and stored in slot 2.
        /// The save runs before any device command, so it still happens if a command throws. Device
        /// commands are only sent when the row belongs to the current user, and they depend on the
        /// device type.
        /// </summary>
        private void combo_line_out_SelectedIndexChanged(object sender, EventArgs e)
        {          
            try
            {
                if (IdxComboIP < 0)
                {
                    return;
                }
                string deviceMode = combo_line_out.SelectedItem.ToString();
                cell = formview.CurrentCell;
                formview2.Rows[2].Cells[1].Value = deviceMode;

                // The entry is keyed by IdxComboIP and the grid's current row, the same keys the
                // label-mode handler uses to restore row 2.
                strLineOutRouting[IdxComboIP][formview.CurrentRow.Index] = deviceMode;
                
                if (cell.RowIndex == 0)
                {
                    strdailabel00_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 1)
                {
                    strdailabel01_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 2)
                {
                    strdailabel02_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 3)
                {
                    strdailabel03_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 4)
                {
                    strdailabel04_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 5)
                {
                    strdailabel05_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 6)
                {
                    strdailabel06_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 7)
                {
                    strdailabel07_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 8)
                {
                    strdailabel08_xkeymode[IdxComboIP][2] = deviceMode;
                }
                else if (cell.RowIndex == 9)
                {
                    strdailabel09_xkeymode[IdxComboIP][2] = deviceMode;
                }
                
                if (mainConfigureForm.blnHasLoadedFinished)
                {
                    DatabaseSaveDevice();
                }

                int intCurrentRow = formview.CurrentRow.Index;
                // Row 2 was just set to deviceMode, so lineOut equals the chosen text.
                string lineOut = formview2.Rows[2].Cells[1].Value.ToString();
                // This is set before the user check, so btn_current_line_out follows the choice
                // for every row, not only the current user's.
                mainConfigureForm.aoLorrenexDevices[IdxComboIP].btn_current_line_out = lineOut;

                if (strGenesysCurrentUserId.Equals(IPsOfDevices[intCurrentRow]))
                {
                    byte intDevType = mainConfigureForm.mainClientObj.aoDevInfo[IdxComboIP].byDeviceType;

                    switch (intDevType)
                    {
                        case 3:
                        case 15:
                        case 23:
                        case 17:
                        case 12:
                        case 4:
                        case 16:
                        case 24:
                        case 21:
                        case 7:
                        case 13:
                        case 22:
                        case 6:
                        case 14:
                        case 5:
                        case 8:
                        case 9:
                            // For the listed device types, "First Line" sends FriendlyLocalize
                            // then FetchActiveCallInfo. Any other choice fetches, re-registers and
                            // then, for the three incoming-line choices, sends CallCommand with 1,
                            // 2 or 3. Any other text sends no CallCommand.
                            if (lineOut.Equals(Localization.GetLocalizedString("First Line")))
                            {
                                mainConfigureForm.aoLorrenexDevices[IdxComboIP].FriendlyLocalize();
                                mainConfigureForm.aoLorrenexDevices[IdxComboIP].FetchActiveCallInfo();
                            }
                            else if (!strGenesysCurrentUserId.Equals(""))
                            {
                                mainConfigureForm.aoLorrenexDevices[IdxComboIP].FetchActiveCallInfo();
                                mainConfigureForm.aoLorrenexDevices[IdxComboIP].Reregister();

                                if (lineOut.Equals(Localization.GetLocalizedString("First Incoming Line")))
                                {
                                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].CallCommand((byte)1);
                                }
                                else if (lineOut.Equals(Localization.GetLocalizedString("Previous Incoming Line")))
                                {
                                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].CallCommand((byte)2);
                                }
                                else if (lineOut.Equals(Localization.GetLocalizedString("Next Incoming Line")))
                                {
                                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].CallCommand((byte)3);
                                }
                            }
                            break;
                        default:
                            // Device types 1 and 2 fall into default and are handled here; every
                            // other unlisted type gets no command. "First Line" turns
                            // do-not-disturb on and sends Transfer and FetchActiveCallInfo. Any
                            // other choice turns it off through SetDoNotDisturbState.
                            if (intDevType == 1 || intDevType == 2)
                            {
                                if (lineOut.Equals(Localization.GetLocalizedString("First Line")))
                                {
                                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].DoNotDisturbState = true;
                                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].Transfer();
                                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].FetchActiveCallInfo();
                                }
                                else if (!strGenesysCurrentUserId.Equals(""))
                                {
                                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].DoNotDisturbState = false;
                                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].SetDoNotDisturbState(false, "Short Line");
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles a choice in combo_line_in for formview2 row 3. The choice is stored in slot 3
        /// and the save runs before any device call. For the current user's row, the
        /// first-free-line text triggers ResetLIFF and the last-used-line text triggers LIFUAction;
        /// any other text only updates the device's CurrentLineIN.
        /// </summary>
        private void combo_line_in_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (IdxComboIP < 0)
                {
                    return;
                }

                string deviceMode = combo_line_in.SelectedItem.ToString();
                cell = formview.CurrentCell;
                formview2.Rows[3].Cells[1].Value = deviceMode;

                // This write happens for every line-in text, including the first-free-line text
                // that the label-mode handler declines to store.
                strLineInRouting[IdxComboIP][formview.CurrentRow.Index] = deviceMode;

                if (cell.RowIndex == 0)
                {
                    strdailabel00_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 1)
                {
                    strdailabel01_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 2)
                {
                    strdailabel02_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 3)
                {
                    strdailabel03_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 4)
                {
                    strdailabel04_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 5)
                {
                    strdailabel05_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 6)
                {
                    strdailabel06_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 7)
                {
                    strdailabel07_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 8)
                {
                    strdailabel08_xkeymode[IdxComboIP][3] = deviceMode;
                }
                else if (cell.RowIndex == 9)
                {
                    strdailabel09_xkeymode[IdxComboIP][3] = deviceMode;
                }

                if (mainConfigureForm.blnHasLoadedFinished)
                {
                    DatabaseSaveDevice();
                }

                int intCurrentRow = formview.CurrentRow.Index;
                if (strGenesysCurrentUserId.Equals(IPsOfDevices[intCurrentRow]))
                {
                    string lineIn = formview2.Rows[3].Cells[1].Value.ToString();
                    // CurrentLineIN is assigned only on the current user's row, unlike
                    // btn_current_line_out in the line-out handler, which is set for every row.
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].CurrentLineIN = lineIn;
                    if (lineIn.Equals(Localization.GetLocalizedString("0 - First Free Line")))
                    {
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].ResetLIFF();
                    }
                    else if (lineIn.Equals(Localization.GetLocalizedString("0 - Last Used Line")))
                    {
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].LIFUAction();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a choice in combo_dev_types for formview2 row 4, which together with row 5
        /// drives the device light. Rows 5 and 6 are aligned with the choice. The light is
        /// programmed only when both row 4 and row 5 differ from the localized lookup of the empty
        /// key; otherwise the device only gets Conference and Reject.
        /// </summary>
        private void combo_dev_types_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (IdxComboIP < 0)
                {
                    return;
                }

                byte intDevType = mainConfigureForm.mainClientObj.aoDevInfo[IdxComboIP].byDeviceType;
                string lightMode = combo_dev_types.SelectedItem.ToString();
                cell = formview.CurrentCell;
                formview2.Rows[4].Cells[1].Value = lightMode;

                // Choosing the entry equal to the empty-key lookup also sets rows 5 and 6 to that
                // value, so mode, colour and row 6 are reset together.
                if (lightMode.Equals(Localization.GetLocalizedString("")))
                {
                    formview2.Rows[5].Cells[1].Value = Localization.GetLocalizedString("");
                    formview2.Rows[6].Cells[1].Value = Localization.GetLocalizedString("");
                }
                else
                {
                    if (formview2.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("")))
                    {
                        formview2.Rows[5].Cells[1].Value = Localization.GetLocalizedString("");
                    }
                    if (formview2.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("")))
                    {
                        formview2.Rows[6].Cells[1].Value = Localization.GetLocalizedString("");
                    }
                }

                if (!lightMode.Equals(Localization.GetLocalizedString("")) && !formview2.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("")))
                {
                    // Both texts are turned back into their en-US form before mapping, so the mode
                    // and colour codes do not depend on the UI language. The mode code also
                    // depends on the device type.
                    byte modeCode = GetLightModeCode(intDevType, Localization.GetEnUsStringFromLocalizedString(lightMode));
                    byte colorCode = GetLightColorCode(Localization.GetEnUsStringFromLocalizedString(formview2.Rows[5].Cells[1].Value.ToString()));
                    // The calls go in a fixed sequence: the mode is set and applied, the light is
                    // reset, the colour is set, and then, after a 300 ms pause on the calling
                    // thread, Conference is sent.
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].SetLightMode(modeCode);
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].UpdateLightMode();
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].ResetLight();
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].SetLightColor(colorCode);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].Conference();

                    int intCurrentRow = formview.CurrentRow.Index;
                    // Only on the current user's row, and only when row 6 equals the empty-key
                    // lookup, is the light reset again and ApplyFlash sent.
                    if (strGenesysCurrentUserId.Equals(IPsOfDevices[intCurrentRow]) && formview2.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("")))
                    {
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].ResetLight();
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].ApplyFlash();
                    }
                }
                else
                {
                    // With either mode or colour unset, the device gets Conference and Reject
                    // instead of a new light setting.
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].Conference();
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].Reject();
                }

                // Rows 5 and 6 are read after the updates above, so the arrays get the same texts
                // the grid now shows.
                if (cell.RowIndex == 0)
                {
                    strdailabel00_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel00_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel00_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 1)
                {
                    strdailabel01_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel01_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel01_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 2)
                {
                    strdailabel02_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel02_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel02_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 3)
                {
                    strdailabel03_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel03_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel03_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 4)
                {
                    strdailabel04_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel04_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel04_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 5)
                {
                    strdailabel05_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel05_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel05_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 6)
                {
                    strdailabel06_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel06_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel06_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 7)
                {
                    strdailabel07_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel07_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel07_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 8)
                {
                    strdailabel08_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel08_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel08_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 9)
                {
                    strdailabel09_xkeymode[IdxComboIP][4] = lightMode;
                    strdailabel09_xkeymode[IdxComboIP][5] = formview2.Rows[5].Cells[1].Value.ToString();
                    strdailabel09_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }

                // The light calls run before the array writes, so if one of them throws, neither
                // the arrays nor the database are updated.
                if (mainConfigureForm.blnHasLoadedFinished)
                {
                    DatabaseSaveDevice();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a choice in gap_00_combo for formview2 row 5, the light colour. It uses the same
        /// light sequence as combo_dev_types, but reads the mode from row 4. Choosing the colour
        /// equal to the empty-key lookup resets rows 4 and 6 to that value and sends Conference and
        /// Reject. A mode equal to that value also sends them, but leaves the grid unchanged.
        /// </summary>
        private void gap_00_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (IdxComboIP < 0)
                {
                    return;
                }

                byte intDevType = mainConfigureForm.mainClientObj.aoDevInfo[IdxComboIP].byDeviceType;
                string lightColor = gap_00_combo.SelectedItem.ToString();
                cell = formview.CurrentCell;
                formview2.Rows[5].Cells[1].Value = lightColor;

                // Row 4 is read here, so the colour reaches the device only when a mode other than
                // the empty-key value is already set.
                if (!formview2.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("")) && !lightColor.Equals(Localization.GetLocalizedString("")))
                {
                    byte modeCode = GetLightModeCode(intDevType, Localization.GetEnUsStringFromLocalizedString(formview2.Rows[4].Cells[1].Value.ToString()));
                    byte colorCode = GetLightColorCode(Localization.GetEnUsStringFromLocalizedString(lightColor));
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].SetLightMode(modeCode);
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].UpdateLightMode();
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].ResetLight();
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].SetLightColor(colorCode);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].Conference();

                    int intCurrentRow = formview.CurrentRow.Index;
                    if (strGenesysCurrentUserId.Equals(IPsOfDevices[intCurrentRow]) && formview2.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("")))
                    {
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].ResetLight();
                        mainConfigureForm.aoLorrenexDevices[IdxComboIP].ApplyFlash();
                    }
                }
                else
                {
                    if (lightColor.Equals(Localization.GetLocalizedString("")))
                    {
                        formview2.Rows[4].Cells[1].Value = Localization.GetLocalizedString("");
                        formview2.Rows[6].Cells[1].Value = Localization.GetLocalizedString("");
                    }
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].Conference();
                    mainConfigureForm.aoLorrenexDevices[IdxComboIP].Reject();
                }

                // Slot 5 gets the chosen colour. Slots 4 and 6 are read from the grid, so they
                // pick up any reset made in the else branch.
                if (cell.RowIndex == 0)
                {
                    strdailabel00_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel00_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel00_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 1)
                {
                    strdailabel01_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel01_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel01_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 2)
                {
                    strdailabel02_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel02_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel02_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 3)
                {
                    strdailabel03_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel03_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel03_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 4)
                {
                    strdailabel04_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel04_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel04_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 5)
                {
                    strdailabel05_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel05_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel05_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 6)
                {
                    strdailabel06_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel06_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel06_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 7)
                {
                    strdailabel07_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel07_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel07_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 8)
                {
                    strdailabel08_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel08_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel08_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }
                else if (cell.RowIndex == 9)
                {
                    strdailabel09_xkeymode[IdxComboIP][5] = lightColor;
                    strdailabel09_xkeymode[IdxComboIP][4] = formview2.Rows[4].Cells[1].Value.ToString();
                    strdailabel09_xkeymode[IdxComboIP][6] = formview2.Rows[6].Cells[1].Value.ToString();
                }

                // The save comes after the device calls; a device call that throws skips both the
                // array writes and the save.
                if (mainConfigureForm.blnHasLoadedFinished)
                {
                    DatabaseSaveDevice();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
