/*
 * Refreshes the command grid each time a cell in the contact grid is selected. The contact row
 * index picks two tooltip texts and one of seven per-device settings tables. The selected device's
 * type code decides which command rows are shown, what options the combo boxes in rows 1 and 4
 * offer, and which stored values are shown or replaced. Values move from the settings table,
 * indexed by selectedIndex and then by field 0–9, into column 1 of the command rows with the same
 * numbers. The steps run in a fixed order: combo items first, then values and read-only flags,
 * then the grid height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;

using System.Windows.Forms;

namespace TalveVo
{
    public partial class SkypeForBusinessApp
    {
        /// <summary>
        /// Handles a cell selection in contactGridView. The work is shared with mainConfigureForm,
        /// the selectedIndex field and the per-status settings tables. It returns nothing: its only
        /// results are the changed tooltip texts, cell values, visibility and ReadOnly flags, the
        /// grid height, and a few entries in the settings tables.
        /// </summary>
        private void OnStatusCellSelected(object sender, DataGridViewCellEventArgs e)
        {
            // The row of the contact grid's current cell chooses everything below. Rows 0–6 each
            // have a matching branch, and any other row changes neither the tooltips nor any
            // values.
            int num = this.contactGridView.CurrentCell.RowIndex;
            // Each contact row gets its own pair of localized texts, one for the combo box tooltip
            // and one for the text tooltip. A row index outside 0–6 matches no case, so both
            // tooltips keep their previous text.
            switch (num)
            {
                // Rows 0 to 6 here match the order of the settings tables read later: incoming
                // call, incoming IM, on call, available, away, busy and do-not-disturb.
                case 0:
                    this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽌());
                    this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString(a.eg.뽕뼗());
                    break;
                case 1:
                    this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽕뼊());
                    this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString(a.eg.뽕뽆());
                    break;
                case 2:
                    this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼇());
                    this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString(a.eg.뽕뽎());
                    break;
                case 3:
                    this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻮());
                    this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString(a.eg.뽕뻬());
                    break;
                case 4:
                    this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼑());
                    this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString(a.eg.뽕뻴());
                    break;
                case 5:
                    this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼴());
                    this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString(a.eg.뽕뼹());
                    break;
                case 6:
                    this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼅());
                    this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString(a.eg.뽕뼮());
                    break;
            }
            // The tooltip switch runs before this try block, so the tooltips update even when the
            // guard below returns early. Anything that throws inside the block is caught and
            // ignored, which leaves the command grid as far as the updates had got.
            try
            {
                // Nothing is refreshed when the command grid has no rows or no device is selected,
                // because selectedIndex is used below as an index into aoDevInfo and into every
                // settings table. The code then addresses rows up to index 9 directly, so it
                // expects the grid to hold at least ten rows.
                if (this.commandGridView.Rows.Count <= 0 || this.selectedIndex < 0)
                {
                    return;
                }
                // The device type code is read once into b and decides visibility, option lists
                // and special cases. The later test for row 4's option list reads the same field
                // again instead of using b, so it sees the same value.
                byte b = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType;
                // This first group of nine type codes shows all four rows 3–6. The same nine codes
                // are exactly the ones that get an option list for row 4 below, split into three
                // subgroups.
                if (b == 4 || b == 16 || b == 24 || b == 21 || b == 7 || b == 13 || b == 22 || b == 6 || b == 14)
                {
                    this.commandGridView.Rows[3].Visible = true;
                    this.commandGridView.Rows[4].Visible = true;
                    this.commandGridView.Rows[5].Visible = true;
                    this.commandGridView.Rows[6].Visible = true;
                }
                else if (b == 3 || b == 15 || b == 23 || b == 17 || b == 12 || b == 5 || b == 8 || b == 9)
                {
                    // This second group of eight type codes, including 17, shows row 3 only and
                    // hides rows 4–6. For these types row 4 gets no combo items below, but a value
                    // is still written to it while it is hidden.
                    this.commandGridView.Rows[3].Visible = true;
                    this.commandGridView.Rows[4].Visible = false;
                    this.commandGridView.Rows[5].Visible = false;
                    this.commandGridView.Rows[6].Visible = false;
                }
                else
                {
                    // Any type code in neither group, including 1 and 2, hides all of rows 3–6.
                    this.commandGridView.Rows[3].Visible = false;
                    this.commandGridView.Rows[4].Visible = false;
                    this.commandGridView.Rows[5].Visible = false;
                    this.commandGridView.Rows[6].Visible = false;
                }

                ((DataGridViewComboBoxCell)this.commandGridView.Rows[1].Cells[1]).Items.Clear();
                // Row 1's combo items were just cleared and are now refilled: type codes 1 and 2
                // get optionList1 and every other type gets optionList2. The items must be in
                // place before row 1's value is set further down, so the value is matched against
                // the list for the current device.
                if (b == 1 || b == 2)
                {
                    ((DataGridViewComboBoxCell)this.commandGridView.Rows[1].Cells[1]).Items.AddRange(this.optionList1);
                }
                else
                {
                    ((DataGridViewComboBoxCell)this.commandGridView.Rows[1].Cells[1]).Items.AddRange(this.optionList2);
                }
                ((DataGridViewComboBoxCell)this.commandGridView.Rows[4].Cells[1]).Items.Clear();
                // Row 4's combo items were cleared just above. Types 4, 16, 24 and 21 get
                // optionList5, types 7, 13 and 22 get optionList6, and types 6 and 14 get
                // optionList7. Any other type leaves row 4 with no items at all.
                if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 4 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 16 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 24 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 21)
                {
                    ((DataGridViewComboBoxCell)this.commandGridView.Rows[4].Cells[1]).Items.AddRange(this.optionList5);
                }
                else if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 7 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 13 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 22)
                {
                    ((DataGridViewComboBoxCell)this.commandGridView.Rows[4].Cells[1]).Items.AddRange(this.optionList6);
                }
                else if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedIndex].byDeviceType == 14)
                {
                    ((DataGridViewComboBoxCell)this.commandGridView.Rows[4].Cells[1]).Items.AddRange(this.optionList7);
                }

                // Row 8 is hidden first so that it stays hidden for every case except the one that
                // shows it again: contact row 0 with device type 17.
                this.commandGridView.Rows[8].Visible = false;

                // The contact grid's current cell is kept in the currCell field, so it remains
                // available after this handler returns. Its RowIndex selects the settings table
                // used below.
                this.currCell = this.contactGridView.CurrentCell;
                // Contact row 0 reads incomingCallSettings[selectedIndex]. It is the only branch
                // that handles row 8, and the only one that sets row 8's ReadOnly flag.
                if (this.currCell.RowIndex == 0)
                {
                    // Row 8 is filled from field 8 and shown only for device type 17. Type 17
                    // falls in the group that shows row 3 only, so for this case rows 0–3, 8 and 9
                    // end up visible.
                    if (b == 17)
                    {
                        this.commandGridView.Rows[8].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][8];
                        this.commandGridView.Rows[8].Visible = true;
                    }

                    // Field 0 goes to row 0. Row 0's ReadOnly flag is never changed here, and its
                    // stored value decides below whether the other rows can be edited.
                    this.commandGridView.Rows[0].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][0];
                    // For device types 1 and 2, a stored field 1 equal to one localized string is
                    // replaced by another. The replacement is written back into the settings table
                    // before it is copied to row 1, so it stays in the table after this call. The
                    // same rewrite appears in every branch below.
                    if (b == 1 || b == 2)
                    {
                        if (this.incomingCallSettings[this.selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                        {
                            this.incomingCallSettings[this.selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                        }
                    }
                    // Rows 1, 2, 3 and 9 take fields 1, 2, 3 and 9 exactly as stored, whether or
                    // not those rows are visible.
                    this.commandGridView.Rows[1].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][1];
                    this.commandGridView.Rows[2].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][2];
                    this.commandGridView.Rows[3].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][3];
                    this.commandGridView.Rows[9].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][9];
                    // For device types 6 and 14, row 4 depends on the
                    // bManageDeviceIndependentlyInPhonesForm flag. When the flag is false, row 4
                    // shows a fixed localized string and the stored field 4 is not touched. When
                    // it is true, or for any other device type, row 4 shows field 4.
                    if (b == 6 || b == 14)
                    {
                        if (!this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                        }
                        else
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][4];
                        }
                    }
                    else
                    {
                        this.commandGridView.Rows[4].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][4];
                    }
                    // Fields 5 and 6 go to rows 5 and 6. Field 7 is not loaded for incoming calls,
                    // because row 7 is hidden in this branch.
                    this.commandGridView.Rows[5].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][5];
                    this.commandGridView.Rows[6].Cells[1].Value = this.incomingCallSettings[this.selectedIndex][6];
                    this.commandGridView.Rows[7].Visible = false;
                    // The value stored in field 0 controls editing. If it equals one particular
                    // localized string, rows 1 to 9 become editable; any other value locks them.
                    // Both paths list the same set of rows.
                    if (this.incomingCallSettings[this.selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        // Editable case for contact row 0. Row 8 is included here, unlike in the
                        // other six branches.
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[8].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        // Locked case. Rows 1 to 9 become read-only, while row 0 stays as it was
                        // so field 0 can still be changed.
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[8].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = true;
                    }
                }
                else if (this.currCell.RowIndex == 1)
                {
                    // Contact row 1 reads incomingImSettings[selectedIndex] and follows the
                    // incoming-call steps, except for row 8. Row 8 stays hidden from the reset
                    // above, and its ReadOnly flag is not set in this branch.
                    this.commandGridView.Rows[0].Cells[1].Value = this.incomingImSettings[this.selectedIndex][0];
                    // Same rewrite of field 1 for device types 1 and 2, stored back into
                    // incomingImSettings.
                    if (b == 1 || b == 2)
                    {
                        if (this.incomingImSettings[this.selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                        {
                            this.incomingImSettings[this.selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                        }
                    }
                    this.commandGridView.Rows[1].Cells[1].Value = this.incomingImSettings[this.selectedIndex][1];
                    this.commandGridView.Rows[2].Cells[1].Value = this.incomingImSettings[this.selectedIndex][2];
                    this.commandGridView.Rows[3].Cells[1].Value = this.incomingImSettings[this.selectedIndex][3];
                    this.commandGridView.Rows[9].Cells[1].Value = this.incomingImSettings[this.selectedIndex][9];
                    // Same rule for row 4 on device types 6 and 14: a fixed localized string
                    // unless the device is managed independently.
                    if (b == 6 || b == 14)
                    {
                        if (!this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                        }
                        else
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = this.incomingImSettings[this.selectedIndex][4];
                        }
                    }
                    else
                    {
                        this.commandGridView.Rows[4].Cells[1].Value = this.incomingImSettings[this.selectedIndex][4];
                    }
                    this.commandGridView.Rows[5].Cells[1].Value = this.incomingImSettings[this.selectedIndex][5];
                    this.commandGridView.Rows[6].Cells[1].Value = this.incomingImSettings[this.selectedIndex][6];
                    // Row 7 is hidden for incoming IMs and field 7 is not loaded, just as for
                    // incoming calls.
                    this.commandGridView.Rows[7].Visible = false;
                    // Field 0 decides editability for rows 1–7 and 9. Row 8 is left out because it
                    // is hidden in this branch.
                    if (this.incomingImSettings[this.selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = true;
                    }
                }
                else if (this.currCell.RowIndex == 2)
                {
                    // Contact row 2 reads onCallSettings[selectedIndex]. This is the first of four
                    // branches (rows 2–5) that also load field 7 and show row 7.
                    this.commandGridView.Rows[0].Cells[1].Value = this.onCallSettings[this.selectedIndex][0];
                    // Same rewrite of field 1 for device types 1 and 2, written back into
                    // onCallSettings.
                    if (b == 1 || b == 2)
                    {
                        if (this.onCallSettings[this.selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                        {
                            this.onCallSettings[this.selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                        }
                    }
                    this.commandGridView.Rows[1].Cells[1].Value = this.onCallSettings[this.selectedIndex][1];
                    this.commandGridView.Rows[2].Cells[1].Value = this.onCallSettings[this.selectedIndex][2];
                    this.commandGridView.Rows[3].Cells[1].Value = this.onCallSettings[this.selectedIndex][3];
                    this.commandGridView.Rows[9].Cells[1].Value = this.onCallSettings[this.selectedIndex][9];
                    // Same rule for row 4 on device types 6 and 14, based on
                    // bManageDeviceIndependentlyInPhonesForm.
                    if (b == 6 || b == 14)
                    {
                        if (!this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                        }
                        else
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = this.onCallSettings[this.selectedIndex][4];
                        }
                    }
                    else
                    {
                        this.commandGridView.Rows[4].Cells[1].Value = this.onCallSettings[this.selectedIndex][4];
                    }
                    this.commandGridView.Rows[5].Cells[1].Value = this.onCallSettings[this.selectedIndex][5];
                    // Field 7 is loaded into row 7 and the row is shown. This is the only row
                    // shown regardless of device type in this branch, and in the available, away
                    // and busy branches that follow.
                    this.commandGridView.Rows[7].Cells[1].Value = this.onCallSettings[this.selectedIndex][7];
                    this.commandGridView.Rows[6].Cells[1].Value = this.onCallSettings[this.selectedIndex][6];
                    this.commandGridView.Rows[7].Visible = true;
                    // Editability follows field 0 in the same way as in the other branches,
                    // covering rows 1–7 and 9.
                    if (this.onCallSettings[this.selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = true;
                    }
                }
                else if (this.currCell.RowIndex == 3)
                {
                    // Contact row 3 reads availableSettings[selectedIndex], with the same steps as
                    // the on-call branch, including row 7.
                    this.commandGridView.Rows[0].Cells[1].Value = this.availableSettings[this.selectedIndex][0];
                    // Same rewrite of field 1 for device types 1 and 2, stored back into
                    // availableSettings.
                    if (b == 1 || b == 2)
                    {
                        if (this.availableSettings[this.selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                        {
                            this.availableSettings[this.selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                        }
                    }
                    this.commandGridView.Rows[1].Cells[1].Value = this.availableSettings[this.selectedIndex][1];
                    this.commandGridView.Rows[2].Cells[1].Value = this.availableSettings[this.selectedIndex][2];
                    this.commandGridView.Rows[3].Cells[1].Value = this.availableSettings[this.selectedIndex][3];
                    this.commandGridView.Rows[9].Cells[1].Value = this.availableSettings[this.selectedIndex][9];
                    // Same rule for row 4 on device types 6 and 14.
                    if (b == 6 || b == 14)
                    {
                        if (!this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                        }
                        else
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = this.availableSettings[this.selectedIndex][4];
                        }
                    }
                    else
                    {
                        this.commandGridView.Rows[4].Cells[1].Value = this.availableSettings[this.selectedIndex][4];
                    }
                    this.commandGridView.Rows[5].Cells[1].Value = this.availableSettings[this.selectedIndex][5];
                    // Field 7 is loaded and row 7 is shown, as in the on-call branch.
                    this.commandGridView.Rows[7].Cells[1].Value = this.availableSettings[this.selectedIndex][7];
                    this.commandGridView.Rows[6].Cells[1].Value = this.availableSettings[this.selectedIndex][6];
                    this.commandGridView.Rows[7].Visible = true;
                    // Field 0 unlocks or locks rows 1–7 and 9.
                    if (this.availableSettings[this.selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = true;
                    }
                }
                else if (this.currCell.RowIndex == 4)
                {
                    // Contact row 4 reads awaySettings[selectedIndex], with the same steps as the
                    // on-call branch, including row 7.
                    this.commandGridView.Rows[0].Cells[1].Value = this.awaySettings[this.selectedIndex][0];
                    // Same rewrite of field 1 for device types 1 and 2, stored back into
                    // awaySettings.
                    if (b == 1 || b == 2)
                    {
                        if (this.awaySettings[this.selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                        {
                            this.awaySettings[this.selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                        }
                    }
                    this.commandGridView.Rows[1].Cells[1].Value = this.awaySettings[this.selectedIndex][1];
                    this.commandGridView.Rows[2].Cells[1].Value = this.awaySettings[this.selectedIndex][2];
                    this.commandGridView.Rows[3].Cells[1].Value = this.awaySettings[this.selectedIndex][3];
                    this.commandGridView.Rows[9].Cells[1].Value = this.awaySettings[this.selectedIndex][9];
                    // Same rule for row 4 on device types 6 and 14.
                    if (b == 6 || b == 14)
                    {
                        if (!this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                        }
                        else
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = this.awaySettings[this.selectedIndex][4];
                        }
                    }
                    else
                    {
                        this.commandGridView.Rows[4].Cells[1].Value = this.awaySettings[this.selectedIndex][4];
                    }
                    this.commandGridView.Rows[5].Cells[1].Value = this.awaySettings[this.selectedIndex][5];
                    // Field 7 is loaded and row 7 is shown, as in the on-call branch.
                    this.commandGridView.Rows[7].Cells[1].Value = this.awaySettings[this.selectedIndex][7];
                    this.commandGridView.Rows[6].Cells[1].Value = this.awaySettings[this.selectedIndex][6];
                    this.commandGridView.Rows[7].Visible = true;
                    // Field 0 unlocks or locks rows 1–7 and 9.
                    if (this.awaySettings[this.selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = true;
                    }
                }
                else if (this.currCell.RowIndex == 5)
                {
                    // Contact row 5 reads busySettings[selectedIndex], with the same steps as the
                    // on-call branch, including row 7.
                    this.commandGridView.Rows[0].Cells[1].Value = this.busySettings[this.selectedIndex][0];
                    // Same rewrite of field 1 for device types 1 and 2, stored back into
                    // busySettings.
                    if (b == 1 || b == 2)
                    {
                        if (this.busySettings[this.selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                        {
                            this.busySettings[this.selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                        }
                    }
                    this.commandGridView.Rows[1].Cells[1].Value = this.busySettings[this.selectedIndex][1];
                    this.commandGridView.Rows[2].Cells[1].Value = this.busySettings[this.selectedIndex][2];
                    this.commandGridView.Rows[3].Cells[1].Value = this.busySettings[this.selectedIndex][3];
                    this.commandGridView.Rows[9].Cells[1].Value = this.busySettings[this.selectedIndex][9];
                    // Same rule for row 4 on device types 6 and 14.
                    if (b == 6 || b == 14)
                    {
                        if (!this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                        }
                        else
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = this.busySettings[this.selectedIndex][4];
                        }
                    }
                    else
                    {
                        this.commandGridView.Rows[4].Cells[1].Value = this.busySettings[this.selectedIndex][4];
                    }
                    this.commandGridView.Rows[5].Cells[1].Value = this.busySettings[this.selectedIndex][5];
                    // Field 7 is loaded and row 7 is shown, as in the on-call branch.
                    this.commandGridView.Rows[7].Cells[1].Value = this.busySettings[this.selectedIndex][7];
                    this.commandGridView.Rows[6].Cells[1].Value = this.busySettings[this.selectedIndex][6];
                    this.commandGridView.Rows[7].Visible = true;
                    // Field 0 unlocks or locks rows 1–7 and 9.
                    if (this.busySettings[this.selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = true;
                    }
                }
                else if(this.currCell.RowIndex == 6)
                {
                    // Contact row 6 reads dndSettings[selectedIndex]. Like the incoming branches,
                    // it does not load field 7 and it hides row 7.
                    this.commandGridView.Rows[0].Cells[1].Value = this.dndSettings[this.selectedIndex][0];
                    // Same rewrite of field 1 for device types 1 and 2, stored back into
                    // dndSettings.
                    if (b == 1 || b == 2)
                    {
                        if (this.dndSettings[this.selectedIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                        {
                            this.dndSettings[this.selectedIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                        }
                    }
                    this.commandGridView.Rows[1].Cells[1].Value = this.dndSettings[this.selectedIndex][1];
                    this.commandGridView.Rows[2].Cells[1].Value = this.dndSettings[this.selectedIndex][2];
                    this.commandGridView.Rows[3].Cells[1].Value = this.dndSettings[this.selectedIndex][3];
                    this.commandGridView.Rows[9].Cells[1].Value = this.dndSettings[this.selectedIndex][9];
                    // Same rule for row 4 on device types 6 and 14.
                    if (b == 6 || b == 14)
                    {
                        if (!this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                        }
                        else
                        {
                            this.commandGridView.Rows[4].Cells[1].Value = this.dndSettings[this.selectedIndex][4];
                        }
                    }
                    else
                    {
                        this.commandGridView.Rows[4].Cells[1].Value = this.dndSettings[this.selectedIndex][4];
                    }
                    this.commandGridView.Rows[5].Cells[1].Value = this.dndSettings[this.selectedIndex][5];
                    this.commandGridView.Rows[6].Cells[1].Value = this.dndSettings[this.selectedIndex][6];
                    // Row 7 is hidden here, so its value is whatever the last branch that showed
                    // it left behind.
                    this.commandGridView.Rows[7].Visible = false;
                    // Field 0 unlocks or locks rows 1–7 and 9. Row 7's flag is set even though the
                    // row is hidden.
                    if (this.dndSettings[this.selectedIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = false;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        this.commandGridView.Rows[1].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[2].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[3].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[4].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[5].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[7].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[6].Cells[1].ReadOnly = true;
                        this.commandGridView.Rows[9].Cells[1].ReadOnly = true;
                    }
                }
                // Counts the visible rows among rows 0–9 after every visibility change above. This
                // must come last, because the height is derived from the final count.
                int num3 = 0;
                // Only the first ten rows are counted. Rows 0, 1, 2 and 9 are never shown or
                // hidden here, so their visibility comes from elsewhere.
                for (int i = 0; i < 10; i++)
                {
                    if (this.commandGridView.Rows[i].Visible)
                    {
                        num3++;
                    }
                }
                // The height is 76 pixels for three visible rows plus 25 for each extra row, that
                // is 76 + 25 × (count − 3). For example, device type 17 on contact row 0 shows
                // rows 0–3, 8 and 9 (if rows 0–2 and 9 are visible), giving six rows and 76 + 75 =
                // 151.
                if (num3 == 3)
                {
                    // A count outside 3–9, such as ten visible rows or fewer than three, matches
                    // no branch and leaves the height unchanged.
                    this.commandGridView.Height = 76;
                }
                else if (num3 == 4)
                {
                    this.commandGridView.Height = 101;
                }
                else if (num3 == 5)
                {
                    this.commandGridView.Height = 126;
                }
                else if (num3 == 6)
                {
                    this.commandGridView.Height = 151;
                }
                else if (num3 == 7)
                {
                    this.commandGridView.Height = 176;
                }
                else if (num3 == 8)
                {
                    this.commandGridView.Height = 201;
                }
                else if (num3 == 9)
                {
                    // Nine visible rows give 76 + 25 × 6 = 226, the largest height set here.
                    this.commandGridView.Height = 226;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
