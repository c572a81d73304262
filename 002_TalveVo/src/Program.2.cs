using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        /// <summary>
        /// Runs when a row of the first settings grid is chosen. The chosen row picks an app. The
        /// method sets the two captions for that app and fills the second grid with that app's
        /// stored values for the selected device. It also sets which rows are visible, the option
        /// lists, which cells can be edited, and the grid height. Rows 0 to 10 of the first grid
        /// match the value arrays in the order of the branches below.
        /// </summary>
        private void DataGridViewComboBox2_SelectedIndexChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Everything below depends on this row index. An index above 10 sets no caption and
            // loads no values. Row visibility, the option lists and the height are still applied
            // for it.
            int iRow = GPESettingsDataGridView.CurrentCell.RowIndex;
            switch (iRow)
            {
                case 0:
                    // Captions run two steps ahead of the row index. Row 0 uses CAP02 and ROW02,
                    // and row 10 uses CAP12 and ROW12. A new app row needs its own pair here and
                    // its own value branch below.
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

                // Any other index leaves the captions from the earlier selection on screen.
                default:
                    break;
            }

            // Any exception stops the remaining steps. The grid can then be left half filled, for
            // example with new values but the old height.
            try
            {
                // The steps below index rows 0 to 6 of the second grid directly. So this check on
                // the row count alone does not guarantee that those rows exist. A negative
                // selectedDevice means no device is chosen, and then the second grid is left as it
                // was.
                if ((GPESettingsDataGridView2.Rows.Count > 0) && (selectedDevice >= 0))
                {
                    // The device type decides visibility, option lists, the slot 1 rewrite and the
                    // protected display. The option-list check further down reads the same field
                    // again instead of using this copy.
                    byte bDevType = mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType;
                    switch (bDevType)
                    {

                        // These nine types show all four extra rows, 3 to 6. They are also exactly
                        // the types that get a list for row 4 below.
                        case 4:
                        case 16:
                        case 24:
                        case 21:
                        case 7:
                        case 13:
                        case 22:
                        case 14:
                        case 6:
                            GPESettingsDataGridView2.Rows[3].Visible = true;
                            GPESettingsDataGridView2.Rows[4].Visible = true;
                            GPESettingsDataGridView2.Rows[5].Visible = true;
                            GPESettingsDataGridView2.Rows[6].Visible = true;
                            break;

                        // These types show row 3 only. Rows 4 to 6 are hidden, but their values
                        // are still loaded further down.
                        case 3:
                        case 15:
                        case 23:
                        case 17:
                        case 12:
                        case 5:
                        case 8:
                        case 9:
                            GPESettingsDataGridView2.Rows[3].Visible = true;
                            GPESettingsDataGridView2.Rows[4].Visible = false;
                            GPESettingsDataGridView2.Rows[5].Visible = false;
                            GPESettingsDataGridView2.Rows[6].Visible = false;
                            break;

                        // Every other type, including 1 and 2, hides rows 3 to 6. Only rows 0 to 2
                        // stay visible, unless they were hidden elsewhere.
                        default:
                            GPESettingsDataGridView2.Rows[3].Visible = false;
                            GPESettingsDataGridView2.Rows[4].Visible = false;
                            GPESettingsDataGridView2.Rows[5].Visible = false;
                            GPESettingsDataGridView2.Rows[6].Visible = false;
                            break;
                    }

                    ((DataGridViewComboBoxCell)GPESettingsDataGridView2.Rows[1].Cells[1]).Items.Clear();
                    // Types 1 and 2 get a different option list for row 1 than all other types.
                    // The list is cleared first so that repeated selections do not add the items
                    // twice.
                    if (bDevType == 1 ||
                        bDevType == 2)
                    {
                        ((DataGridViewComboBoxCell)GPESettingsDataGridView2.Rows[1].Cells[1]).Items.AddRange(mWacsProperties2);
                    }
                    else
                    {
                        ((DataGridViewComboBoxCell)GPESettingsDataGridView2.Rows[1].Cells[1]).Items.AddRange(mWacsProperties);
                    }

                    ((DataGridViewComboBoxCell)GPESettingsDataGridView2.Rows[4].Cells[1]).Items.Clear();
                    // Row 4 options follow the type groups above. Types 4, 16, 24 and 21 use
                    // mWacsProperties4. Types 7, 13 and 22 use mWacsProperties3. Types 6 and 14
                    // use mWacsProperties5. Any other type leaves the list empty after the Clear.
                    // Row 4 is hidden for those types anyway.
                    if (mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 4 ||
              mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 16 ||
              mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 24 ||
              mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 21)
                    {
                        ((DataGridViewComboBoxCell)GPESettingsDataGridView2.Rows[4].Cells[1]).Items.AddRange(mWacsProperties4);

                    }
                    else if (mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 7 ||
                            mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 13 ||
                            mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 22)
                    {
                        ((DataGridViewComboBoxCell)GPESettingsDataGridView2.Rows[4].Cells[1]).Items.AddRange(mWacsProperties3);
                    }
                    else if (mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 6 ||
                              mainConfigureForm.GPESettingsData.aoDevInfo[selectedDevice].byDeviceType == 14)
                    {
                        ((DataGridViewComboBoxCell)GPESettingsDataGridView2.Rows[4].Cells[1]).Items.AddRange(mWacsProperties5);
                    }

                    // The chosen cell is kept in the field so that other handlers can use it. Here
                    // its RowIndex is the same as iRow.
                    previousSelectedCell = GPESettingsDataGridView.CurrentCell;
                    // Each branch fills slots 0 to 6 of one app's array for this device into rows
                    // 0 to 6 of the second grid. Every array must hold at least seven entries per
                    // device, or indexing throws. Row 0 is the app's main switch. Its value also
                    // decides below whether rows 1 to 6 can be edited.
                    if (previousSelectedCell.RowIndex == 0)
                    {
                        // Row 0 is filled first. Its own ReadOnly flag is never changed here, so
                        // it keeps whatever state it had before.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpGPEValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            // For types 1 and 2, a stored VALUE1 in slot 1 is replaced with VALUE3
                            // before it is shown. The replacement is written back into the stored
                            // array, not only into the grid, so it stays after this call. Both are
                            // compared as localized strings, so a stored value from another
                            // language will not match.
                            if (avpGPEValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpGPEValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        // This is filled after the option list for row 1 was rebuilt above. A
                        // combo cell's value is checked against its current Items.
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpGPEValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpGPEValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpGPEValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            // For types 6 and 14, when bProtectSettings is false, row 4 shows the
                            // protected caption instead of the stored slot 4. The stored value is
                            // not changed. When the flag is true, the real value is shown.
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpGPEValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpGPEValues[selectedDevice][4];
                        }
                        // Rows 5 and 6 are filled even when they are hidden, so the grid always
                        // holds all seven slots.
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpGPEValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpGPEValues[selectedDevice][6];
                        // Rows 1 to 6 can be edited only when slot 0 equals the localized
                        // ROW02_VALUE1 text. Any other value, including text from another
                        // language, locks them. A null slot 0 throws here and ends the method
                        // through the catch.
                        if (avpGPEValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            // This unlocks rows 1 to 6 together. Visibility is handled separately,
                            // so hidden rows are unlocked too.
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            // This locks rows 1 to 6 together. Values are still shown, but they
                            // cannot be edited while the app's main switch is off.
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 1)
                    {
                        // Row 1 of the first grid uses avpTPMSValues. The steps match the row 0
                        // branch, including the write back into slot 1 for types 1 and 2.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpTPMSValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpTPMSValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpTPMSValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpTPMSValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpTPMSValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpTPMSValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpTPMSValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpTPMSValues[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpTPMSValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpTPMSValues[selectedDevice][6];
                        if (avpTPMSValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }

                    }
                    else if (previousSelectedCell.RowIndex == 2)
                    {
                        // Row 2 uses avpAGOLDValues, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpAGOLDValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpAGOLDValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpAGOLDValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpAGOLDValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpAGOLDValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpAGOLDValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpAGOLDValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpAGOLDValues[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpAGOLDValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpAGOLDValues[selectedDevice][6];
                        if (avpAGOLDValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 3)
                    {
                        // Row 3 uses avpUOCValues, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpUOCValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpUOCValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpUOCValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpUOCValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpUOCValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpUOCValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpUOCValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpUOCValues[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpUOCValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpUOCValues[selectedDevice][6];
                        if (avpUOCValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 4)
                    {
                        // Row 4 uses avpRCValues, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpRCValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpRCValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpRCValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpRCValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpRCValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpRCValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpRCValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpRCValues[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpRCValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpRCValues[selectedDevice][6];
                        if (avpRCValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 5)
                    {
                        // Row 5 uses avpMDNValues, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpMDNValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpMDNValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpMDNValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpMDNValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpMDNValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpMDNValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpMDNValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpMDNValues[selectedDevice][4];
                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpMDNValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpMDNValues[selectedDevice][6];
                        if (avpMDNValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 6)
                    {
                        // Row 6 uses avpMS365Values, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpMS365Values[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpMS365Values[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpMS365Values[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpMS365Values[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpMS365Values[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpMS365Values[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpMS365Values[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpMS365Values[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpMS365Values[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpMS365Values[selectedDevice][6];
                        if (avpMS365Values[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 7)
                    {
                        // Row 7 uses avpMSTRValues, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpMSTRValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpMSTRValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpMSTRValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpMSTRValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpMSTRValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpMSTRValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpMSTRValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpMSTRValues[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpMSTRValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpMSTRValues[selectedDevice][6];
                        if (avpMSTRValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 8)
                    {
                        // Row 8 uses avpSTValues, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpSTValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpSTValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpSTValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpSTValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpSTValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpSTValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpSTValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpSTValues[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpSTValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpSTValues[selectedDevice][6];
                        if (avpSTValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 9)
                    {
                        // Row 9 uses avpGCVValues, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpGCVValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpGCVValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpGCVValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpGCVValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpGCVValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpGCVValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpGCVValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpGCVValues[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpGCVValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpGCVValues[selectedDevice][6];
                        if (avpGCVValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (previousSelectedCell.RowIndex == 10)
                    {
                        // Row 10 uses avpICValues, with the same seven-slot layout and rules.
                        GPESettingsDataGridView2.Rows[0].Cells[1].Value = avpICValues[selectedDevice][0];

                        if (bDevType == 1 ||
                            bDevType == 2)
                        {
                            if (avpICValues[selectedDevice][1].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE1)))
                            {
                                avpICValues[selectedDevice][1] = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW03_VALUE3);
                            }
                        }
                        GPESettingsDataGridView2.Rows[1].Cells[1].Value = avpICValues[selectedDevice][1];

                        GPESettingsDataGridView2.Rows[2].Cells[1].Value = avpICValues[selectedDevice][2];
                        GPESettingsDataGridView2.Rows[3].Cells[1].Value = avpICValues[selectedDevice][3];
                        if (bDevType == 6 ||
                            bDevType == 14)
                        {
                            if (!mainConfigureForm.bProtectSettings)
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_PROTECTED);
                            }
                            else
                            {
                                GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpICValues[selectedDevice][4];
                            }
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[4].Cells[1].Value = avpICValues[selectedDevice][4];

                        }
                        GPESettingsDataGridView2.Rows[5].Cells[1].Value = avpICValues[selectedDevice][5];
                        GPESettingsDataGridView2.Rows[6].Cells[1].Value = avpICValues[selectedDevice][6];
                        if (avpICValues[selectedDevice][0].Equals(Localization.GetLocalizedString(GPEStaticValues.STR_GENSET_ROW02_VALUE1)))
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            GPESettingsDataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            GPESettingsDataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }

                    // This counts how many of the seven setting rows are visible after the type
                    // rules above. The result sizes the grid.
                    int iCountRow = 0;
                    // Only rows 0 to 6 are counted, the same rows the branches fill.
                    for (int i = 0; i < 7; i++)
                    {
                        if (GPESettingsDataGridView2.Rows[i].Visible)
                        {
                            iCountRow = iCountRow + 1;
                        }
                    }

                    // The height is set only for 3 to 7 visible rows. Any other count leaves the
                    // earlier height in place.
                    if (iCountRow == 3)
                    {
                        // Each row is 29 pixels, plus 1 pixel for the border. Three rows give 88,
                        // so there is no scroll bar and no empty space.
                        GPESettingsDataGridView2.Height = 3 * 29 + 1;
                    }
                    else if (iCountRow == 4)
                    {
                        // Four visible rows, the case for the types that show row 3 only, give 4 *
                        // 29 + 1 = 117.
                        GPESettingsDataGridView2.Height = 4 * 29 + 1;
                    }
                    else if (iCountRow == 5)
                    {
                        GPESettingsDataGridView2.Height = 5 * 29 + 1;
                    }
                    else if (iCountRow == 6)
                    {
                        GPESettingsDataGridView2.Height = 6 * 29 + 1;
                    }
                    else if (iCountRow == 7)
                    {
                        // All seven rows, the case for the nine types that show rows 3 to 6, give
                        // 7 * 29 + 1 = 204.
                        GPESettingsDataGridView2.Height = 7 * 29 + 1;
                    }
                  }
                
            }
            catch (Exception excp)
            {

            }



        }
    }
}
