/*
 * Handles the editing side of a seven-row grid, 뼑, whose value cells sit in column 1, alongside a
 * second grid, 뼢, whose current row picks which set of stored values is being edited. When a
 * combo-box editor opens in 뼑, InfoDGV_DropDownEvent keeps a reference to it in a per-row field,
 * switches it to owner drawing and attaches a draw handler and a selection handler.
 * DataGridView1_CurrentCellDirtyStateChanged detaches the same pair again for the row of 뼑's
 * current cell. Every draw handler forwards to ComboCallListBox_DrawItem, while
 * ComboCallListBox_InputSelChanged and ComboCallListBox_SelectedIndexChanged write the chosen text
 * back into 뼑 and into jagged arrays indexed by 뻤, returning early while 뻤 is negative. The shared
 * field 뻴 holds whichever current cell the last handler read, from 뼑 or from 뼢.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace TalveVo
{
    public partial class BriaApp
    {
        /// <summary>
        /// Sets the prompt and note labels on mainConfigureForm from two row positions. The current
        /// row of 뼑 picks the prompt, and the current row of 뼢 picks which family of note texts
        /// applies. For a given 뼑 row the prompt is the same whichever 뼢 row is current; only
        /// NoteLbl depends on both. Example: 뼢 row 2 with 뼑 row 3 gives the
        /// Input_Lamp_Brightness_Prompt1 prompt and the MultiLampOut_Brightness_Prompt1_Note note.
        /// A row outside 0 to 6 in either grid leaves both labels as they were. A DrawItemEventArgs
        /// overload with the same name appears further down.
        /// </summary>
        private void InfoDGV_ComboListBoxSelChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Neither sender nor e is read; both indices come from the grids' current cells at the
            // moment the event fires.
            int infoRow = 뼑.CurrentCell.RowIndex;
            int btnRow = 뼢.CurrentCell.RowIndex;

            // The outer chain tests 뼢's row and each inner chain tests 뼑's row, both 0 to 6,
            // giving 49 label pairs. The inner blocks differ only in the prefix of the note key:
            // Input, LampOut, MultiLampOut, ClearExtension, ControlOneLorrenex,
            // ControlMultiLorrenex and ControlSound for 뼢 rows 0 to 6.
            if (btnRow == 0)
            {
                if (infoRow == 0)
                {
                    // 뼑 rows 0 to 6 stand for function, lamp, color, brightness, blink, schedule
                    // and announcement in the key names, and the note key adds _Note to the
                    // matching prompt key.
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Function_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.Input_Function_Prompt1_Note);
                }
                else if (infoRow == 1)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Prompt1_Note);
                }
                else if (infoRow == 2)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Color_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Color_Prompt1_Note);
                }
                else if (infoRow == 3)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Brightness_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Brightness_Prompt1_Note);
                }
                else if (infoRow == 4)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Blink_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.Input_Blink_Prompt1_Note);
                }
                else if (infoRow == 5)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Schedule_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.Input_Schedule_Prompt1_Note);
                }
                else if (infoRow == 6)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Announcement_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.Input_Announcement_Prompt1_Note);
                }
            }
            else if (btnRow == 1)
            {
                // From here on, InfoLbl reuses the Input_* prompt keys from the block above, while
                // NoteLbl switches to the LampOut_* notes for the same seven fields.
                if (infoRow == 0)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Function_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.LampOut_Function_Prompt1_Note);
                }
                else if (infoRow == 1)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.LampOut_Lamp_Prompt1_Note);
                }
                else if (infoRow == 2)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Color_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.LampOut_Color_Prompt1_Note);
                }
                else if (infoRow == 3)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Brightness_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.LampOut_Brightness_Prompt1_Note);
                }
                else if (infoRow == 4)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Blink_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.LampOut_Blink_Prompt1_Note);
                }
                else if (infoRow == 5)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Schedule_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.LampOut_Schedule_Prompt1_Note);
                }
                else if (infoRow == 6)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Announcement_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.LampOut_Announcement_Prompt1_Note);
                }
            }
            else if (btnRow == 2)
            {
                if (infoRow == 0)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Function_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.MultiLampOut_Function_Prompt1_Note);
                }
                else if (infoRow == 1)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.MultiLampOut_Lamp_Prompt1_Note);
                }
                else if (infoRow == 2)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Color_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.MultiLampOut_Color_Prompt1_Note);
                }
                else if (infoRow == 3)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Brightness_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.MultiLampOut_Brightness_Prompt1_Note);
                }
                else if (infoRow == 4)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Blink_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.MultiLampOut_Blink_Prompt1_Note);
                }
                else if (infoRow == 5)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Schedule_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.MultiLampOut_Schedule_Prompt1_Note);
                }
                else if (infoRow == 6)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Announcement_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.MultiLampOut_Announcement_Prompt1_Note);
                }
            }
            else if (btnRow == 3)
            {
                if (infoRow == 0)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Function_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ClearExtension_Function_Prompt1_Note);
                }
                else if (infoRow == 1)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ClearExtension_Lamp_Prompt1_Note);
                }
                else if (infoRow == 2)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Color_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ClearExtension_Color_Prompt1_Note);
                }
                else if (infoRow == 3)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Brightness_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ClearExtension_Brightness_Prompt1_Note);
                }
                else if (infoRow == 4)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Blink_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ClearExtension_Blink_Prompt1_Note);
                }
                else if (infoRow == 5)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Schedule_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ClearExtension_Schedule_Prompt1_Note);
                }
                else if (infoRow == 6)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Announcement_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ClearExtension_Announcement_Prompt1_Note);
                }
            }
            else if (btnRow == 4)
            {
                if (infoRow == 0)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Function_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlOneLorrenex_Function_Prompt1_Note);
                }
                else if (infoRow == 1)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlOneLorrenex_Lamp_Prompt1_Note);
                }
                else if (infoRow == 2)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Color_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlOneLorrenex_Color_Prompt1_Note);
                }
                else if (infoRow == 3)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Brightness_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlOneLorrenex_Brightness_Prompt1_Note);
                }
                else if (infoRow == 4)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Blink_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlOneLorrenex_Blink_Prompt1_Note);
                }
                else if (infoRow == 5)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Schedule_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlOneLorrenex_Schedule_Prompt1_Note);
                }
                else if (infoRow == 6)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Announcement_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlOneLorrenex_Announcement_Prompt1_Note);
                }
            }
            else if (btnRow == 5)
            {
                if (infoRow == 0)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Function_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlMultiLorrenex_Function_Prompt1_Note);
                }
                else if (infoRow == 1)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlMultiLorrenex_Lamp_Prompt1_Note);
                }
                else if (infoRow == 2)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Color_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlMultiLorrenex_Color_Prompt1_Note);
                }
                else if (infoRow == 3)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Brightness_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlMultiLorrenex_Brightness_Prompt1_Note);
                }
                else if (infoRow == 4)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Blink_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlMultiLorrenex_Blink_Prompt1_Note);
                }
                else if (infoRow == 5)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Schedule_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlMultiLorrenex_Schedule_Prompt1_Note);
                }
                else if (infoRow == 6)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Announcement_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlMultiLorrenex_Announcement_Prompt1_Note);
                }
            }
            else if (btnRow == 6)
            {
                if (infoRow == 0)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Function_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlSound_Function_Prompt1_Note);
                }
                else if (infoRow == 1)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlSound_Lamp_Prompt1_Note);
                }
                else if (infoRow == 2)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Color_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlSound_Color_Prompt1_Note);
                }
                else if (infoRow == 3)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Lamp_Brightness_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlSound_Brightness_Prompt1_Note);
                }
                else if (infoRow == 4)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Blink_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlSound_Blink_Prompt1_Note);
                }
                else if (infoRow == 5)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Schedule_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlSound_Schedule_Prompt1_Note);
                }
                else if (infoRow == 6)
                {
                    mainConfigureForm.InfoLbl.Text = Localization.GetLocalizedString(LocString.Input_Announcement_Prompt1);
                    mainConfigureForm.NoteLbl.Text = Localization.GetLocalizedString(LocString.ControlSound_Announcement_Prompt1_Note);
                }
            }
        }

        /// <summary>
        /// Detaches the draw and selection handlers that InfoDGV_DropDownEvent attached to the
        /// combo-box editor for the row of 뼑's current cell, then returns that editor to normal
        /// drawing. Each -= here mirrors a += there. Removing a delegate built from the same method
        /// and target undoes one earlier addition, and does nothing if none is attached. The rows
        /// are tested in the order 0, 1, 3, 2, 4, 5, 6, which does not change the result because
        /// the branches are exclusive. The signature's args are not read.
        /// </summary>
        private void DataGridView1_CurrentCellDirtyStateChanged(Object e, DataGridViewCellEventArgs args)
        {
            try
            {
                // 뻴 is shared with the other handlers. It is overwritten here with 뼑's current
                // cell, and they see this cell until one of them assigns it again.
                뻴 = 뼑.CurrentCell;
                if (뻴.RowIndex == 0)
                {
                    // The field stays null until InfoDGV_DropDownEvent has stored a row-0 editor,
                    // so before that this branch does nothing.
                    if (뼛 != null)
                    {
                        뼛.SelectedIndexChanged -= new EventHandler(ComboCallListBox_InputSelChanged);
                        뼛.DrawItem -= new DrawItemEventHandler(ComboCallListBox_InputDrawItem);
                        // Back in DrawMode.Normal, the combo box paints its own items again and
                        // raises no DrawItem events.
                        뼛.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻴.RowIndex == 1)
                {
                    if (뼣 != null)
                    {
                        뼣.SelectedIndexChanged -= new EventHandler(ComboCallListBox_SelectedIndexChanged);
                        // InfoDGV_ComboListBoxSelChanged has two overloads. The
                        // DrawItemEventHandler delegate type selects the one taking
                        // DrawItemEventArgs, which is the same method attached for row 1 in
                        // InfoDGV_DropDownEvent.
                        뼣.DrawItem -= new DrawItemEventHandler(InfoDGV_ComboListBoxSelChanged);
                        뼣.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻴.RowIndex == 3)
                {
                    if (뼗 != null)
                    {
                        // Rows 3, 2, 4, 5 and 6 detach 뽓, 뼆, 뻶, 뻾 and 뻧 as selection handlers,
                        // matching what InfoDGV_DropDownEvent attached for those rows.
                        뼗.SelectedIndexChanged -= new EventHandler(뽓);
                        뼗.DrawItem -= new DrawItemEventHandler(ComboSubBtnInLamp_SelChanged);
                        뼗.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻴.RowIndex == 2)
                {
                    if (뼊 != null)
                    {
                        뼊.SelectedIndexChanged -= new EventHandler(뼆);
                        뼊.DrawItem -= new DrawItemEventHandler(ComboSubBtnInColor_SelChanged);
                        뼊.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻴.RowIndex == 4)
                {
                    if (뽆 != null)
                    {
                        뽆.SelectedIndexChanged -= new EventHandler(뻶);
                        뽆.DrawItem -= new DrawItemEventHandler(ComboSubBtnInBrightness_SelChanged);
                        뽆.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻴.RowIndex == 5)
                {
                    if (뽎 != null)
                    {
                        뽎.SelectedIndexChanged -= new EventHandler(뻾);
                        뽎.DrawItem -= new DrawItemEventHandler(ComboSubBtnInBlink_SelChanged);
                        뽎.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻴.RowIndex == 6)
                {
                    if (뻬 != null)
                    {
                        뻬.SelectedIndexChanged -= new EventHandler(뻧);
                        뻬.DrawItem -= new DrawItemEventHandler(ComboSubBtnOutLamp_SelChanged);
                        뻬.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The body is empty. Attached to a DataGridView's DataError event, a handler's presence
        /// alone stops the grid from showing its default error dialog, so the error is dropped
        /// here.
        /// </summary>
        private void InfoDGV_DataErrorEvent(Object e, DataGridViewDataErrorEventArgs args)
        {
        }

        /// <summary>
        /// Runs when 뼑 shows an editing control. For the row of 뼑's current cell, it stores the
        /// combo box in that row's field, sets it to OwnerDrawFixed, and attaches that row's draw
        /// and selection handlers. Row 3 first rebuilds its lamp-type items. A control that is not
        /// a ComboBox is left alone, and any exception is swallowed by the empty catch.
        /// </summary>
        private void InfoDGV_DropDownEvent(Object e, DataGridViewEditingControlShowingEventArgs args)
        {
            try
            {
                // With 뻤 negative, indexing such as 뼹[뻤] further down would be out of range, so
                // the method returns before touching the editor or 뻴.
                if(뻤 < 0)
                {
                    return;
                }
                // The seven rows map one to one onto the fields 뼛, 뼣, 뼊, 뼗, 뽆, 뽎 and 뻬 for rows 0
                // to 6. DataGridView1_CurrentCellDirtyStateChanged uses the same mapping when
                // detaching.
                뻴 = 뼑.CurrentCell;
                if (뻴.RowIndex == 0)
                {
                    if (args.Control is ComboBox)
                    {
                        // Keeping this reference is what lets
                        // DataGridView1_CurrentCellDirtyStateChanged later detach the handlers
                        // from the same control instance.
                        뼛 = (ComboBox)args.Control;
                        if (뼛 != null)
                        {
                            // DrawItem is raised only in an owner-draw mode, so without this
                            // setting the draw handler attached next would never run.
                            뼛.DrawMode = DrawMode.OwnerDrawFixed;
                            뼛.DrawItem += new DrawItemEventHandler(ComboCallListBox_InputDrawItem);
                            뼛.SelectedIndexChanged += new EventHandler(ComboCallListBox_InputSelChanged);
                        }
                    }
                }
                else if (뻴.RowIndex == 1)
                {
                    if (args.Control is ComboBox)
                    {
                        뼣 = (ComboBox)args.Control;
                        if (뼣 != null)
                        {
                            뼣.DrawMode = DrawMode.OwnerDrawFixed;
                            // This picks the DrawItemEventArgs overload of
                            // InfoDGV_ComboListBoxSelChanged, which forwards to
                            // ComboCallListBox_DrawItem.
                            뼣.DrawItem += new DrawItemEventHandler(InfoDGV_ComboListBoxSelChanged);
                            뼣.SelectedIndexChanged += new EventHandler(ComboCallListBox_SelectedIndexChanged);
                        }
                    }
                }
                else if (뻴.RowIndex == 3)
                {
                    if (args.Control is ComboBox)
                    {
                        뼗 = (ComboBox)args.Control;
                        if (뼗 != null)
                        {
                            // The lamp-type list is rebuilt each time it opens. While the cell
                            // still shows the SelectLampType placeholder, None and Steady are
                            // taken out. A null SelectedItem reads as an empty string.
                            if(Convert.ToString(뼗.SelectedItem).Equals(Localization.GetLocalizedString(LocString.SelectLampType)))
                            {
                                뼗.Items.Remove(Localization.GetLocalizedString(LocString.None));
                                뼗.Items.Remove(Localization.GetLocalizedString(LocString.Steady));
                            }
                            else
                            {
                                // The else branch removes the placeholder, then removes None and
                                // Steady and appends them again, so they end up as the last two
                                // entries. Items.Remove does nothing for an entry that is absent.
                                // Example: [X, SelectLampType, None, Steady] becomes [X, None,
                                // Steady].
                                뼗.Items.Remove(Localization.GetLocalizedString(LocString.SelectLampType));
                                뼗.Items.Remove(Localization.GetLocalizedString(LocString.None));
                                뼗.Items.Remove(Localization.GetLocalizedString(LocString.Steady));
                                뼗.Items.Add(Localization.GetLocalizedString(LocString.None));
                                뼗.Items.Add(Localization.GetLocalizedString(LocString.Steady));
                                // The value saved for this row is read from 뼹, indexed by 뻤 and by
                                // 뼢's current row. If it is still the placeholder, None is
                                // selected instead; otherwise the saved text is selected.
                                if (뼹[뻤][뼢.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(LocString.SelectLampType)))
                                {
                                    뼗.SelectedItem = Localization.GetLocalizedString(LocString.None);
                                }
                                else
                                {
                                    뼗.SelectedItem = 뼹[뻤][뼢.CurrentRow.Index]; ;
                                }
                            }
                            // The handlers are attached only after the item list and selection are
                            // set. The removals and SelectedItem changes above are therefore not
                            // reported to 뽓 through this subscription.
                            뼗.DrawMode = DrawMode.OwnerDrawFixed;
                            뼗.DrawItem += new DrawItemEventHandler(ComboSubBtnInLamp_SelChanged);
                            뼗.SelectedIndexChanged += new EventHandler(뽓);
                        }
                    }
                }
                else if (뻴.RowIndex == 2)
                {
                    if (args.Control is ComboBox)
                    {
                        뼊 = (ComboBox)args.Control;
                        if (뼊 != null)
                        {
                            뼊.DrawMode = DrawMode.OwnerDrawFixed;
                            뼊.DrawItem += new DrawItemEventHandler(ComboSubBtnInColor_SelChanged);
                            뼊.SelectedIndexChanged += new EventHandler(뼆);
                        }
                    }
                }
                else if (뻴.RowIndex == 4)
                {
                    if (args.Control is ComboBox)
                    {
                        뽆 = (ComboBox)args.Control;
                        if (뽆 != null)
                        {
                            뽆.DrawMode = DrawMode.OwnerDrawFixed;
                            뽆.DrawItem += new DrawItemEventHandler(ComboSubBtnInBrightness_SelChanged);
                            뽆.SelectedIndexChanged += new EventHandler(뻶);
                        }
                    }
                }
                else if (뻴.RowIndex == 5)
                {
                    if (args.Control is ComboBox)
                    {
                        뽎 = (ComboBox)args.Control;
                        if (뽎 != null)
                        {
                            뽎.DrawMode = DrawMode.OwnerDrawFixed;
                            뽎.DrawItem += new DrawItemEventHandler(ComboSubBtnInBlink_SelChanged);
                            뽎.SelectedIndexChanged += new EventHandler(뻾);
                        }
                    }
                }
                else if (뻴.RowIndex == 6)
                {
                    if (args.Control is ComboBox)
                    {
                        뻬 = (ComboBox)args.Control;
                        if (뻬 != null)
                        {
                            뻬.DrawMode = DrawMode.OwnerDrawFixed;
                            뻬.DrawItem += new DrawItemEventHandler(ComboSubBtnOutLamp_SelChanged);
                            뻬.SelectedIndexChanged += new EventHandler(뻧);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Each of the seven draw handlers from here down forwards sender and e unchanged to
        /// ComboCallListBox_DrawItem. They differ only in the name that is attached and detached
        /// for each row.
        /// </summary>
        private void ComboCallListBox_InputDrawItem(object sender, DrawItemEventArgs e)
        {
            ComboCallListBox_DrawItem(sender, e);   
		}

        /// <summary>
        /// This shares its name with the label handler at the top of the file. This overload takes
        /// DrawItemEventArgs and is the one attached as the row-1 draw handler.
        /// </summary>
        private void InfoDGV_ComboListBoxSelChanged(object sender, DrawItemEventArgs e)
        {
            ComboCallListBox_DrawItem(sender, e);
        }
        private void ComboSubBtnInLamp_SelChanged(object sender, DrawItemEventArgs e)
        {
            ComboCallListBox_DrawItem(sender, e);
        }

        private void ComboSubBtnInColor_SelChanged(object sender, DrawItemEventArgs e)
        {
            ComboCallListBox_DrawItem(sender, e);
        }

        private void ComboSubBtnInBrightness_SelChanged(object sender, DrawItemEventArgs e)
        {
            ComboCallListBox_DrawItem(sender, e);
        }

        private void ComboSubBtnInBlink_SelChanged(object sender, DrawItemEventArgs e)
        {
            ComboCallListBox_DrawItem(sender, e);
        }

        private void ComboSubBtnOutLamp_SelChanged(object sender, DrawItemEventArgs e)
        {
            ComboCallListBox_DrawItem(sender, e);
        }
        /// <summary>
        /// Paints one item of an owner-drawn combo box: first the background, then the item text
        /// centered horizontally and vertically within the item bounds. A selected item gets an
        /// opaque fill of RGB 78, 175, 255 and is written with the system highlight-text brush. Any
        /// other item uses the combo box's ForeColor. A sender that is not a ComboBox draws
        /// nothing, and any exception is swallowed.
        /// </summary>
        private void ComboCallListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                ComboBox thisComboBox = sender as ComboBox;

                if (thisComboBox != null)
                {

                    // The background is drawn before the index test, so a call with index -1, when
                    // there is no item to draw, still clears its area.
                    e.DrawBackground();

                    if (e.Index >= 0)
                    {
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;

                        // The default brush uses the combo box's ForeColor; a selected item swaps
                        // it for the shared SystemBrushes.HighlightText.
                        Brush MyBrush = new SolidBrush(thisComboBox.ForeColor);

                        // This is a bit test on the state flags. A selected item can also carry
                        // other flags such as Focus, and comparing the whole value to Selected
                        // would then miss it.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            MyBrush = SystemBrushes.HighlightText;
                            // The fill is painted over the background drawn above, so this color
                            // replaces the system highlight for selected items.
                            e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(78, 175, 255)), e.Bounds);

                        }
                        // The text comes from Items[e.Index].ToString(). The StringFormat built
                        // above centers it both ways within e.Bounds.
                        e.Graphics.DrawString(thisComboBox.Items[e.Index].ToString(),
                            thisComboBox.Font, MyBrush, e.Bounds, stringFormat);
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Selection handler for the row-0 editor 뼛. It copies the chosen text into 뼑's row 0 value
        /// cell and into slot 0 of one of seven arrays, chosen by 뼢's current row and indexed by 뻤.
        /// It then locks or unlocks rows 1 to 6 of 뼑 according to whether the choice equals the
        /// SimpleControl text. When 뼔 matches 뽌 at 뼢's current row, it also calls into
        /// mainConfigureForm.aoLorrenexDevices[뻤]. Exceptions are caught and discarded.
        /// </summary>
        private void ComboCallListBox_InputSelChanged(object sender, EventArgs e)
        {
            try
            {
                if(뻤 < 0)
                {
                    return;
                }

                // If nothing is selected, SelectedItem is null and ToString throws, and the catch
                // ends the handler before anything is written.
                string aValue = 뼛.SelectedItem.ToString();
                // From here 뻴 holds 뼢's current cell rather than 뼑's, so its RowIndex is the 뼢 row
                // that picks the target array.
                뻴 = 뼢.CurrentCell;
                뼑.Rows[0].Cells[1].Value = aValue;
                // 뼢 rows 0 to 6 map to 뼰, 뼧, 뻪, 뽑, 뻨, 뻫 and 뻣. A row outside that range still
                // updates the grid cell but stores nothing. Example: 뼢 row 3 with 뻤 = 2 writes the
                // text to 뽑[2][0].
                if(뻴.RowIndex == 0)
                {
                    뼰[뻤][0] = aValue;
                }
                else if (뻴.RowIndex == 1)
                {
                    뼧[뻤][0] = aValue;
                }
                else if (뻴.RowIndex == 2)
                {
                    뻪[뻤][0] = aValue;
                }
                else if (뻴.RowIndex == 3)
                {
                    뽑[뻤][0] = aValue;
                }
                else if (뻴.RowIndex == 4)
                {
                    뻨[뻤][0] = aValue;  
                }
                else if (뻴.RowIndex == 5)
                { 
                    뻫[뻤][0] = aValue;
                }
                else if (뻴.RowIndex == 6)
                {
                    뻣[뻤][0] = aValue;
                }

                // Only the SimpleControl text unlocks the rest of 뼑; any other selected value
                // locks rows 1 to 6.
                if (aValue.Equals(Localization.GetLocalizedString(LocString.SimpleControl)))
                {
                    // Only column 1 of rows 1 to 6 changes. Row 0 keeps its state, so the choice
                    // made here can still be changed.
                    뼑.Rows[1].Cells[1].ReadOnly = false;
                    뼑.Rows[2].Cells[1].ReadOnly = false;
                    뼑.Rows[3].Cells[1].ReadOnly = false;
                    뼑.Rows[4].Cells[1].ReadOnly = false;
                    뼑.Rows[5].Cells[1].ReadOnly = false;
                    뼑.Rows[6].Cells[1].ReadOnly = false;
                    int imSelectRow = 뼢.CurrentRow.Index;
                    // 뼔 is compared with 뽌 at 뼢's current row, the same row that picked the array
                    // above. Only on a match are the device methods called.
                    if (뼔.Equals(뽌[imSelectRow]))
                    {
                        // On the SimpleControl path, the single device call receives 뼔 as its
                        // argument.
                        mainConfigureForm.aoLorrenexDevices[뻤].DisableCheckbox(뼔);
                    }
                }
                else
                {
                    // The locked path mirrors the branch above. Rows 1 to 6 become read-only, and
                    // row 0 stays editable.
                    뼑.Rows[1].Cells[1].ReadOnly = true;
                    뼑.Rows[2].Cells[1].ReadOnly = true;
                    뼑.Rows[3].Cells[1].ReadOnly = true;
                    뼑.Rows[4].Cells[1].ReadOnly = true;
                    뼑.Rows[5].Cells[1].ReadOnly = true;
                    뼑.Rows[6].Cells[1].ReadOnly = true;
                    int imSelectRow = 뼢.CurrentRow.Index;
                    // On a match, ManualControlChanged is set to true first, and then the four
                    // Disable methods run in the order shown.
                    if (뼔.Equals(뽌[imSelectRow]))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻤].ManualControlChanged = true;
                        mainConfigureForm.aoLorrenexDevices[뻤].DisableButton();
                        mainConfigureForm.aoLorrenexDevices[뻤].DisableAnnouncementPlayer();
                        mainConfigureForm.aoLorrenexDevices[뻤].DisableLampColorCombobox();
                        mainConfigureForm.aoLorrenexDevices[뻤].DisableLampBrightnessCombobox();
                    }
                }

                // 뻶 is called with no arguments only when startPage is true, and only after the
                // array store and the lock states above are done.
                if (mainConfigureForm.startPage)
                {
                    뻶();
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Selection handler for the row-1 editor 뼣. It writes the chosen text into 뼑 row 1. For 17
        /// listed device types, it saves and restores the row-3 value through 뼹. For every type, it
        /// sets row 2 either to Disable or from 뼮, and it passes the row-1 value to the matching
        /// device. Finally it copies rows 1, 2 and 3 of 뼑 into slots 1, 2 and 3 of the array chosen
        /// by 뼢's current row. Exceptions are written to the console.
        /// </summary>
        private void ComboCallListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same guard as in the row-0 handler: with 뻤 negative, nothing is
                // written.
                if (뻤 < 0)
                {
                    return;
                }

                // A null SelectedItem makes ToString throw here, and the catch logs the message
                // before any cell changes.
                string aValue = 뼣.SelectedItem.ToString();
                // 뻴 now holds 뼢's current cell. It is used at the end to pick which array receives
                // rows 1 to 3.
                뻴 = 뼢.CurrentCell;
                // Update the combobox value after the item was selected
                뼑.Rows[1].Cells[1].Value = aValue;

                // The device type of entry 뻤 in aoDevInfo decides whether row 3 of 뼑 takes part in
                // the save-and-restore below.
                byte byDeviceType = mainConfigureForm.apiLorrenexDevices.aoDevInfo[뻤].byDeviceType;
                // This is a membership test over 17 byte values. A type that is not listed skips
                // the row-3 handling, and row 3 keeps whatever value it had.
                if (byDeviceType == 3 ||
                    byDeviceType == 15 ||
                    byDeviceType == 23 ||
                    byDeviceType == 17 ||
                    byDeviceType == 12 ||
                    byDeviceType == 4 ||
                    byDeviceType == 16 ||
                    byDeviceType == 24 ||
                    byDeviceType == 21 ||
                    byDeviceType == 7 ||
                    byDeviceType == 13 ||
                    byDeviceType == 22 ||
                    byDeviceType == 6 ||
                    byDeviceType == 14 ||
                    byDeviceType == 5 ||
                    byDeviceType == 8 ||
                    byDeviceType == 9)
                {

                    // Before row 3 can be overwritten, its current value is saved into 뼹[뻤] at 뼢's
                    // current row, unless it is the SelectLampType placeholder, so this step never
                    // stores the placeholder. A null row-3 value makes ToString throw, and the
                    // catch then logs the message with nothing further written.
                    if (!뼑.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(LocString.SelectLampType)))
                    {
                        뼹[뻤][뼢.CurrentRow.Index] = 뼑.Rows[3].Cells[1].Value.ToString();
                    }

                    // Worked case: row 3 shows Steady and Default is chosen. Steady is saved to 뼹
                    // first, then row 3 shows the placeholder. If another item is chosen next, the
                    // placeholder is not saved, Steady is read back from 뼹, and row 3 shows Steady
                    // again.
                    if (aValue.Equals(Localization.GetLocalizedString(LocString.Default)))
                    {
                        뼑.Rows[3].Cells[1].Value = Localization.GetLocalizedString(LocString.SelectLampType);
                    }
                    else if (뼹[뻤][뼢.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(LocString.SelectLampType)))
                    {
                        // If the saved value in 뼹 is the placeholder, row 3 shows None rather than
                        // the placeholder.
                        뼑.Rows[3].Cells[1].Value = Localization.GetLocalizedString(LocString.None);
                    }
                    else
                    {
                        뼑.Rows[3].Cells[1].Value = 뼹[뻤][뼢.CurrentRow.Index]; ;
                    }
                }

                // Row 2 follows the same Default rule but without saving. Default shows the
                // Disable text; anything else copies 뼮[뻤] at 뼢's current row into the cell. The
                // row-2 cell value is not written back to 뼮 here.
                if (aValue.Equals(Localization.GetLocalizedString(LocString.Default)))
                {
                    뼑.Rows[2].Cells[1].Value = Localization.GetLocalizedString(LocString.Disable);
                }
                else
                {
                    뼑.Rows[2].Cells[1].Value = 뼮[뻤][뼢.CurrentRow.Index];
                }

                int imSelectRow = 뼢.CurrentRow.Index;
                // When 뼔 equals 뽌 at 뼢's current row, ManualControlFunction is set from the row-1
                // cell just written, which holds the chosen text. DisableLampBrightnessCombobox is
                // then called.
                if (뼔.Equals(뽌[imSelectRow]))
                {
                    mainConfigureForm.aoLorrenexDevices[뻤].ManualControlFunction = 뼑.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뻤].DisableLampBrightnessCombobox();
                }

                // Slots 1 to 3 of the chosen array take rows 1 to 3 of 뼑 as they stand after the
                // updates above. Slot 3 receives the restored, None or placeholder lamp text, and
                // slot 2 receives Disable or the value from 뼮. Slot 0 is left to the row-0
                // handler, and a 뼢 row outside 0 to 6 stores nothing.
                if (뻴.RowIndex == 0)
                {
                    뼰[뻤][1] = aValue;
                    뼰[뻤][3] = 뼑.Rows[3].Cells[1].Value.ToString();
                    뼰[뻤][2] = 뼑.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻴.RowIndex == 1)
                {
                    뼧[뻤][1] = aValue;
                    뼧[뻤][3] = 뼑.Rows[3].Cells[1].Value.ToString();
                    뼧[뻤][2] = 뼑.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻴.RowIndex == 2)
                {
                    뻪[뻤][1] = aValue;
                    뻪[뻤][3] = 뼑.Rows[3].Cells[1].Value.ToString();
                    뻪[뻤][2] = 뼑.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻴.RowIndex == 3)
                {
                    뽑[뻤][1] = aValue;
                    뽑[뻤][3] = 뼑.Rows[3].Cells[1].Value.ToString();
                    뽑[뻤][2] = 뼑.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻴.RowIndex == 4)
                {
                    뻨[뻤][1] = aValue;
                    뻨[뻤][3] = 뼑.Rows[3].Cells[1].Value.ToString();
                    뻨[뻤][2] = 뼑.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻴.RowIndex == 5)
                {
                    뻫[뻤][1] = aValue;
                    뻫[뻤][3] = 뼑.Rows[3].Cells[1].Value.ToString();
                    뻫[뻤][2] = 뼑.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻴.RowIndex == 6)
                {
                    뻣[뻤][1] = aValue;
                    뻣[뻤][3] = 뼑.Rows[3].Cells[1].Value.ToString();
                    뻣[뻤][2] = 뼑.Rows[2].Cells[1].Value.ToString();
                }

                // As in the row-0 handler, 뻶 runs only when startPage is set, and only after the
                // arrays hold the new values.
                if (mainConfigureForm.startPage)
                {
                    뻶();
                }

            }
            catch (Exception err)
            {
                // This handler prints the message to the console, while the row-0 handler discards
                // exceptions without output. In both, the handler ends and nothing after the
                // failing step runs.
                Console.WriteLine(err.Message);
            }

        }
    }
}
