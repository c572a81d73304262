/*
 * Help text, owner-drawn combo boxes and value storage for two linked grids: dataGridViewconfigure
 * lists entries (rows 0 to 5 map to incomingCallSettings, onCallSettings, availableSettings,
 * awaySettings, inMeetingSettings and dndSettings), and dataGridViewChannelSettings lists option
 * rows whose values sit in column 1. When a combo editor appears, ConfigGridEditingControlShowing
 * keeps it in a per-option-row field, turns on owner drawing and hooks a draw handler and a
 * selection handler; DetachComboBoxHandlers undoes that for the same option row. The selection
 * handlers copy the chosen text into the grid and into slot k of the current entry's array for
 * option row k, all indexed by selectedListViewItemId. They touch the device only when
 * jabberStatus matches that entry, and save when CheckIfSaveAll is set. m_CurCell is shared and
 * overwritten by each handler, sometimes from one grid and sometimes from the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CiscoJabberClientLib;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        /// <summary>
        /// Fills the two help text boxes on mainConfigureForm from the pair of current rows. The
        /// first text depends only on the option row and repeats in every case. The second is
        /// unique to each entry and option pair. Example: entry row 2 with option row 4 gives
        /// description_0006 and description_0047. Pairs with no branch leave both boxes holding
        /// their previous text.
        /// </summary>
        private void ShowOptionHelp(object e, DataGridViewCellEventArgs f)
        {
            // Current row of the entry grid. It selects the switch case.
            int row = dataGridViewconfigure.CurrentCell.RowIndex;

            // Despite its name, this is the current row index of the channel-settings grid,
            // meaning the option row, not a column.
            int column = dataGridViewChannelSettings.CurrentCell.RowIndex;

            // Second help ids run in blocks: row 0 uses 0028 to 0035 (eight options), then each
            // later row starts seven higher (0036, 0043, 0050, 0057, 0064) because rows 1 to 5
            // cover only option rows 0 to 6.
            switch (row)
            {
                // Entry row 0 is the only case that also handles option row 7.
                case 0:
                    if (column == 0)
                    {
                        // The first-box ids for option rows 0 to 7 are 0000, 0001, 0003, 0004,
                        // 0006, 0007, 0009 and 0014. They are the same in every case below.
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0000());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0028());
                    }
                    else if (column == 1)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0001());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0029());
                    }
                    else if (column == 2)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0003());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0030());
                    }
                    else if (column == 3)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0004());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0031());
                    }
                    else if (column == 4)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0006());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0032());
                    }
                    else if (column == 5)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0007());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0033());
                    }
                    else if (column == 6)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0009());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0034());
                    }
                    else if (column == 7)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0014());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0035());
                    }
                    // Any option row above 7 falls through here with no change.
                    break;

                // Entry row 1 covers option rows 0 to 6 only, so option row 7 keeps whatever help
                // text was last shown.
                case 1:
                    if (column == 0)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0000());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0036());
                    }
                    else if (column == 1)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0001());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0037());
                    }
                    else if (column == 2)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0003());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0038());
                    }
                    else if (column == 3)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0004());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0039());
                    }
                    else if (column == 4)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0006());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0040());
                    }
                    else if (column == 5)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0007());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0041());
                    }
                    else if (column == 6)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0009());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0042());
                    }
                    break;

                // Entry row 2: second ids 0043 to 0049.
                case 2:
                    if (column == 0)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0000());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0043());
                    }
                    else if (column == 1)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0001());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0044());
                    }
                    else if (column == 2)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0003());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0045());
                    }
                    else if (column == 3)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0004());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0046());
                    }
                    else if (column == 4)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0006());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0047());
                    }
                    else if (column == 5)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0007());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0048());
                    }
                    else if (column == 6)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0009());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0049());
                    }
                    break;

                // Entry row 3: second ids 0050 to 0056.
                case 3:
                    if (column == 0)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0000());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0050());
                    }
                    else if (column == 1)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0001());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0051());
                    }
                    else if (column == 2)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0003());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0052());
                    }
                    else if (column == 3)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0004());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0053());
                    }
                    else if (column == 4)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0006());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0054());
                    }
                    else if (column == 5)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0007());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0055());
                    }
                    else if (column == 6)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0009());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0056());
                    }
                    break;

                // Entry row 4: second ids 0057 to 0063.
                case 4:
                    if (column == 0)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0000());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0057());
                    }
                    else if (column == 1)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0001());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0058());
                    }
                    else if (column == 2)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0003());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0059());
                    }
                    else if (column == 3)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0004());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0060());
                    }
                    else if (column == 4)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0006());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0061());
                    }
                    else if (column == 5)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0007());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0062());
                    }
                    else if (column == 6)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0009());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0063());
                    }
                    break;

                // Entry row 5: second ids 0064 to 0070.
                case 5:
                    if (column == 0)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0000());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0064());
                    }
                    else if (column == 1)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0001());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0065());
                    }
                    else if (column == 2)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0003());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0066());
                    }
                    else if (column == 3)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0004());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0067());
                    }
                    else if (column == 4)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0006());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0068());
                    }
                    else if (column == 5)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0007());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0069());
                    }
                    else if (column == 6)
                    {
                        mainConfigureForm.textBox_config_text.Text = Localization.GetLocalizedString(eg.description_0009());
                        mainConfigureForm.textBoxHelpType.Text = Localization.GetLocalizedString(eg.description_0070());
                    }
                    break;

                // Entry rows beyond 5 have no help text and leave both boxes unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Reverses, for the current option row, the hooks that ConfigGridEditingControlShowing
        /// adds. It removes the same draw and selection handlers and puts DrawMode back to Normal.
        /// A DataGridView can reuse one ComboBox editing control across cells, so without this step
        /// handlers from earlier edits would pile up and fire together. Removing a delegate that
        /// was never added does nothing in C#, so calling this extra times does no harm.
        /// </summary>
        private void DetachComboBoxHandlers(object e, DataGridViewCellEventArgs f)
        {
            try
            {
                // m_CurCell is taken from the channel-settings grid here, so RowIndex below is the
                // option row. The selection handlers later overwrite the same field with the entry
                // grid's cell.
                m_CurCell = dataGridViewChannelSettings.CurrentCell;

                // Each branch pairs one option row with its own ComboBox field and handler pair.
                // These pairings must match those in ConfigGridEditingControlShowing exactly, or a
                // handler would stay attached.
                if (m_CurCell.RowIndex == 0)
                {
                    // The field stays null until that option row has been edited once, so the null
                    // test skips rows that were never hooked.
                    if (dataGridViewComboBoxCell_DeviceType != null)
                    {
                        dataGridViewComboBoxCell_DeviceType.SelectedIndexChanged -= AuthTypeSelectedIndexChanged;
                        dataGridViewComboBoxCell_DeviceType.DrawItem -= AuthTypeDrawItem;
                        // Normal draw mode stops DrawItem from firing, so a reused control does
                        // not keep the centred custom look for another cell.
                        dataGridViewComboBoxCell_DeviceType.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_CurCell.RowIndex == 1)
                {
                    if (dataGridViewComboBoxCell_LineType1 != null)
                    {
                        dataGridViewComboBoxCell_LineType1.SelectedIndexChanged -= LoginSelectedIndexChanged;
                        dataGridViewComboBoxCell_LineType1.DrawItem -= LoginDrawItem;
                        dataGridViewComboBoxCell_LineType1.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_CurCell.RowIndex == 3)
                {
                    if (dataGridViewComboBoxCell_LineType3 != null)
                    {
                        dataGridViewComboBoxCell_LineType3.SelectedIndexChanged -= cbCallingState_Change;
                        dataGridViewComboBoxCell_LineType3.DrawItem -= PasswordDrawItem;
                        dataGridViewComboBoxCell_LineType3.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_CurCell.RowIndex == 2)
                {
                    if (dataGridViewComboBoxCell_LineType2 != null)
                    {
                        dataGridViewComboBoxCell_LineType2.SelectedIndexChanged -= dgvSource_OnSelectionChange;
                        dataGridViewComboBoxCell_LineType2.DrawItem -= UserNameDrawItem;
                        dataGridViewComboBoxCell_LineType2.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_CurCell.RowIndex == 4)
                {
                    if (dataGridViewComboBoxCell_LineType4 != null)
                    {
                        dataGridViewComboBoxCell_LineType4.SelectedIndexChanged -= cbCalledState_Change;
                        dataGridViewComboBoxCell_LineType4.DrawItem -= WorkstationDrawItem;
                        dataGridViewComboBoxCell_LineType4.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_CurCell.RowIndex == 5)
                {
                    if (dataGridViewComboBoxCell_LineType5 != null)
                    {
                        dataGridViewComboBoxCell_LineType5.SelectedIndexChanged -= cbBackgroundState_Change;
                        dataGridViewComboBoxCell_LineType5.DrawItem -= DeviceBridgeDrawItem;
                        dataGridViewComboBoxCell_LineType5.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_CurCell.RowIndex == 6)
                {
                    if (dataGridViewComboBoxCell_LineType6 != null)
                    {
                        dataGridViewComboBoxCell_LineType6.SelectedIndexChanged -= cbStatus_Change;
                        dataGridViewComboBoxCell_LineType6.DrawItem -= LogLevelDrawItem;
                        dataGridViewComboBoxCell_LineType6.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_CurCell.RowIndex == 7 && dataGridViewComboBoxCell_LineType7 != null)
                {
                    dataGridViewComboBoxCell_LineType7.SelectedIndexChanged -= cbSound_Change;
                    dataGridViewComboBoxCell_LineType7.DrawItem -= ServerPortDrawItem;
                    dataGridViewComboBoxCell_LineType7.DrawMode = DrawMode.Normal;
                }
            }
            catch { }
        }

        /// <summary>
        /// Empty DataError handler. When a grid's DataError has a handler attached, the grid shows
        /// no default error dialog; with this one the event args keep their defaults and the
        /// invalid value is dropped.
        /// </summary>
        private void ConfigGridDataError(object e, DataGridViewDataErrorEventArgs f)
        {
        }

        /// <summary>
        /// Runs when a grid cell shows its editor. For option rows 0 to 7 it stores the ComboBox
        /// editor in that row's field, switches it to owner drawing, and hooks the row's draw and
        /// selection handlers. Option row 3 also has its item list rebuilt first.
        /// </summary>
        private void ConfigGridEditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
        {
            try
            {
                // A negative selectedListViewItemId means no device entry is selected, so nothing
                // is hooked. The selection handlers use the same test before indexing the
                // per-device arrays.
                if (selectedListViewItemId < 0)
                    return;

                // As in DetachComboBoxHandlers, the option row comes from the channel-settings
                // grid's current cell.
                m_CurCell = dataGridViewChannelSettings.CurrentCell;

                if (m_CurCell.RowIndex == 0)
                {
                    // Option rows whose editor is not a ComboBox, such as text cells, are skipped,
                    // and their field keeps its old value.
                    if (f.Control is ComboBox)
                    {
                        dataGridViewComboBoxCell_DeviceType = (ComboBox)f.Control;
                        if (dataGridViewComboBoxCell_DeviceType != null)
                        {
                            // OwnerDrawFixed makes the ComboBox raise DrawItem for each item,
                            // which routes drawing through DrawComboboxItem.
                            dataGridViewComboBoxCell_DeviceType.DrawMode = DrawMode.OwnerDrawFixed;
                            dataGridViewComboBoxCell_DeviceType.DrawItem += new DrawItemEventHandler(AuthTypeDrawItem);
                            // This handler is attached after the editor is ready, so only choices
                            // the user makes later reach AuthTypeSelectedIndexChanged.
                            dataGridViewComboBoxCell_DeviceType.SelectedIndexChanged += new EventHandler(AuthTypeSelectedIndexChanged);
                        }
                    }
                }
                else if (m_CurCell.RowIndex == 1)
                {
                    if (f.Control is ComboBox)
                    {
                        dataGridViewComboBoxCell_LineType1 = (ComboBox)f.Control;
                        if (dataGridViewComboBoxCell_LineType1 != null)
                        {
                            dataGridViewComboBoxCell_LineType1.DrawMode = DrawMode.OwnerDrawFixed;
                            dataGridViewComboBoxCell_LineType1.DrawItem += new DrawItemEventHandler(LoginDrawItem);
                            dataGridViewComboBoxCell_LineType1.SelectedIndexChanged += new EventHandler(LoginSelectedIndexChanged);
                        }
                    }
                }
                else if (m_CurCell.RowIndex == 3)
                {
                    if (f.Control is ComboBox)
                    {
                        dataGridViewComboBoxCell_LineType3 = (ComboBox)f.Control;
                        if (dataGridViewComboBoxCell_LineType3 != null)
                        {
                            // Rebuilds option row 3's choices from the current selection. If the
                            // sign-in item is selected, the encrypted and encoded items are taken
                            // out, so they are not offered beside it.
                            if (Convert.ToString(dataGridViewComboBoxCell_LineType3.SelectedItem).Equals(Localization.GetLocalizedString(eg.change_password_at_the_next_sign_in())))
                            {
                                dataGridViewComboBoxCell_LineType3.Items.Remove(Localization.GetLocalizedString(eg.change_password_encrypted()));
                                dataGridViewComboBoxCell_LineType3.Items.Remove(Localization.GetLocalizedString(eg.change_password_encoded()));
                            }
                            else
                            {
                                // Otherwise the three items are removed and the two are added
                                // back. Removing first means Items.Add, which does not check for
                                // duplicates, never lists them twice. It also drops the sign-in
                                // item.
                                dataGridViewComboBoxCell_LineType3.Items.Remove(Localization.GetLocalizedString(eg.change_password_at_the_next_sign_in()));
                                dataGridViewComboBoxCell_LineType3.Items.Remove(Localization.GetLocalizedString(eg.change_password_encrypted()));
                                dataGridViewComboBoxCell_LineType3.Items.Remove(Localization.GetLocalizedString(eg.change_password_encoded()));
                                dataGridViewComboBoxCell_LineType3.Items.Add(Localization.GetLocalizedString(eg.change_password_encrypted()));
                                dataGridViewComboBoxCell_LineType3.Items.Add(Localization.GetLocalizedString(eg.change_password_encoded()));
                                // 뼥뽓 is indexed by device (selectedListViewItemId) and then by
                                // entry row. It holds the last row 3 choice that
                                // LoginSelectedIndexChanged saved.
                                if (뼥뽓[selectedListViewItemId][dataGridViewconfigure.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(eg.change_password_at_the_next_sign_in())))
                                {
                                    // A stored sign-in value cannot be shown because that item was
                                    // just removed, so the encrypted item is selected in its
                                    // place.
                                    dataGridViewComboBoxCell_LineType3.SelectedItem = Localization.GetLocalizedString(eg.change_password_encrypted());
                                }
                                else
                                {
                                    // Otherwise the stored value is selected. If it matches no
                                    // item, SelectedItem stays unset.
                                    dataGridViewComboBoxCell_LineType3.SelectedItem = 뼥뽓[selectedListViewItemId][dataGridViewconfigure.CurrentRow.Index];
                                }
                            }
                            // Draw mode and handlers are set only after the item list changes
                            // above, so the Remove, Add and SelectedItem calls run before
                            // cbCallingState_Change is attached here.
                            dataGridViewComboBoxCell_LineType3.DrawMode = DrawMode.OwnerDrawFixed;
                            dataGridViewComboBoxCell_LineType3.DrawItem += new DrawItemEventHandler(PasswordDrawItem);
                            dataGridViewComboBoxCell_LineType3.SelectedIndexChanged += new EventHandler(cbCallingState_Change);
                        }
                    }
                }
                else if (m_CurCell.RowIndex == 2)
                {
                    // Option row 2 uses UserNameDrawItem with dgvSource_OnSelectionChange.
                    // DetachComboBoxHandlers must remove this same pair.
                    if (f.Control is ComboBox)
                    {
                        dataGridViewComboBoxCell_LineType2 = (ComboBox)f.Control;
                        if (dataGridViewComboBoxCell_LineType2 != null)
                        {
                            dataGridViewComboBoxCell_LineType2.DrawMode = DrawMode.OwnerDrawFixed;
                            dataGridViewComboBoxCell_LineType2.DrawItem += new DrawItemEventHandler(UserNameDrawItem);
                            dataGridViewComboBoxCell_LineType2.SelectedIndexChanged += new EventHandler(dgvSource_OnSelectionChange);
                        }
                    }
                }
                else if (m_CurCell.RowIndex == 4)
                {
                    // Option row 4 pairs WorkstationDrawItem with cbCalledState_Change.
                    if (f.Control is ComboBox)
                    {
                        dataGridViewComboBoxCell_LineType4 = (ComboBox)f.Control;
                        if (dataGridViewComboBoxCell_LineType4 != null)
                        {
                            dataGridViewComboBoxCell_LineType4.DrawMode = DrawMode.OwnerDrawFixed;
                            dataGridViewComboBoxCell_LineType4.DrawItem += new DrawItemEventHandler(WorkstationDrawItem);
                            dataGridViewComboBoxCell_LineType4.SelectedIndexChanged += new EventHandler(cbCalledState_Change);
                        }
                    }
                }
                else if (m_CurCell.RowIndex == 5)
                {
                    // Option row 5 pairs DeviceBridgeDrawItem with cbBackgroundState_Change.
                    if (f.Control is ComboBox)
                    {
                        dataGridViewComboBoxCell_LineType5 = (ComboBox)f.Control;
                        if (dataGridViewComboBoxCell_LineType5 != null)
                        {
                            dataGridViewComboBoxCell_LineType5.DrawMode = DrawMode.OwnerDrawFixed;
                            dataGridViewComboBoxCell_LineType5.DrawItem += new DrawItemEventHandler(DeviceBridgeDrawItem);
                            dataGridViewComboBoxCell_LineType5.SelectedIndexChanged += new EventHandler(cbBackgroundState_Change);
                        }
                    }
                }
                else if (m_CurCell.RowIndex == 6)
                {
                    // Option row 6 pairs LogLevelDrawItem with cbStatus_Change.
                    if (f.Control is ComboBox)
                    {
                        dataGridViewComboBoxCell_LineType6 = (ComboBox)f.Control;
                        if (dataGridViewComboBoxCell_LineType6 != null)
                        {
                            dataGridViewComboBoxCell_LineType6.DrawMode = DrawMode.OwnerDrawFixed;
                            dataGridViewComboBoxCell_LineType6.DrawItem += new DrawItemEventHandler(LogLevelDrawItem);
                            dataGridViewComboBoxCell_LineType6.SelectedIndexChanged += new EventHandler(cbStatus_Change);
                        }
                    }
                }
                else if (m_CurCell.RowIndex == 7 && f.Control is ComboBox)
                {
                    // Option row 7 pairs ServerPortDrawItem with cbSound_Change. The type test is
                    // already in the condition above.
                    dataGridViewComboBoxCell_LineType7 = (ComboBox)f.Control;
                    if (dataGridViewComboBoxCell_LineType7 != null)
                    {
                        dataGridViewComboBoxCell_LineType7.DrawMode = DrawMode.OwnerDrawFixed;
                        dataGridViewComboBoxCell_LineType7.DrawItem += new DrawItemEventHandler(ServerPortDrawItem);
                        dataGridViewComboBoxCell_LineType7.SelectedIndexChanged += new EventHandler(cbSound_Change);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// All eight draw handlers forward to DrawComboboxItem. Giving each row its own delegate
        /// target lets DetachComboBoxHandlers remove one row's handler by reference without
        /// touching another row's.
        /// </summary>
        private void AuthTypeDrawItem(object e, DrawItemEventArgs f) { DrawComboboxItem(e, f); }
        private void LoginDrawItem(object e, DrawItemEventArgs f) { DrawComboboxItem(e, f); }
        private void PasswordDrawItem(object e, DrawItemEventArgs f) { DrawComboboxItem(e, f); }
        private void UserNameDrawItem(object e, DrawItemEventArgs f) { DrawComboboxItem(e, f); }
        private void WorkstationDrawItem(object e, DrawItemEventArgs f) { DrawComboboxItem(e, f); }
        private void DeviceBridgeDrawItem(object e, DrawItemEventArgs f) { DrawComboboxItem(e, f); }
        private void LogLevelDrawItem(object e, DrawItemEventArgs f) { DrawComboboxItem(e, f); }
        private void ServerPortDrawItem(object e, DrawItemEventArgs f) { DrawComboboxItem(e, f); }

        /// <summary>
        /// Draws one ComboBox item with its text centred both ways. A selected item gets a solid
        /// RGB (78, 175, 255) fill and the system highlight text colour. Other items use the box's
        /// ForeColor on the default background.
        /// </summary>
        private void DrawComboboxItem(object e, DrawItemEventArgs f)
        {
            try
            {
                // The sender must be the ComboBox itself. Any other sender draws nothing.
                ComboBox comboBox = e as ComboBox;
                if (comboBox != null)
                {
                    // The background is drawn first, even for index -1, so the edit area is
                    // cleared when there is no item to paint.
                    f.DrawBackground();

                    // DrawItem can report index -1 when no item applies, and Items[-1] would
                    // throw. Only real items get text.
                    if (f.Index >= 0)
                    {
                        StringFormat strFormat = new StringFormat();
                        strFormat.LineAlignment = StringAlignment.Center;
                        strFormat.Alignment = StringAlignment.Center;

                        // Brush for unselected items. It is replaced below when the item is
                        // selected.
                        Brush _foreBrush = new SolidBrush(comboBox.ForeColor);
                        // Selection is a bit flag in State, so it is masked rather than compared
                        // for equality.
                        if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            _foreBrush = SystemBrushes.HighlightText;
                            // This fill paints over the system highlight just drawn by
                            // DrawBackground, so selected rows show the fixed blue instead.
                            f.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(78, 175, 255)), f.Bounds);
                        }

                        // Draw the current item text
                        f.Graphics.DrawString(comboBox.Items[f.Index].ToString(), comboBox.Font, _foreBrush, f.Bounds, strFormat);
                    }
                }
            }
            catch {   }
        }
        /// <summary>
        /// Handles a new choice in option row 0. The text is shown in the grid and stored as slot 0
        /// of the current entry's array. Option rows 1 to 7 become editable or read-only depending
        /// on whether the choice equals the NTLM text. If the current entry matches jabberStatus,
        /// the live device is also updated.
        /// </summary>
        private void AuthTypeSelectedIndexChanged(object e, EventArgs f)
        {
            try
            {
               // No selected device means there is no row in the per-device arrays to write, so
               // the handler stops.
               if (selectedListViewItemId < 0)
                   return;

                // SelectedItem is null if nothing is selected. In that case ToString throws into
                // the catch below, and the handler has no effect.
                string aa = dataGridViewComboBoxCell_DeviceType.SelectedItem.ToString();

                // From here on, m_CurCell is the entry grid's cell, not the option grid's as in
                // the hook methods. RowIndex therefore picks which per-state array to write.
                m_CurCell = dataGridViewconfigure.CurrentCell;

                // The text is copied straight into the option cell so the grid matches the editor
                // before the edit is committed.
                dataGridViewChannelSettings.Rows[0].Cells[1].Value = aa;

                // Entry rows 0 to 5 map to incoming call, on call, available, away, in meeting and
                // do not disturb. Any other row stores nothing but still changes read-only flags
                // and the device.
                if (m_CurCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedListViewItemId][0] = aa;
                }
                else if (m_CurCell.RowIndex == 1)
                {
                    onCallSettings[selectedListViewItemId][0] = aa;
                }
                else if (m_CurCell.RowIndex == 2)
                {
                    availableSettings[selectedListViewItemId][0] = aa;
                }
                else if (m_CurCell.RowIndex == 3)
                {
                    awaySettings[selectedListViewItemId][0] = aa;
                }
                else if (m_CurCell.RowIndex == 4)
                {
                    inMeetingSettings[selectedListViewItemId][0] = aa;
                }
                else if (m_CurCell.RowIndex == 5)
                {
                    dndSettings[selectedListViewItemId][0] = aa;
                }

                // Only the NTLM choice unlocks option rows 1 to 7. Any other value locks them,
                // though their stored values stay as they were.
                if (aa.Equals(Localization.GetLocalizedString(eg.NTLM())))
                {
                    dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = false;
                    dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = false;
                    dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = false;
                    dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = false;
                    dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = false;
                    dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = false;
                    dataGridViewChannelSettings.Rows[7].Cells[1].ReadOnly = false;

                    // The current row of the entry grid selects which entry is compared with jabberStatus
                    // before the device is touched.
                    int AppIdx = dataGridViewconfigure.CurrentRow.Index;
                    // Example: if jabberStatus equals PresenceStates[2], only edits made while
                    // entry row 2 is current reach the device.
                    if (jabberStatus.Equals(PresenceStates[AppIdx]))
                    {
                        // The device is refreshed from jabberStatus rather than from the grid
                        // values.
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetFeatherLightFromPresence(jabberStatus);
                    }
                }
                else
                {
                    // Any other choice makes rows 1 to 7 read-only. PresenceStates is indexed by
                    // the entry row, so it needs at least as many entries as the entry grid has
                    // rows.
                    dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = true;
                    dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = true;
                    dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = true;
                    dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = true;
                    dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = true;
                    dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = true;
                    dataGridViewChannelSettings.Rows[7].Cells[1].ReadOnly = true;

                    int AppIdx = dataGridViewconfigure.CurrentRow.Index;
                    if (jabberStatus.Equals(PresenceStates[AppIdx]))
                    {
                        // Shutdown order: set lightOff, wait for the blink thread, stop playback,
                        // mute, then UpdateLight to apply the new state.
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].UpdateLight();
                    }
                }

                // Values are written to storage only when CheckIfSaveAll is true. Otherwise the
                // change stays in the grid and the in-memory arrays.
                if (mainConfigureForm.CheckIfSaveAll == true)
                {
                    SaveLightSettings();
                }

            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Handles a new choice in option row 1. The text is shown in the grid, option rows 2 and 3
        /// are adjusted depending on whether the choice equals the bind text, and the device colour
        /// is updated when the entry matches jabberStatus. The values of option rows 1 to 3 are
        /// then stored in slots 1 to 3 of the current entry's array.
        /// </summary>
        private void LoginSelectedIndexChanged(object e, System.EventArgs f)
        {
            try
            {
                // Same guard as the other handlers: a negative device index would make every array
                // access below fail.
                if (selectedListViewItemId < 0)
                    return;

                // A null SelectedItem throws here, and the catch logs the message.
                string aa = dataGridViewComboBoxCell_LineType1.SelectedItem.ToString();

                // m_CurCell is again the entry grid's cell. Its RowIndex chooses the per-state
                // array used at the end.
                m_CurCell = dataGridViewconfigure.CurrentCell;

                dataGridViewChannelSettings.Rows[1].Cells[1].Value = aa;


                // aoDevInfo and aoLorrenexDevices are both indexed by selectedListViewItemId, so
                // the two lists must be in the same device order.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType;
                // Only these seventeen device type codes get the row 3 handling below. For any
                // other code, option row 3 is neither saved to 뼥뽓 nor changed.
                if (deviceType == 3 ||
                    deviceType == 15 ||
                    deviceType == 23 ||
                    deviceType == 17 ||
                    deviceType == 12 ||
                    deviceType == 4 ||
                    deviceType == 16 ||
                    deviceType == 24 ||
                    deviceType == 21 ||
                    deviceType == 7 ||
                    deviceType == 13 ||
                    deviceType == 22 ||
                    deviceType == 6 ||
                    deviceType == 14 ||
                    deviceType == 5 ||
                    deviceType == 8 ||
                    deviceType == 9
                )
                {
                    // The shown row 3 value is saved to 뼥뽓 unless it is the sign-in text. This way
                    // 뼥뽓 keeps the last real choice while the bind choice forces the sign-in text.
                    if (!dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(eg.change_password_at_the_next_sign_in())))
                    {
                        뼥뽓[selectedListViewItemId][dataGridViewconfigure.CurrentRow.Index] = dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString();
                    }

                    // Example: row 3 shows encoded and the user picks bind. 뼥뽓 saves encoded and
                    // row 3 shows the sign-in text. On the next non-bind pick, the sign-in text is
                    // not saved, so row 3 returns to encoded.
                    if (aa.Equals(Localization.GetLocalizedString(eg.bind())))
                    {
                        dataGridViewChannelSettings.Rows[3].Cells[1].Value = Localization.GetLocalizedString(eg.change_password_at_the_next_sign_in());
                    }
                    else if (뼥뽓[selectedListViewItemId][dataGridViewconfigure.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(eg.change_password_at_the_next_sign_in())))
                    {
                        // A stored sign-in value is replaced with the encrypted text for any
                        // non-bind choice, so the sign-in text appears only while bind is chosen.
                        dataGridViewChannelSettings.Rows[3].Cells[1].Value = Localization.GetLocalizedString(eg.change_password_encrypted());
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[3].Cells[1].Value = 뼥뽓[selectedListViewItemId][dataGridViewconfigure.CurrentRow.Index];
                    }
                }

                // Option row 2 is also tied to the bind choice. Bind puts the empty_A text there,
                // and any other choice restores the per-device, per-entry value from 뼥뻶, which
                // this handler only reads.
                if (aa.Equals(Localization.GetLocalizedString(eg.bind())))
                {
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = Localization.GetLocalizedString(eg.empty_A());
                }
                else
                {
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = 뼥뻶[selectedListViewItemId][dataGridViewconfigure.CurrentRow.Index];
                }

                // AppIdx is the entry row. It indexes PresenceStates in the same way as in
                // AuthTypeSelectedIndexChanged.
                int AppIdx = dataGridViewconfigure.CurrentRow.Index;
                // Changes reach the live device object only when the current row's entry matches
                // the one held in jabberStatus. Otherwise they stay in the grid and the stored arrays.
                if (jabberStatus.Equals(PresenceStates[AppIdx]))
                {
                    // The colour is read back from option row 1, which was set to the new choice
                    // above.
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].lightColor = dataGridViewChannelSettings.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].UpdateLight();
                }

                // Slots 2 and 3 are read back from the grid after the adjustments above, so they
                // store the values that were forced or restored, not the earlier ones.
                if (m_CurCell.RowIndex == 0)
                {
                    // Slot k holds option row k: slot 1 is this choice, slot 2 is row 2's text and
                    // slot 3 is row 3's text. AuthTypeSelectedIndexChanged fills slot 0.
                    incomingCallSettings[selectedListViewItemId][1] = aa;
                    incomingCallSettings[selectedListViewItemId][3] = dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString();
                    incomingCallSettings[selectedListViewItemId][2] = dataGridViewChannelSettings.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 1)
                {
                    onCallSettings[selectedListViewItemId][1] = aa;
                    onCallSettings[selectedListViewItemId][3] = dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString();
                    onCallSettings[selectedListViewItemId][2] = dataGridViewChannelSettings.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 2)
                {
                    availableSettings[selectedListViewItemId][1] = aa;
                    availableSettings[selectedListViewItemId][3] = dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString();
                    availableSettings[selectedListViewItemId][2] = dataGridViewChannelSettings.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 3)
                {
                    awaySettings[selectedListViewItemId][1] = aa;
                    awaySettings[selectedListViewItemId][3] = dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString();
                    awaySettings[selectedListViewItemId][2] = dataGridViewChannelSettings.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 4)
                {
                    inMeetingSettings[selectedListViewItemId][1] = aa;
                    inMeetingSettings[selectedListViewItemId][3] = dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString();
                    inMeetingSettings[selectedListViewItemId][2] = dataGridViewChannelSettings.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 5)
                {
                    dndSettings[selectedListViewItemId][1] = aa;
                    dndSettings[selectedListViewItemId][3] = dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString();
                    dndSettings[selectedListViewItemId][2] = dataGridViewChannelSettings.Rows[2].Cells[1].Value.ToString();
                }

                // As in the row 0 handler, saving happens only when CheckIfSaveAll is true.
                if (mainConfigureForm.CheckIfSaveAll == true)
                {
                    SaveLightSettings();
                }
            }
            catch (Exception exmess)
            {
                // Unlike the row 0 handler, which swallows errors silently, this one writes the
                // exception message to the console. Any steps before the failure remain applied.
                Console.WriteLine(exmess.Message);
            }

        }
    }
}
