/*
 * Fills two grids and then fits them to their controls. The first grid gets ten picture-and-text
 * rows, each labelled with a shared prefix plus a localized string. The second grid gets seven
 * label rows, five of them with drop-down item lists taken from fields of this class. After the
 * device list's first entry is selected, RefreshGridStates sets the current cell and decides
 * whether the second grid is enabled, and the sizing code then stretches columns and evens out row
 * heights. Both methods swallow every exception, so a failure part way leaves the grids partly set
 * up with no error shown.
 */
using System;
using System.Windows.Forms;

namespace TalveVo {
    public partial class PureConnectApp {

        /// <summary>
        /// Runs top to bottom inside one try block, so an exception, such as a cast failure when a
        /// cell is not a TextAndImageCell, skips every later row and all of the sizing.
        /// </summary>
        internal void InitializeGrids()
        {
            try
            {
                뻡뽃 = true;

                // RowCount must be set before rows 0 to 9 are indexed below, or the Rows indexer
                // throws.
                dataGridView1.RowCount = 10;

                // The fixed height of 77 is temporary, because the loop near the end replaces
                // every row height with a value computed from the grid's height.
                dataGridView1.Rows[0].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)dataGridView1.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;

                dataGridView1.Rows[1].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)dataGridView1.Rows[1].Cells[0]).Image = Properties.Resources.OnCall;

                dataGridView1.Rows[2].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼙());
                ((TextAndImageCell)dataGridView1.Rows[2].Cells[0]).Image = Properties.Resources.AcdAgentNotAnswering;

                dataGridView1.Rows[3].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)dataGridView1.Rows[3].Cells[0]).Image = Properties.Resources.Available;

                dataGridView1.Rows[4].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
                ((TextAndImageCell)dataGridView1.Rows[4].Cells[0]).Image = Properties.Resources.DoNoDisturb;

                dataGridView1.Rows[5].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)dataGridView1.Rows[5].Cells[0]).Image = Properties.Resources.Away;

                dataGridView1.Rows[6].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼥());
                ((TextAndImageCell)dataGridView1.Rows[6].Cells[0]).Image = Properties.Resources.FollowUp;

                dataGridView1.Rows[7].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[7].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼤());
                ((TextAndImageCell)dataGridView1.Rows[7].Cells[0]).Image = Properties.Resources.WorkingAtHome;

                dataGridView1.Rows[8].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[8].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼴());
                ((TextAndImageCell)dataGridView1.Rows[8].Cells[0]).Image = Properties.Resources.Busy;

                dataGridView1.Rows[9].Height = 77;
                ((TextAndImageCell)dataGridView1.Rows[9].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼷());
                ((TextAndImageCell)dataGridView1.Rows[9].Cells[0]).Image = Properties.Resources.Away;

                // Column 0 holds the label and column 1 the value; row indices 0 to 6 must match
                // RowCount 7.
                dataGridView2.RowCount = 7;

                dataGridView2.Rows[0].Height = 29;
                dataGridView2.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)dataGridView2.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridView2.Rows[0].Cells[1]).Items.AddRange(뻡뼒);

                dataGridView2.Rows[1].Height = 29;
                // Rows 1 and 4 only get a label, so whatever items their column 1 cell already
                // holds are kept.
                dataGridView2.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

                dataGridView2.Rows[2].Height = 29;
                dataGridView2.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)dataGridView2.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridView2.Rows[2].Cells[1]).Items.AddRange(뻡뽗);

                dataGridView2.Rows[3].Height = 29;
                dataGridView2.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)dataGridView2.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridView2.Rows[3].Cells[1]).Items.AddRange(뻡뼻);

                dataGridView2.Rows[4].Height = 29;
                dataGridView2.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

                dataGridView2.Rows[5].Height = 29;
                dataGridView2.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)dataGridView2.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridView2.Rows[5].Cells[1]).Items.AddRange(뻡뽚);

                dataGridView2.Rows[6].Height = 29;
                dataGridView2.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)dataGridView2.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridView2.Rows[6].Cells[1]).Items.AddRange(뻡뼌);

                // SelectedIndex is reset to -1 before being set to 0 because setting the same
                // index again raises no SelectedIndexChanged. This way the change to entry 0 is
                // always signalled, even when 0 was already selected.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
                {
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }

                // Runs after the device selection above, so the enabled state of the second grid
                // reflects the device that has just been selected.
                RefreshGridStates();

                // Column 0 takes the grid's width minus one pixel. Setting AutoSizeMode back to
                // None afterwards keeps that width fixed instead of letting the column resize to
                // its content.
                dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridView1.Columns[0].Width = dataGridView1.Width - 1;
                dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // The rows share the grid's height equally using integer division. For example, a
                // height of 775 gives rows of 77, and the grid is then set to 771.
                int r = dataGridView1.Height / 10;
                for (int i = 0; i < 10; i++)
                {
                    dataGridView1.Rows[i].Height = r;
                }
                // The extra pixel added to ten row heights presumably makes room for a border
                // line.
                int n = r * 10 + 1;
                dataGridView1.Height = n;

                dataGridView2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridView2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridView2.Columns[0].Width = (dataGridView2.Width / 5) * 2;
                dataGridView2.Columns[1].Width = (dataGridView2.Width / 5) * 3 + 1;
                dataGridView2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView2.Width = dataGridView2.Columns[0].Width + dataGridView2.Columns[1].Width + 1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Called after setup and whenever the current cell or the enabled state of the second grid
        /// needs to be brought up to date. Every exception is swallowed.
        /// </summary>
        internal void RefreshGridStates()
        {
            try
            {
                DataGridViewCell 
                dgvc = dataGridView1.CurrentCell;
                // Without an existing current cell, the grid ends up on row 0. Otherwise it ends
                // on the cell it had before.
                if (dgvc == null)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[1].Cells[0];
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                }
                else
                {
                    // Passing through rows 1 and 0 before restoring dgvc means the current cell
                    // changes at least once, even when dgvc is already row 1 or row 0.
                    dataGridView1.CurrentCell = dataGridView1.Rows[1].Cells[0];
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                    dataGridView1.CurrentCell = dgvc;
                }

                bool d = false;
                // When selectedDeviceIndex is negative, Enabled on the second grid is left as it
                // was rather than being switched off.
                if (selectedDeviceIndex >= 0)
                {
                    if (mainConfigureForm.bPureConnectConfigurationEnabled)
                    {
                        if (bPureConnectConnected)
                        {
                            // This indexes the device list with selectedDeviceIndex and so needs selectedDeviceIndex to be below its
                            // count. An out-of-range index throws, and the catch below swallows
                            // it.
                            d = mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼃());
                        }
                    }

                    // The second grid is enabled only when configuration is enabled, the
                    // connection flag is set, and the selected device's active client list
                    // contains the checked value. If any of these fails, d stays false and the
                    // grid is disabled.
                    if (d == true)
                        dataGridView2.Enabled = true;
                    else
                        dataGridView2.Enabled = false;
                }
            }
            catch (Exception) { }
        }
    }
}
