/*
 * Fills and lays out the two grids of the BroadViewApp form, and switches the settings grid and
 * the per-device settings between two localized states. InitializeGrids has to run first. It gives
 * linesGridView seven status rows with text and icons, and settingsGridView seven labelled rows,
 * five of which get combo-box choices. It then calls RefreshStatusSelection and sizes both grids
 * to fit their controls. The Enable and Disable methods write the first entry of seven per-device
 * settings arrays, choosing devices by whether their activeClients contains the a.eg.뻽뼢() value,
 * and they touch row 0 of the settings grid only once that grid has rows.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadViewApp
    {
        /// <summary>
        /// Row 0 column 0 cells are cast to TextAndImageCell, and column 1 of settings rows 0, 2,
        /// 3, 5 and 6 is cast to DataGridViewComboBoxCell. A cell of any other type throws
        /// InvalidCastException at that point.
        /// </summary>
        internal void InitializeGrids()
        {
            // Any exception stops the remaining steps and is discarded by the empty catch. The
            // grids can then be left partly set up, and the caller gets no error.
            try
            {
                뻽뽊 = true;

                // Each status row's text is the a.eg.뻽뻭() value joined to a localized string. The
                // fixed height of 50 set here is replaced later by the computed rowHeight.
                linesGridView.RowCount = 7;
                linesGridView.Rows[0].Height = 50;
                ((TextAndImageCell)linesGridView.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)linesGridView.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.IncomingCall;
                linesGridView.Rows[1].Height = 50;
                ((TextAndImageCell)linesGridView.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)linesGridView.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.OnCall;
                linesGridView.Rows[2].Height = 50;
                ((TextAndImageCell)linesGridView.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)linesGridView.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.Available;
                linesGridView.Rows[3].Height = 50;
                ((TextAndImageCell)linesGridView.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)linesGridView.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.Away;
                linesGridView.Rows[4].Height = 50;
                ((TextAndImageCell)linesGridView.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
                ((TextAndImageCell)linesGridView.Rows[4].Cells[0]).Image = TalveVo.Properties.Resources.Busy;
                linesGridView.Rows[5].Height = 50;
                ((TextAndImageCell)linesGridView.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
                ((TextAndImageCell)linesGridView.Rows[5].Cells[0]).Image = TalveVo.Properties.Resources.DoNoDisturb;
                linesGridView.Rows[5].Height = 50;
                ((TextAndImageCell)linesGridView.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼷());
                ((TextAndImageCell)linesGridView.Rows[6].Cells[0]).Image = TalveVo.Properties.Resources.DoNoDisturb;

                // Rows 1 and 4 get only a label. No items are added to their second cell here.
                settingsGridView.RowCount = 7;
                settingsGridView.Rows[0].Height = 29;
                settingsGridView.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                DataGridViewComboBoxCell firstCombo = (DataGridViewComboBoxCell)settingsGridView.Rows[0].Cells[1];
                // Clearing before AddRange keeps the choices from being added twice when
                // InitializeGrids runs again.
                firstCombo.Items.Clear();
                firstCombo.Items.AddRange(onOffChoices);

                settingsGridView.Rows[1].Height = 29;
                settingsGridView.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

                settingsGridView.Rows[2].Height = 29;
                settingsGridView.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                DataGridViewComboBoxCell secondCombo = (DataGridViewComboBoxCell)settingsGridView.Rows[2].Cells[1];
                secondCombo.Items.Clear();
                secondCombo.Items.AddRange(volumeChoices);

                settingsGridView.Rows[3].Height = 29;
                settingsGridView.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                DataGridViewComboBoxCell thirdCombo = (DataGridViewComboBoxCell)settingsGridView.Rows[3].Cells[1];
                thirdCombo.Items.Clear();
                thirdCombo.Items.AddRange(speedChoices);

                settingsGridView.Rows[4].Height = 29;
                settingsGridView.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

                settingsGridView.Rows[5].Height = 29;
                settingsGridView.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                DataGridViewComboBoxCell fifthCombo = (DataGridViewComboBoxCell)settingsGridView.Rows[5].Cells[1];
                fifthCombo.Items.Clear();
                fifthCombo.Items.AddRange(ringChoices);

                settingsGridView.Rows[6].Height = 29;
                settingsGridView.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                DataGridViewComboBoxCell sixthCombo = (DataGridViewComboBoxCell)settingsGridView.Rows[6].Cells[1];
                sixthCombo.Items.Clear();
                sixthCombo.Items.AddRange(dimChoices);

                // Setting SelectedIndex to -1 and then to 0 makes the combo box raise a selection
                // change even when item 0 was already selected. The guard skips this for an empty
                // list, where index 0 would throw.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
                {
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }

                // This runs after both grids have rows, because RefreshStatusSelection moves the
                // current cell through rows 1 and 0 of linesGridView.
                RefreshStatusSelection();

                // The column is widened to the grid width less one pixel. Auto-sizing is then
                // turned off so later content changes do not resize the column.
                linesGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                linesGridView.Columns[0].Width = linesGridView.Width - 1;
                linesGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Integer division shares the height evenly among the seven rows. For example, a
                // height of 357 gives rowHeight 51, and the grid is reset to 51 * 7 + 1 = 358. Any
                // remainder from the division is dropped.
                int rowHeight = linesGridView.Height / 7;
                for (int row = 0; row < 7; row++)
                {
                    linesGridView.Rows[row].Height = rowHeight;
                }
                int totalHeight = rowHeight * 7 + 1;
                linesGridView.Height = totalHeight;

                settingsGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                settingsGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The columns split the width two fifths to three fifths. For a width of 503, 503
                // / 5 = 100, so the columns are 200 and 301 wide and the grid becomes 502. Any
                // remainder of the division by 5 is lost.
                settingsGridView.Columns[0].Width = settingsGridView.Width / 5 * 2;
                settingsGridView.Columns[1].Width = settingsGridView.Width / 5 * 3 + 1;
                settingsGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGridView.Width = settingsGridView.Columns[0].Width + settingsGridView.Columns[1].Width + 1;
            }
            catch (Exception)
            {
            }
        }

        public void EnableDeviceFunctionsForActivities()
        {
            // Each settings array and aoLorrenexDevices must have at least
            // iNumberOfLorrenexDevices entries, or the indexing throws. Index 0 of every inner
            // array must exist too.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // Only devices whose activeClients contains the 뻽뼢 value get the first entry of each
                // per-device array set. Other devices keep their current entries.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    busySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    notAvailableForCallsSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // RowCount stays 0 until InitializeGrids has run. A call made before that updates only
            // the per-device arrays and leaves the grid alone.
            if (settingsGridView.RowCount != 0)
            {
                settingsGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActionsGrid();
            }
        }
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // This loop is bounded by the static MainConfigureForm.MAX_NUM_RADIO_BUTTONS rather than by the instance
            // count iNumberOfLorrenexDevices used in the other loops.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // i runs up to MAX_NUM_RADIO_BUTTONS - 1. So aoLorrenexDevices and all seven
                // settings arrays need at least that many entries, whatever the current device
                // count is.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    busySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    notAvailableForCallsSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (settingsGridView.RowCount != 0)
            {
                settingsGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActionsGrid();

                if (mainConfigureForm.ShowSecondGrid)
                {
                    // BroadViewApp_FormClosed is called here only when ShowSecondGrid is true,
                    // right after the grid has been enabled.
                    BroadViewApp_FormClosed();
                }
            }
        }

        /// <summary>
        /// Unlike the other Enable method, this leaves the per-device arrays and the row 0 value as
        /// they are. It only re-enables the grid.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (settingsGridView.RowCount != 0)
            {
                EnableActionsGrid();
            }
        }

        /// <summary>
        /// This is the reverse of EnableDeviceFunctionsForActivities. Only devices whose
        /// activeClients lacks the a.eg.뻽뼢() value get the a.eg.뻽뼂() string, and the others keep
        /// their entries.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    busySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    notAvailableForCallsSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (settingsGridView.RowCount != 0)
            {
                settingsGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableActionsGrid();
            }
        }

        /// <summary>
        /// Enabling depends on ShowSecondGrid. When it is false, the grid keeps its current Enabled
        /// state, which may already be true.
        /// </summary>
        internal void EnableActionsGrid()
        {
            if (mainConfigureForm.ShowSecondGrid)
            {
                settingsGridView.Enabled = true;
            }
        }

        /// <summary>
        /// Disabling has no condition, so any call turns the grid off whatever ShowSecondGrid is.
        /// </summary>
        internal void DisableActionsGrid()
        {
            settingsGridView.Enabled = false;
        }

        internal void RefreshStatusSelection()
        {
            try
            {
                // The current cell is saved first so it can be restored after the forced moves
                // below.
                DataGridViewCell LastCurrentCell = linesGridView.CurrentCell;

                if (LastCurrentCell == null)
                {
                    // With no current cell, moving to row 1 and then row 0 leaves row 0 current.
                    // Going through row 1 makes the grid see a change even when row 0 would
                    // otherwise already count as current.
                    linesGridView.CurrentCell = linesGridView.Rows[1].Cells[0];
                    linesGridView.CurrentCell = linesGridView.Rows[0].Cells[0];
                }
                else
                {
                    linesGridView.CurrentCell = linesGridView.Rows[1].Cells[0];
                    linesGridView.CurrentCell = linesGridView.Rows[0].Cells[0];
                    // The saved cell is restored last. The two moves before it therefore only
                    // force current-cell changes without changing the final selection.
                    linesGridView.CurrentCell = LastCurrentCell;
                }
                // selectedDeviceIndex indexes aoLorrenexDevices. When it is negative, the action grid's Enabled
                // state is left as it was.
                if (selectedDeviceIndex >= 0)
                {
                    // The action grid is enabled only when 뼓뻦 and bIsConnectedToBroadView are both true and the
                    // selected device's activeClients contains the 뻽뼢 value. Otherwise it is disabled.
                    if (mainConfigureForm.ShowSecondGrid && bIsConnectedToBroadView && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼢()))
                    {
                        settingsGridView.Enabled = true;
                    }
                    else
                    {
                        settingsGridView.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
