/*
 * Reacts to a new selection in presenceGrid by retitling two labels on mainConfigureForm and then
 * rebuilding callGrid for the device at selectedRowIndex. The current row of presenceGrid, 0 to
 * 10, picks both the label strings and which of eleven settings arrays feeds callGrid. The device
 * type from blynclightController.aoDevInfo decides which of callGrid rows 3 to 6 are visible,
 * which option lists rows 1 and 4 offer, and what row 4 shows for types 6 and 14. Slot 0 of the
 * chosen settings entry then locks or unlocks rows 1 to 6, and the grid height is set from the
 * count of visible rows.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        /// <summary>
        /// Neither sender nor e is read. Every choice comes from presenceGrid.CurrentCell and the
        /// field selectedRowIndex, so the handler shows whatever those hold when it runs. It
        /// returns nothing. Its results go into the two labels, into the cells, lists, visibility
        /// and read-only flags of callGrid, into the field currentCell and, for device types 1 and
        /// 2, into slot 1 of one settings entry.
        /// </summary>
        private void DataGridViewComboBox2_SelectedIndexChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The row read here drives the label switch below. It is read again further down as
            // currentCell, so both steps follow the same presenceGrid row. Row n maps to the
            // constants numbered n + 2. For example, row 3 selects STR_GENSET_CAP05 for
            // GPELabelName and STR_GENSET_ROW05 for GPELabelName2.
            int iRow = presenceGrid.CurrentCell.RowIndex;
            switch (iRow)
            {
                // Each case sets both labels from constants with the same number, so the caption
                // and its row text stay paired. Both constants pass through Localization before
                // display.
                case 0:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP02);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02);
                    break;
                case 1:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP03);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03);
                    break;

                case 2:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP04);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW04);
                    break;

                case 3:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP05);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW05);
                    break;

                case 4:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP06);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW06);
                    break;
                case 5:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP07);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW07);
                    break;

                case 6:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP08);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW08);
                    break;

                case 7:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP09);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW09);
                    break;

                case 8:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP10);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW10);
                    break;

                case 9:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP11);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW11);
                    break;

                case 10:
                    mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_CAP12);
                    mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW12);
                    break;

                // A row index above 10 matches no case. Both labels then keep the text they had
                // before this call, while the grid refresh below still runs.
                default:
                    break;
            }

            // The label updates above run before this block, so they take effect even if the grid
            // refresh fails. Any exception thrown inside the block is caught and dropped with no
            // message, and every step already done stays in place. For example, callGrid can keep
            // its new row visibility and option lists while its values still belong to the
            // previous choice. Each settings entry needs at least seven slots, since slots 0 to 6
            // are read by index.
            try
            {
                // The steps below index rows 0 to 6 of the second grid directly. So this check on
                // the row count alone does not guarantee that those rows exist. A negative
                // selectedRowIndex means no device is chosen, and then the second grid is left as it
                // was.
                if ((callGrid.Rows.Count > 0) && (selectedRowIndex >= 0))
                {
                    // The type byte is read once here and reused by the visibility switch, the row
                    // 1 list, the slot 1 rewrite and the slot 4 rule. The row 4 list test further
                    // down reads the same aoDevInfo entry again instead of using this copy, so
                    // both see the same device.
                    byte bDevType = mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType;
                    // Only rows 3 to 6 are shown or hidden here. Rows 0 to 2 keep whatever Visible
                    // state they had, so they count toward the height below only if they were
                    // visible already.
                    switch (bDevType)
                    {

                        // These nine types show all of rows 3 to 6. With rows 0 to 2 visible as
                        // well, the count below reaches 7 and the grid height becomes 7 * 29 + 1 =
                        // 204.
                        case 4:
                        case 16:
                        case 24:
                        case 21:
                        case 7:
                        case 13:
                        case 22:
                        case 14:
                        case 6:
                            callGrid.Rows[3].Visible = true;
                            callGrid.Rows[4].Visible = true;
                            callGrid.Rows[5].Visible = true;
                            callGrid.Rows[6].Visible = true;
                            break;

                        // These eight types show row 3 and hide rows 4 to 6. With rows 0 to 2
                        // visible, the count is 4 and the height is 4 * 29 + 1 = 117. None of
                        // these types appears in the row 4 list tests below, so their hidden row 4
                        // also gets an empty list.
                        case 3:
                        case 15:
                        case 23:
                        case 17:
                        case 12:
                        case 5:
                        case 8:
                        case 9:
                            callGrid.Rows[3].Visible = true;
                            callGrid.Rows[4].Visible = false;
                            callGrid.Rows[5].Visible = false;
                            callGrid.Rows[6].Visible = false;
                            break;

                        // Types 1 and 2 land here along with any type not listed above. For them
                        // rows 3 to 6 are hidden, and with rows 0 to 2 visible the height is 3 *
                        // 29 + 1 = 88. Hidden rows still receive values in the branches below.
                        default:
                            callGrid.Rows[3].Visible = false;
                            callGrid.Rows[4].Visible = false;
                            callGrid.Rows[5].Visible = false;
                            callGrid.Rows[6].Visible = false;
                            break;
                    }

                    ((DataGridViewComboBoxCell)callGrid.Rows[1].Cells[1]).Items.Clear();
                    // The row 1 list was cleared just above, so repeated calls replace the entries
                    // rather than add to them. Types 1 and 2 get colorOptions and every other type
                    // gets extendedColorOptions. Both lists are rebuilt before any value is
                    // assigned below, so the values written into rows 1 and 4 meet the lists for
                    // the current device, not the previous one.
                    if (bDevType == 1 ||
                        bDevType == 2)
                    {
                        ((DataGridViewComboBoxCell)callGrid.Rows[1].Cells[1]).Items.AddRange(colorOptions);
                    }
                    else
                    {
                        ((DataGridViewComboBoxCell)callGrid.Rows[1].Cells[1]).Items.AddRange(extendedColorOptions);
                    }

                    ((DataGridViewComboBoxCell)callGrid.Rows[4].Cells[1]).Items.Clear();
                    // Row 4 options follow the type groups above. Types 4, 16, 24 and 21 use
                    // eventOptions. Types 7, 13 and 22 use extendedEventOptions. Types 6 and 14
                    // use actionOptions. Any other type leaves the list empty after the Clear.
                    // Row 4 is hidden for those types anyway.
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 4 ||
              mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 16 ||
              mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 24 ||
              mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 21)
                    {
                        ((DataGridViewComboBoxCell)callGrid.Rows[4].Cells[1]).Items.AddRange(eventOptions);

                    }
                    else if (mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 7 ||
                            mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 13 ||
                            mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 22)
                    {
                        ((DataGridViewComboBoxCell)callGrid.Rows[4].Cells[1]).Items.AddRange(extendedEventOptions);
                    }
                    else if (mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 6 ||
                              mainConfigureForm.blynclightController.aoDevInfo[selectedRowIndex].byDeviceType == 14)
                    {
                        ((DataGridViewComboBoxCell)callGrid.Rows[4].Cells[1]).Items.AddRange(actionOptions);
                    }

                    // currentCell is a field, not a local, so the cell chosen here stays available
                    // to other members after the handler returns. Its RowIndex comes from the same
                    // presenceGrid as iRow above, so the branch taken below matches the label case
                    // already applied. For example, row 2 set the CAP04 and ROW04 labels and now
                    // loads onQueueSettings.
                    currentCell = presenceGrid.CurrentCell;
                    // Each branch below copies slots 0 to 6 of the entry at selectedRowIndex into
                    // column 1 of callGrid rows 0 to 6, one slot per row, in the same order. Row 0
                    // of presenceGrid reads from incomingCallSettings.
                    if (currentCell.RowIndex == 0)
                    {
                        // Slot 0 goes into row 0 first. The same slot is then tested for the lock
                        // rule at the end of this branch. The ReadOnly state of row 0 is not
                        // changed anywhere in this method.
                        callGrid.Rows[0].Cells[1].Value = incomingCallSettings[selectedRowIndex][0];

                        // This check runs only for types 1 and 2, the same types that received
                        // colorOptions for row 1 above.
                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            // For types 1 and 2, a stored 뻷 string in slot 1 is replaced with the 뻱 string
                            // before it is shown. The replacement is written back into the stored
                            // array, not only into the grid, so it stays after this call. Both are
                            // compared as localized strings, so a stored value from another
                            // language will not match.
                            if (incomingCallSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                incomingCallSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        // Slot 1 is read after the possible rewrite, so row 1 shows the replaced
                        // string whenever the rewrite happened.
                        callGrid.Rows[1].Cells[1].Value = incomingCallSettings[selectedRowIndex][1];

                        // Slots 2 and 3 are copied as they are, with no type check. Row 3 gets its
                        // value even when the visibility switch hid it, so the cell holds the
                        // stored value either way.
                        callGrid.Rows[2].Cells[1].Value = incomingCallSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = incomingCallSettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            // For types 6 and 14, when ShowSecondGrid is false, row 4 shows the
                            // fixed 뼃 string instead of the stored slot 4. The stored value is
                            // not changed. When the flag is true, the real value is shown.
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = incomingCallSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            // Every type except 6 and 14 shows the stored slot 4 here. That
                            // includes types whose row 4 is hidden and whose row 4 list was left
                            // empty above.
                            callGrid.Rows[4].Cells[1].Value = incomingCallSettings[selectedRowIndex][4];
                        }
                        // Slots 5 and 6 are copied with no type check. For the types that hide
                        // rows 5 and 6, these values sit in hidden cells.
                        callGrid.Rows[5].Cells[1].Value = incomingCallSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = incomingCallSettings[selectedRowIndex][6];
                        // Rows 1 to 6 can be edited only when slot 0 equals the localized
                        // 뼯 text. Any other value, including text from another
                        // language, locks them. A null slot 0 throws here and ends the method
                        // through the catch.
                        if (incomingCallSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            // Unlocking sets all six cells together. A status whose slot 0 equals
                            // the 뼯 text therefore makes rows 1 to 6 editable, even where the
                            // visibility switch hid some of them.
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            // Rows 1 to 6 are locked together while their values stay on screen.
                            // The flags are set on every pass through a branch, so a row left
                            // editable by one status becomes read-only when the next chosen status
                            // has a different slot 0.
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 1)
                    {
                        // Row 1 of the first grid uses onCallSettings. The steps match the row 0
                        // branch, including the write back into slot 1 for types 1 and 2.
                        callGrid.Rows[0].Cells[1].Value = onCallSettings[selectedRowIndex][0];

                        // Trace for a type 2 device: it falls in the default visibility group, so
                        // rows 3 to 6 are hidden. Row 1 offers colorOptions, and this test may
                        // rewrite onCallSettings slot 1 before it is shown.
                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (onCallSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                onCallSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        // Here a rewritten slot 1 reaches the grid. Types other than 1 and 2 show
                        // slot 1 exactly as stored.
                        callGrid.Rows[1].Cells[1].Value = onCallSettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = onCallSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = onCallSettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = onCallSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            // For a type 2 device this line runs too. It writes slot 4 into row 4,
                            // although that row is hidden and its list is empty.
                            callGrid.Rows[4].Cells[1].Value = onCallSettings[selectedRowIndex][4];

                        }
                        callGrid.Rows[5].Cells[1].Value = onCallSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = onCallSettings[selectedRowIndex][6];
                        // The lock test reads onCallSettings slot 0, the same value just placed in
                        // row 0. The editable state of rows 1 to 6 therefore agrees with what row
                        // 0 displays.
                        if (onCallSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }

                    }
                    else if (currentCell.RowIndex == 2)
                    {
                        // Row 2 uses onQueueSettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = onQueueSettings[selectedRowIndex][0];

                        // Trace for a type 6 device: it is in the nine-type group, so rows 3 to 6
                        // are visible. Row 1 offers extendedColorOptions, row 4 offers
                        // actionOptions, and this slot 1 test is skipped.
                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (onQueueSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                onQueueSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = onQueueSettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = onQueueSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = onQueueSettings[selectedRowIndex][3];
                        // Continuing that trace, a type 6 device with ShowSecondGrid false gets
                        // the fixed 뼃 string in row 4, while onQueueSettings slot 4 keeps its
                        // stored value.
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                // With ShowSecondGrid true, the same type 6 device shows
                                // onQueueSettings slot 4 instead.
                                callGrid.Rows[4].Cells[1].Value = onQueueSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            callGrid.Rows[4].Cells[1].Value = onQueueSettings[selectedRowIndex][4];

                        }
                        callGrid.Rows[5].Cells[1].Value = onQueueSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = onQueueSettings[selectedRowIndex][6];
                        // Locking follows the same slot 0 test. The earlier rewrite touches only
                        // slot 1, so it cannot change the outcome of this test.
                        if (onQueueSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 3)
                    {
                        // Row 3 uses notRespondingSettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = notRespondingSettings[selectedRowIndex][0];

                        // Trace for a type 7 device: all of rows 3 to 6 are visible and row 4
                        // offers extendedEventOptions. Neither the slot 1 rewrite nor the slot 4
                        // override applies.
                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (notRespondingSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                notRespondingSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = notRespondingSettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = notRespondingSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = notRespondingSettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = notRespondingSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            // For type 7, this line shows notRespondingSettings slot 4 whatever
                            // ShowSecondGrid holds. That flag is tested only for types 6 and 14.
                            callGrid.Rows[4].Cells[1].Value = notRespondingSettings[selectedRowIndex][4];

                        }
                        callGrid.Rows[5].Cells[1].Value = notRespondingSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = notRespondingSettings[selectedRowIndex][6];
                        // notRespondingSettings slot 0 alone decides the lock. The device type
                        // plays no part in it.
                        if (notRespondingSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 4)
                    {
                        // Row 4 uses availableSettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = availableSettings[selectedRowIndex][0];

                        // Trace for a type 3 device: of rows 3 to 6 only row 3 is visible. Row 1
                        // offers extendedColorOptions, and row 4 has an empty list.
                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (availableSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                availableSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = availableSettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = availableSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = availableSettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = availableSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            // For type 3, this places availableSettings slot 4 into the hidden row
                            // 4, whose list is empty.
                            callGrid.Rows[4].Cells[1].Value = availableSettings[selectedRowIndex][4];

                        }
                        // Rows 5 and 6 are hidden for type 3 as well, yet they take slots 5 and 6
                        // here, so all seven cells reflect the stored entry.
                        callGrid.Rows[5].Cells[1].Value = availableSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = availableSettings[selectedRowIndex][6];
                        if (availableSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 5)
                    {
                        // Row 5 uses busySettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = busySettings[selectedRowIndex][0];

                        // Trace for a type 14 device: rows 3 to 6 are visible, row 4 offers
                        // actionOptions, and the slot 1 rewrite is skipped.
                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (busySettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                busySettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = busySettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = busySettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = busySettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            // For type 14, the fixed 뼃 string is shown only while ShowSecondGrid
                            // is false. The flag is read on each call, so a change to it alters
                            // what the next refresh displays.
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = busySettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            // Types other than 6 and 14 read busySettings slot 4 directly.
                            callGrid.Rows[4].Cells[1].Value = busySettings[selectedRowIndex][4];
                        }
                        callGrid.Rows[5].Cells[1].Value = busySettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = busySettings[selectedRowIndex][6];
                        if (busySettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 6)
                    {
                        // Row 6 uses awaySettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = awaySettings[selectedRowIndex][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            // After one rewrite, slot 1 holds the 뻱 string. A later refresh of the
                            // same entry then finds no 뻷 string and leaves the slot alone, unless
                            // the slot is set back to the 뻷 string in the meantime.
                            if (awaySettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                awaySettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = awaySettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = awaySettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = awaySettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = awaySettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            callGrid.Rows[4].Cells[1].Value = awaySettings[selectedRowIndex][4];

                        }
                        callGrid.Rows[5].Cells[1].Value = awaySettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = awaySettings[selectedRowIndex][6];
                        // The unlock test compares against the localized 뼯 text fetched on this
                        // call, so the result follows the language active when the handler runs.
                        if (awaySettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 7)
                    {
                        // Row 7 uses breakSettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = breakSettings[selectedRowIndex][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (breakSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                breakSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = breakSettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = breakSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = breakSettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = breakSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            callGrid.Rows[4].Cells[1].Value = breakSettings[selectedRowIndex][4];

                        }
                        callGrid.Rows[5].Cells[1].Value = breakSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = breakSettings[selectedRowIndex][6];
                        // Example: if breakSettings slot 0 holds any string other than the
                        // localized 뼯 text, rows 1 to 6 show their stored slots but cannot be
                        // edited. Row 0 keeps its earlier ReadOnly state.
                        if (breakSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 8)
                    {
                        // Row 8 uses mealSettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = mealSettings[selectedRowIndex][0];

                        // Every branch repeats the same sequence. A change to the slot layout or
                        // to the type rules has to be made in all eleven branches to keep the
                        // statuses consistent.
                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (mealSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                mealSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = mealSettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = mealSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = mealSettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = mealSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            callGrid.Rows[4].Cells[1].Value = mealSettings[selectedRowIndex][4];

                        }
                        callGrid.Rows[5].Cells[1].Value = mealSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = mealSettings[selectedRowIndex][6];
                        // The lock is applied last, after all seven values are written. Any
                        // exception in this test therefore leaves the new values in place with the
                        // ReadOnly flags of the previous refresh.
                        if (mealSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 9)
                    {
                        // Row 9 uses meetingSettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = meetingSettings[selectedRowIndex][0];

                        // Rows 9 and 10 of presenceGrid use meetingSettings and trainingSettings.
                        // Their labels above came from the constants numbered 11 and 12.
                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (meetingSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                meetingSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = meetingSettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = meetingSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = meetingSettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = meetingSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            callGrid.Rows[4].Cells[1].Value = meetingSettings[selectedRowIndex][4];

                        }
                        callGrid.Rows[5].Cells[1].Value = meetingSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = meetingSettings[selectedRowIndex][6];
                        if (meetingSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (currentCell.RowIndex == 10)
                    {
                        // Row 10 uses trainingSettings, with the same seven-slot layout and rules.
                        callGrid.Rows[0].Cells[1].Value = trainingSettings[selectedRowIndex][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (trainingSettings[selectedRowIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                trainingSettings[selectedRowIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        callGrid.Rows[1].Cells[1].Value = trainingSettings[selectedRowIndex][1];

                        callGrid.Rows[2].Cells[1].Value = trainingSettings[selectedRowIndex][2];
                        callGrid.Rows[3].Cells[1].Value = trainingSettings[selectedRowIndex][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.ShowSecondGrid)
                            {
                                callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                callGrid.Rows[4].Cells[1].Value = trainingSettings[selectedRowIndex][4];
                            }
                        }
                        else
                        {
                            callGrid.Rows[4].Cells[1].Value = trainingSettings[selectedRowIndex][4];

                        }
                        callGrid.Rows[5].Cells[1].Value = trainingSettings[selectedRowIndex][5];
                        callGrid.Rows[6].Cells[1].Value = trainingSettings[selectedRowIndex][6];
                        if (trainingSettings[selectedRowIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = false;
                            callGrid.Rows[2].Cells[1].ReadOnly = false;
                            callGrid.Rows[3].Cells[1].ReadOnly = false;
                            callGrid.Rows[4].Cells[1].ReadOnly = false;
                            callGrid.Rows[5].Cells[1].ReadOnly = false;
                            callGrid.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            callGrid.Rows[1].Cells[1].ReadOnly = true;
                            callGrid.Rows[2].Cells[1].ReadOnly = true;
                            callGrid.Rows[3].Cells[1].ReadOnly = true;
                            callGrid.Rows[4].Cells[1].ReadOnly = true;
                            callGrid.Rows[5].Cells[1].ReadOnly = true;
                            callGrid.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }

                    // A presenceGrid row above 10 matches no branch. In that case callGrid keeps
                    // the values and ReadOnly flags of the previous refresh, while the visibility
                    // and option lists set above already follow the new device. The count here
                    // always sees the visibility just set.
                    int iCountRow = 0;
                    // Only rows 0 to 6 are counted, the same rows the branches fill, so callGrid
                    // needs at least seven rows for this loop.
                    for (int i = 0; i < 7; i++)
                    {
                        if (callGrid.Rows[i].Visible)
                        {
                            iCountRow = iCountRow + 1;
                        }
                    }

                    // Height is 29 per visible row plus 1: 3 rows give 88, 4 give 117, 5 give 146,
                    // 6 give 175 and 7 give 204. A count below 3 matches no case and leaves the
                    // height unchanged. Given the visibility groups above, counts of 5 or 6 occur
                    // only in the nine-type group when one or two of rows 0 to 2 were hidden
                    // before this call.
                    if (iCountRow == 3)
                    {
                        callGrid.Height = 3 * 29 + 1;
                    }
                    else if (iCountRow == 4)
                    {
                        callGrid.Height = 4 * 29 + 1;
                    }
                    else if (iCountRow == 5)
                    {
                        callGrid.Height = 5 * 29 + 1;
                    }
                    else if (iCountRow == 6)
                    {
                        callGrid.Height = 6 * 29 + 1;
                    }
                    else if (iCountRow == 7)
                    {
                        // Seven is the largest count the loop can reach, so 204 is the largest
                        // height this method sets.
                        callGrid.Height = 7 * 29 + 1;
                    }
                  }
                
            }
            catch (Exception excp)
            {

            }



        }
    }
}
