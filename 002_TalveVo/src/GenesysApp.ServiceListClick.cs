/*
 * Responds to a click in a grid by showing a title and description for the clicked row, and by
 * loading one stored set of seven values into column 1 of rows 0 to 6 of 뽘뻷. The current row of 뽘뼠
 * selects two things: the pair of localized label texts, and which of ten jagged string arrays is
 * read. 뽘뻱 selects both the inner array within that array and the device record in
 * mainConfigureForm.iMswObj.aoDevInfo. That record's device type decides which of rows 3 to 6 are
 * visible, what the dropdowns in rows 1 and 4 offer, whether row 4 shows its stored value, and
 * whether rows 1 to 6 can be edited. The dropdown lists are refilled before any value is written,
 * and the grid height is computed last from the final row visibility.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{

    public partial class GenesysApp
    {
        /// <summary>
        /// Neither sender nor e is read. The row used throughout is the current cell of 뽘뼠, and 뽘뻱
        /// is read but never set here, so it must already hold the index to display before this
        /// handler runs.
        /// </summary>
        private void dataGridView2_CellMouseClick(object sender, DataGridViewCellEventArgs e)
        {
            // This read sits outside the try block, so an exception raised by it reaches the
            // caller instead of the empty catch further down.
            int iRow1 = 뽘뼠.CurrentCell.RowIndex;
            int iRow2 = 0;
            // The null check keeps the RowIndex read from throwing when 뽘뻷 has no current cell;
            // iRow2 then keeps its initial 0.
            if (뽘뻷.CurrentCell != null)
            {
                iRow2 = 뽘뻷.CurrentCell.RowIndex;
            }


            // Rows 0 to 9 each map to one pair of localized Title entries: vLabel receives the
            // description text and vLabel2 the title text. Any other row index falls to the
            // default case and leaves both labels showing whatever an earlier click set.
            switch (iRow1)
            {
                case 0:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.GenesysDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.Genesys);
                    break;
                case 1:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.EngageDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.Engage);
                    break;
                case 2:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.WebexCCDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.WebexCC);
                    break;
                case 3:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title._3CXDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title._3CX);
                    break;
                case 4:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.SerenovaDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.Serenova);
                    break;
                case 5:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.UCBroadWorksDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.UCBroadWorks);
                    break;
                case 6:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.RingCentralDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.RingCentral);
                    break;
                case 7:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.WebexTeamsDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.WebexTeams);
                    break;
                case 8:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.MicrosoftTeamsDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.MicrosoftTeams);
                    break;
                case 9:
                    mainConfigureForm.vLabel.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.ZoomDescription);
                    mainConfigureForm.vLabel2.Text = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.Title.Zoom);
                    break;
                // Reaching default changes no label, but the rest of the method still runs, so
                // visibility, dropdowns and height are still updated for rows above 9.
                default:
                    break;
            }


            // Everything from here is inside a try with an empty catch. Any exception ends the
            // method quietly and keeps the changes already made, for example an index outside
            // aoDevInfo or one of the arrays, a missing row in 뽘뻷, or a null stored string
            // reaching Equals.
            try
            {
                // Without rows in 뽘뻷 the Rows[1] to Rows[6] accesses below would fail, and a
                // negative 뽘뻱 cannot index aoDevInfo or the stored arrays. Both cases return
                // before the grid is touched, but the labels set above stay changed.
                if (뽘뻷.Rows.Count <= 0 || 뽘뻱 < 0)
                {
                    return;
                }

                // The device type byte of the record at 뽘뻱 is read once here. The row 4 dropdown
                // block later re-reads the same field, which yields the same value because nothing
                // in between writes to aoDevInfo.
                byte iDevType = mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType;

                // These nine named types show all four of rows 3 to 6. The same nine are split
                // further down into three groups of four, three and two, each with its own row 4
                // dropdown list, so every type that makes row 4 visible also gets items for it.
                if (   iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.GENESYS
                    || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.GENESYS_PE
                    || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.GENESYS_PHONE
                    || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.ARGENT
                    || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.ENGAGE
                    || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.ENGAGE_PE
                    || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.GENESYS_PE_GLOBAL
                    || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG
                    || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE)
                {
                    // Visibility is set on every click, not only shown, because the previous click
                    // may have hidden these rows for a different device type.
                    뽘뻷.Rows[3].Visible = true;
                    뽘뻷.Rows[4].Visible = true;
                    뽘뻷.Rows[5].Visible = true;
                    뽘뻷.Rows[6].Visible = true;
                }
                else if (iDevType == 3
                      || iDevType == 15
                      || iDevType == 23
                      || iDevType == 17
                      || iDevType == 12
                      || iDevType == 5
                      || iDevType == 8
                      || iDevType == 9)
                {
                    // Eight further types, written as plain numbers, keep row 3 visible and hide
                    // rows 4 to 6.
                    뽘뻷.Rows[3].Visible = true;
                    뽘뻷.Rows[4].Visible = false;
                    뽘뻷.Rows[5].Visible = false;
                    뽘뻷.Rows[6].Visible = false;
                }
                else
                {
                    // A type matching neither list hides all of rows 3 to 6. Rows 0 to 2 keep
                    // whatever visibility they already had, because this method never sets it.
                    뽘뻷.Rows[3].Visible = false;
                    뽘뻷.Rows[4].Visible = false;
                    뽘뻷.Rows[5].Visible = false;
                    뽘뻷.Rows[6].Visible = false;
                }

                ((DataGridViewComboBoxCell)뽘뻷.Rows[1].Cells[1]).Items.Clear();
                // Row 1's dropdown is cleared and refilled on every click: from 뼙뻧 for the two
                // types tested here, and from 뼙뻡 for all others. Clearing first stops items from
                // piling up across clicks. Filling before the value is written means the row 1
                // value set further down is matched against the list for this device, not the
                // previous one.
                if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                {
                    ((DataGridViewComboBoxCell)뽘뻷.Rows[1].Cells[1]).Items.AddRange(뼙뻧);
                }
                else
                {
                    ((DataGridViewComboBoxCell)뽘뻷.Rows[1].Cells[1]).Items.AddRange(뼙뻡);
                }
                
                ((DataGridViewComboBoxCell)뽘뻷.Rows[4].Cells[1]).Items.Clear();
                // Row 4's dropdown is cleared and refilled from 뼙뼙, 뼙뼥 or 뼙뼤, one per group of
                // types. A type outside all three groups leaves the list empty, and those are
                // exactly the types for which the visibility rules above hide row 4.
                if (mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.GENESYS
                    || mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.GENESYS_PE
                    || mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.GENESYS_PHONE
                    || mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.ARGENT)
                {
                    ((DataGridViewComboBoxCell)뽘뻷.Rows[4].Cells[1]).Items.AddRange(뼙뼙);
                }
                else if (mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.ENGAGE
                    || mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.ENGAGE_PE
                    || mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.GENESYS_PE_GLOBAL)
                {
                    ((DataGridViewComboBoxCell)뽘뻷.Rows[4].Cells[1]).Items.AddRange(뼙뼥);
                }
                else if (mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG
                       || mainConfigureForm.iMswObj.aoDevInfo[뽘뻱].byDeviceType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE)
                {
                    ((DataGridViewComboBoxCell)뽘뻷.Rows[4].Cells[1]).Items.AddRange(뼙뼤);
                }

                // 뽘뽅 stores the current cell of 뽘뼠, the same cell whose row chose the labels at
                // the top. Rows 0 to 9 map in order to 뽘뽉, 뽘뽝, 뽘뼄, 뽘뼎, 뼙뼾, 뼙뻽, 뼙뼆, 뼙뽓, 뼙뻶 and 뼙뻾;
                // any other row loads no values.
                뽘뽅 = 뽘뼠.CurrentCell;
                // Every branch follows one pattern. Entry [0] of the inner array at 뽘뻱 goes to row
                // 0, and entries [1] to [6] go to rows 1 to 6, all in column 1, so each inner
                // array needs at least seven elements. For example, clicking row 2 of 뽘뼠 with 뽘뻱 =
                // 1 shows 뽘뼄[1][0] through 뽘뼄[1][6].
                if (뽘뽅.RowIndex == 0)
                {
                    뽘뻷.Rows[0].Cells[1].Value = 뽘뽉[뽘뻱][0];

                    // For the same two types that received the 뼙뻧 list, a stored entry [1] equal
                    // to the first localized DropBoxEntry string named here is overwritten with
                    // the second. The write goes into 뽘뽉 itself, so the replacement persists for
                    // later clicks and for any other code reading that array.
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뽘뽉[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            뽘뽉[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }
                    
                    // The rewrite runs before this assignment, so row 1 already shows the
                    // replacement text on the first click.
                    뽘뻷.Rows[1].Cells[1].Value = 뽘뽉[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뽘뽉[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뽘뽉[뽘뻱][3];
                    // For the two types tested here, row 4 shows the stored entry [4] only when
                    // the mainConfigureForm flag below is true. When the flag is false, the cell
                    // shows the localized AdminSettings text instead, and the stored entry itself
                    // is not changed.
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뽘뽉[뽘뻱][4];
                        }
                    }
                    else
                    {
                        // Every other type shows the stored entry [4] directly. This happens even
                        // when row 4 was hidden above, so hidden rows still carry values.
                        뽘뻷.Rows[4].Cells[1].Value = 뽘뽉[뽘뻱][4];
                    }
                    // Rows 5 and 6 are filled for every type, whether visible or not.
                    뽘뻷.Rows[5].Cells[1].Value = 뽘뽉[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뽘뽉[뽘뻱][6];

                    // Rows 1 to 6 become editable only when entry [0] exactly matches the
                    // localized SignIn text. Any other value makes them read-only, including the
                    // same word with different case. Row 0's read-only state is never changed
                    // here.
                    if (뽘뽉[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 1)
                {
                    // Row 1 of 뽘뼠 loads from 뽘뽝 using the same steps as the row 0 block, including
                    // the in-place rewrite of entry [1] and the row 4 substitution.
                    뽘뻷.Rows[0].Cells[1].Value = 뽘뽝[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뽘뽝[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            // This overwrite changes 뽘뽝 permanently, independent of the copy in
                            // 뽘뽉; each of the ten arrays is rewritten only when its own row is
                            // clicked.
                            뽘뽝[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뽘뽝[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뽘뽝[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뽘뽝[뽘뻱][3];
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            // The substituted text is only displayed. 뽘뽝[뽘뻱][4] keeps its stored
                            // value for when the flag becomes true.
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뽘뽝[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뽘뽝[뽘뻱][4];
                    }
                    뽘뻷.Rows[5].Cells[1].Value = 뽘뽝[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뽘뽝[뽘뻱][6];

                    // Editability depends only on entry [0] of the array just loaded. The
                    // read-only flags are set on every click, so they never carry over from the
                    // previously shown set.
                    if (뽘뽝[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 2)
                {
                    // Row 2 of 뽘뼠 reads from 뽘뼄; the index 뽘뻱 is shared across all ten arrays, so
                    // each must hold an inner array at that index.
                    뽘뻷.Rows[0].Cells[1].Value = 뽘뼄[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뽘뼄[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            뽘뼄[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뽘뼄[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뽘뼄[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뽘뼄[뽘뻱][3];
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뽘뼄[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뽘뼄[뽘뻱][4];
                    }
                    뽘뻷.Rows[5].Cells[1].Value = 뽘뼄[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뽘뼄[뽘뻱][6];

                    // If entry [0] is null, this Equals call throws, and the empty catch leaves
                    // rows 1 to 6 with their earlier read-only flags while the new values are
                    // already shown.
                    if (뽘뼄[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 3)
                {
                    // Row 3 reads from 뽘뼎. For example, with 뽘뻱 = 0 the grid shows 뽘뼎[0][0] in row
                    // 0 through 뽘뼎[0][6] in row 6.
                    뽘뻷.Rows[0].Cells[1].Value = 뽘뼎[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뽘뼎[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            뽘뼎[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뽘뼎[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뽘뼎[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뽘뼎[뽘뻱][3];
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            // When the flag is false, row 4 shows fixed text regardless of which
                            // of the ten arrays is being displayed.
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뽘뼎[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뽘뼎[뽘뻱][4];
                    }
                    뽘뻷.Rows[5].Cells[1].Value = 뽘뼎[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뽘뼎[뽘뻱][6];

                    if (뽘뼎[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 4)
                {
                    // Row 4 reads from 뼙뼾; its steps match the earlier blocks, with only the
                    // source array different.
                    뽘뻷.Rows[0].Cells[1].Value = 뼙뼾[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뼙뼾[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            // As in the other blocks, the stored entry [1] in 뼙뼾 is rewritten in
                            // place, not merely displayed differently.
                            뼙뼾[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뼙뼾[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뼙뼾[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뼙뼾[뽘뻱][3];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뼙뼾[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뼙뼾[뽘뻱][4];
                    }

                    뽘뻷.Rows[5].Cells[1].Value = 뼙뼾[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뼙뼾[뽘뻱][6];
                    
                    // Entry [0] serves both as the row 0 value and as the switch for editability,
                    // so its stored text has to match the localized SignIn string exactly for
                    // editing to be allowed.
                    if (뼙뼾[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 5)
                {
                    // Row 5 reads from 뼙뻽 with the same substitution and editability rules.
                    뽘뻷.Rows[0].Cells[1].Value = 뼙뻽[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뼙뻽[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            뼙뻽[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뼙뻽[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뼙뻽[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뼙뻽[뽘뻱][3];
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뼙뻽[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뼙뻽[뽘뻱][4];
                    }
                    뽘뻷.Rows[5].Cells[1].Value = 뼙뻽[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뼙뻽[뽘뻱][6];
                    // Only rows 1 to 6 toggle here, so row 0 keeps whatever read-only state it
                    // already has.
                    if (뼙뻽[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 6)
                {
                    // Row 6 reads from 뼙뼆.
                    뽘뻷.Rows[0].Cells[1].Value = 뼙뼆[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뼙뼆[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            뼙뼆[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뼙뼆[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뼙뼆[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뼙뼆[뽘뻱][3];
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            // When the flag is false, the text written here replaces any value row
                            // 4 held, so it must appear among the row 4 dropdown items for these
                            // types to display cleanly.
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뼙뼆[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뼙뼆[뽘뻱][4];
                    }
                    뽘뻷.Rows[5].Cells[1].Value = 뼙뼆[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뼙뼆[뽘뻱][6];
                    if (뼙뼆[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 7)
                {
                    // Row 7 reads from 뼙뽓.
                    뽘뻷.Rows[0].Cells[1].Value = 뼙뽓[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뼙뽓[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            뼙뽓[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뼙뽓[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뼙뽓[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뼙뽓[뽘뻱][3];
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뼙뽓[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뼙뽓[뽘뻱][4];
                    }
                    뽘뻷.Rows[5].Cells[1].Value = 뼙뽓[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뼙뽓[뽘뻱][6];

                    // Read-only state is decided after all seven values are written, so rows being
                    // locked never prevents them from being filled.
                    if (뼙뽓[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 8)
                {
                    // Row 8 reads from 뼙뻶.
                    뽘뻷.Rows[0].Cells[1].Value = 뼙뻶[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뼙뻶[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            뼙뻶[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뼙뻶[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뼙뻶[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뼙뻶[뽘뻱][3];
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뼙뻶[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뼙뻶[뽘뻱][4];
                    }
                    뽘뻷.Rows[5].Cells[1].Value = 뼙뻶[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뼙뻶[뽘뻱][6];

                    // The same SignIn test applies to every source array; no branch uses a
                    // different rule.
                    if (뼙뻶[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }
                else if (뽘뽅.RowIndex == 9)
                {
                    // Row 9 is the last mapped row and reads from 뼙뻾. A click on any higher row
                    // skips all ten branches and leaves the previous values in 뽘뻷.
                    뽘뻷.Rows[0].Cells[1].Value = 뼙뻾[뽘뻱][0];

                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_CC || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.CISCO_UCCE)
                    {
                        if (뼙뻾[뽘뻱][1].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent2)))
                        {
                            뼙뻾[뽘뻱][1] = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.Argent3);
                        }
                    }

                    뽘뻷.Rows[1].Cells[1].Value = 뼙뻾[뽘뻱][1];
                    뽘뻷.Rows[2].Cells[1].Value = 뼙뻾[뽘뻱][2];
                    뽘뻷.Rows[3].Cells[1].Value = 뼙뻾[뽘뻱][3];
                    if (iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.THREE_CXPHONE || iDevType == AcdControlCtrl.PHONE_SERVICE_TYPE.SAMSUNG)
                    {
                        if (!mainConfigureForm.b3CXPasswordEncrypt)
                        {
                            뽘뻷.Rows[4].Cells[1].Value = TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.AdminSettings);
                        }
                        else
                        {
                            뽘뻷.Rows[4].Cells[1].Value = 뼙뻾[뽘뻱][4];
                        }
                    }
                    else
                    {
                        뽘뻷.Rows[4].Cells[1].Value = 뼙뻾[뽘뻱][4];
                    }
                    뽘뻷.Rows[5].Cells[1].Value = 뼙뻾[뽘뻱][5];
                    뽘뻷.Rows[6].Cells[1].Value = 뼙뻾[뽘뻱][6];

                    // After this branch, control continues to the height calculation, which all
                    // paths reach unless an exception occurs.
                    if (뼙뻾[뽘뻱][0].Equals(TalveVo.Localization.GetLocalizedString(TalveVo.Localization.DropBoxEntry.SignIn)))
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = false;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        뽘뻷.Rows[1].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[2].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[3].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[4].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[5].Cells[1].ReadOnly = true;
                        뽘뻷.Rows[6].Cells[1].ReadOnly = true;
                    }
                    
                }

                // iTotRows counts only rows 0 to 6, the rows this method fills. Rows 0 to 2 are
                // counted as they stand because their visibility is set elsewhere. The count runs
                // after all visibility changes, so it reflects this click.
                int iTotRows = 0;

                for (int i = 0; i <= 6; i++)
                {
                    if (뽘뻷.Rows[i].Visible == true)
                    {
                        iTotRows++;
                    }
                }
                
                // Each branch sets the height to 29 × n + 1 pixels for n visible rows, written as
                // 25 per row plus 4 per row plus 1. Three rows give 75 + 13 = 88. A count below 3
                // matches no branch and leaves the height unchanged.
                if (iTotRows == 3)
                {
                    뽘뻷.Height = 25 * 3 + 13;
                }
                else if (iTotRows == 4)
                {
                    // With rows 0 to 2 visible, the numerically listed types that show only row 3
                    // land here: 100 + 17 = 117.
                    뽘뻷.Height = 25 * 4 + 17;
                }
                else if (iTotRows == 5)
                {
                    // Five rows give 125 + 21 = 146.
                    뽘뻷.Height = 25 * 5 + 21;
                }
                else if (iTotRows == 6)
                {
                    // Six rows give 150 + 25 = 175.
                    뽘뻷.Height = 25 * 6 + 25;
                }
                else if (iTotRows == 7)
                {
                    // The nine named types that show rows 3 to 6 reach this branch when rows 0 to
                    // 2 are also visible, giving 175 + 29 = 204.
                    뽘뻷.Height = 25 * 7 + 29;
                }
            }
            catch (Exception)
            {

            }

        }
 
    }
}
