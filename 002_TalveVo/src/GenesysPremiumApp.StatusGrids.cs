/*
 * Fills and sizes two grids on a form part: an eleven-row presence grid, where each row has
 * localized text and an image, and a seven-row call grid of localized labels, some with dropdown
 * choices. InitializeStatusGrids builds both grids, resets a combo box on mainConfigureForm so its
 * selection handler runs, and then calls LoadNotificationSettings and RefreshGridState in that
 * order. Last, it fits row heights and column widths to the grids' current sizes. RefreshGridState
 * reads selectedRowIndex, isEnabled and mainConfigureForm state to decide whether the call grid
 * and a credentials link are usable.
 */
using Newtonsoft.Json;
using PureCloudPlatform.Client.V2.Model;
using PureCloudPlatform.Client.V2.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        internal void InitializeStatusGrids()
        {
            try
            {
                // The flag is set before any grid work, so it stays true even if a later step
                // throws into the catch block.
                isInitialized = true;
                // RowCount must be set first, because the lines below index Rows[0] through
                // Rows[10] directly.
                presenceGrid.RowCount = 11;
                // The height of 70 is provisional; the loop near the end replaces every row height
                // with a value fitted to the grid.
                presenceGrid.Rows[0].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[0].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)(presenceGrid.Rows[0].Cells[0])).Image = Properties.Resources.IncomingCall;
                presenceGrid.Rows[1].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[1].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)(presenceGrid.Rows[1].Cells[0])).Image = Properties.Resources.OnCall;
                presenceGrid.Rows[2].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[2].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻡뻥());
                ((TextAndImageCell)(presenceGrid.Rows[2].Cells[0])).Image = Properties.Resources.Queue;
                presenceGrid.Rows[3].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[3].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻡뼡());
                ((TextAndImageCell)(presenceGrid.Rows[3].Cells[0])).Image = Properties.Resources.NotResponding;
                presenceGrid.Rows[4].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[4].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)(presenceGrid.Rows[4].Cells[0])).Image = Properties.Resources.Available;
                presenceGrid.Rows[5].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[5].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
                ((TextAndImageCell)(presenceGrid.Rows[5].Cells[0])).Image = Properties.Resources.Busy;
                presenceGrid.Rows[6].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[6].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)(presenceGrid.Rows[6].Cells[0])).Image = Properties.Resources.Away;
                // Rows 6, 7, 8 and 10 share the Away image, and rows 5 and 9 share Busy, so only
                // the text tells these rows apart.
                presenceGrid.Rows[7].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[7].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뽈());
                ((TextAndImageCell)(presenceGrid.Rows[7].Cells[0])).Image = Properties.Resources.Away;
                presenceGrid.Rows[8].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[8].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼁());
                ((TextAndImageCell)(presenceGrid.Rows[8].Cells[0])).Image = Properties.Resources.Away;
                presenceGrid.Rows[9].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[9].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼴());
                ((TextAndImageCell)(presenceGrid.Rows[9].Cells[0])).Image = Properties.Resources.Busy;
                presenceGrid.Rows[10].Height = 70;
                ((TextAndImageCell)(presenceGrid.Rows[10].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼷());
                ((TextAndImageCell)(presenceGrid.Rows[10].Cells[0])).Image = Properties.Resources.Away;

                // Rows 1 and 4 get only a label here; the casts for rows 0, 2, 3, 5 and 6 need
                // column 1 to hold DataGridViewComboBoxCell cells.
                callGrid.RowCount = 7;
                callGrid.Rows[0].Height = 29;
                // Each option list is cleared before AddRange, so calling this method again does
                // not duplicate the dropdown items.
                callGrid.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)callGrid.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)callGrid.Rows[0].Cells[1]).Items.AddRange(toggleOptions);
                callGrid.Rows[1].Height = 29;
                callGrid.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
                callGrid.Rows[2].Height = 29;
                callGrid.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)callGrid.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)callGrid.Rows[2].Cells[1]).Items.AddRange(patternOptions);
                callGrid.Rows[3].Height = 29;
                callGrid.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)callGrid.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)callGrid.Rows[3].Cells[1]).Items.AddRange(modeOptions);
                callGrid.Rows[4].Height = 29;
                callGrid.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
                callGrid.Rows[5].Height = 29;
                callGrid.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)callGrid.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)callGrid.Rows[5].Cells[1]).Items.AddRange(levelOptions);
                callGrid.Rows[6].Height = 29;
                callGrid.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)callGrid.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)callGrid.Rows[6].Cells[1]).Items.AddRange(soundOptions);

                // Moving the index to -1 and then to 0 makes the index change even when it was
                // already 0; the count check avoids an out-of-range index on an empty list.
                if (mainConfigureForm.comboBoxGenPremium7.Items.Count > 0)
                {
                    mainConfigureForm.comboBoxGenPremium7.SelectedIndex = -1;
                    mainConfigureForm.comboBoxGenPremium7.SelectedIndex = 0;//Fires the SelectedIndexChanged event
                }
                // Stored settings are pushed into the controls before the grid state is refreshed.
                LoadNotificationSettings();
                RefreshGridState();


                // The column ends one pixel narrower than the grid, and auto sizing is then turned
                // off so the fixed width stays in place.
                presenceGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                presenceGrid.Columns[0].Width = presenceGrid.Width - 1;
                presenceGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Integer division drops the remainder. For example, a height of 500 gives h = 45
                // and a new grid height of 45 × 11 + 1 = 496, so the grid shrinks to fit its rows
                // exactly.
                int h = (presenceGrid.Height / 11);
                for (int jj = 0; jj < 11; jj++)
                {
                    presenceGrid.Rows[jj].Height = h;
                }
                int newH = (h * 11) + 1;
                presenceGrid.Height = newH;

                callGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                callGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The width is split two fifths to three fifths using whole fifths. For example, a
                // width of 403 gives a fifth of 80, column widths of 160 and 241, and a final grid
                // width of 402.
                callGrid.Columns[0].Width = (callGrid.Width / 5) * 2;
                callGrid.Columns[1].Width = ((callGrid.Width / 5) * 3) + 1;
                callGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                callGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                callGrid.Width = callGrid.Columns[0].Width + callGrid.Columns[1].Width + 1;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies the stored hotkey and two duration-alert settings into their controls. Numbers
        /// are shown as text, and the combo boxes are set through Text rather than through a
        /// selected index.
        /// </summary>
        internal void LoadNotificationSettings()
        {
            callSupervisorHotkeyCheckBox.Checked = bCallSupervisorInteractionsHotkeyConfigSettingsEnabled;

            callSupervisorHotkeyTextBox.Text = szCallSupervisorInteractionsHotkeyConfigSettingsValue;
            callSupervisorHotkeyLightComboBox.Text = szCallSupervisorInteractionsHotkeyConfigSettingsLight;
            callSupervisorHotkeyFlashSpeedComboBox.Text = szCallSupervisorInteractionsHotkeyConfigSettingsFlashSpeed;

            callDurationAlert1CheckBox.Checked = bCallDurationAlert1ConfigSettingsEnabled;
            callDuration1TextBox.Text = nCallDuration1ConfigSettings.ToString();
            callDurationLight1ComboBox.Text = szCallDuration1LightConfigSettings;
            callDurationFlashSpeed1ComboBox.Text = szCallDuration1FlashSpeedConfigSettings;

            callDurationAlert2CheckBox.Checked = bCallDurationAlert2ConfigSettingsEnabled;
            callDuration2TextBox.Text = nCallDuration2ConfigSettings.ToString();
            callDurationLight2ComboBox.Text = szCallDuration2LightConfigSettings;
            callDurationFlashSpeed2ComboBox.Text = szCallDuration2FlashSpeedConfigSettings;
        }


        /// <summary>
        /// Cycles the presence grid's current cell so that a selection change is raised, then
        /// enables or disables the call grid and the credentials link together.
        /// </summary>
        internal void RefreshGridState()
        {
            try
            {
                // The cell is saved so that it can be restored after the forced moves.
                DataGridViewCell currentCell = presenceGrid.CurrentCell;
                if (currentCell == null)
                {
                    // Moving to row 1 and then to row 0 always changes the current cell at least
                    // once; this needs the grid to have at least two rows. With no prior cell, the
                    // selection ends on row 0.
                    presenceGrid.CurrentCell = presenceGrid.Rows[1].Cells[0];
                    presenceGrid.CurrentCell = presenceGrid.Rows[0].Cells[0];
                }
                else
                {
                    presenceGrid.CurrentCell = presenceGrid.Rows[1].Cells[0];
                    presenceGrid.CurrentCell = presenceGrid.Rows[0].Cells[0];
                    // Puts back the cell that was current before the forced moves.
                    presenceGrid.CurrentCell = currentCell;
                }
                // A negative index leaves both Enabled states as they were.
                if (selectedRowIndex >= 0)
                {
                    // All three conditions must hold, and selectedRowIndex also indexes
                    // aoLorrenexDevices, so it must be within that array's length.
                    if (mainConfigureForm.bConfigureControlsEnabled && isEnabled && mainConfigureForm.aoLorrenexDevices[selectedRowIndex].activeClients.Contains(a.eg.뼆뻽()))
                    {
                        callGrid.Enabled = true;
                        mainConfigureForm.linkLabelGenesysPremiumClientCredentials.Enabled = true;
                    }
                    else
                    {
                        // The link label always follows the call grid's state, so the two never
                        // differ after this runs.
                        callGrid.Enabled = false;
                        mainConfigureForm.linkLabelGenesysPremiumClientCredentials.Enabled = false;
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}
