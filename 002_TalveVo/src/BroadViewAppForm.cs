using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadViewApp
    {
        internal void InitializeGrids()
        {
            // Any exception ends initialization silently. Rows and lists set before the failure
            // stay as they are, and later sizing steps are skipped.
            try
            {
                뻽뽊 = true;

                // The seven rows match the seven status entries below and the fixed count of 7
                // used in the sizing loop.
                뻽뼝.RowCount = 7;
                뻽뼝.Rows[0].Height = 50;
                ((TextAndImageCell)뻽뼝.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)뻽뼝.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.IncomingCall;
                뻽뼝.Rows[1].Height = 50;
                ((TextAndImageCell)뻽뼝.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)뻽뼝.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.OnCall;
                뻽뼝.Rows[2].Height = 50;
                ((TextAndImageCell)뻽뼝.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)뻽뼝.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.Available;
                뻽뼝.Rows[3].Height = 50;
                ((TextAndImageCell)뻽뼝.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)뻽뼝.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.Away;
                뻽뼝.Rows[4].Height = 50;
                ((TextAndImageCell)뻽뼝.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
                ((TextAndImageCell)뻽뼝.Rows[4].Cells[0]).Image = TalveVo.Properties.Resources.Busy;
                뻽뼝.Rows[5].Height = 50;
                ((TextAndImageCell)뻽뼝.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
                ((TextAndImageCell)뻽뼝.Rows[5].Cells[0]).Image = TalveVo.Properties.Resources.DoNoDisturb;
                뻽뼝.Rows[5].Height = 50;
                ((TextAndImageCell)뻽뼝.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼷());
                ((TextAndImageCell)뻽뼝.Rows[6].Cells[0]).Image = TalveVo.Properties.Resources.DoNoDisturb;

                // Rows 1 and 4 receive only a label. Their second cell gets no drop-down list
                // here.
                뻽뻭.RowCount = 7;
                뻽뻭.Rows[0].Height = 29;
                뻽뻭.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                DataGridViewComboBoxCell firstCombo = (DataGridViewComboBoxCell)뻽뻭.Rows[0].Cells[1];
                // Items are cleared before adding, so repeated initialization does not duplicate
                // the choices.
                firstCombo.Items.Clear();
                firstCombo.Items.AddRange(뻽뻪);

                뻽뻭.Rows[1].Height = 29;
                뻽뻭.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

                뻽뻭.Rows[2].Height = 29;
                뻽뻭.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                DataGridViewComboBoxCell secondCombo = (DataGridViewComboBoxCell)뻽뻭.Rows[2].Cells[1];
                secondCombo.Items.Clear();
                secondCombo.Items.AddRange(뻽뻬);

                뻽뻭.Rows[3].Height = 29;
                뻽뻭.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                DataGridViewComboBoxCell thirdCombo = (DataGridViewComboBoxCell)뻽뻭.Rows[3].Cells[1];
                thirdCombo.Items.Clear();
                thirdCombo.Items.AddRange(뻽뽎);

                뻽뻭.Rows[4].Height = 29;
                뻽뻭.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

                뻽뻭.Rows[5].Height = 29;
                뻽뻭.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                DataGridViewComboBoxCell fifthCombo = (DataGridViewComboBoxCell)뻽뻭.Rows[5].Cells[1];
                fifthCombo.Items.Clear();
                fifthCombo.Items.AddRange(뻽뼰);

                뻽뻭.Rows[6].Height = 29;
                뻽뻭.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                DataGridViewComboBoxCell sixthCombo = (DataGridViewComboBoxCell)뻽뻭.Rows[6].Cells[1];
                sixthCombo.Items.Clear();
                sixthCombo.Items.AddRange(뻽뼧);

                if (mainConfigureForm.뻿뽞.Items.Count > 0)
                {
                    // Setting -1 before 0 makes SelectedIndexChanged fire even when index 0 was
                    // already selected, so the handler always runs after the grids are filled.
                    mainConfigureForm.뻿뽞.SelectedIndex = -1;
                    mainConfigureForm.뻿뽞.SelectedIndex = 0;
                }

                RefreshStatusSelection();

                // The column is auto-sized once and then fixed at an explicit width. With
                // AutoSizeMode left on AllCells, a later Width assignment would not hold.
                뻽뼝.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뻽뼝.Columns[0].Width = 뻽뼝.Width - 1;
                뻽뼝.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // The rows share the grid height evenly by integer division. For example, a height
                // of 355 gives 50 per row, and the leftover 5 pixels are dropped.
                int rowHeight = 뻽뼝.Height / 7;
                for (int row = 0; row < 7; row++)
                {
                    뻽뼝.Rows[row].Height = rowHeight;
                }
                // Shrinks the grid to exactly seven rows plus one pixel (7 × 50 + 1 = 351), so no
                // empty band is shown below the last row.
                int totalHeight = rowHeight * 7 + 1;
                뻽뼝.Height = totalHeight;

                뻽뻭.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뻽뻭.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Division happens before multiplication, so the columns split about 2:3. For
                // example, a width of 503 gives 100 × 2 = 200 and 100 × 3 + 1 = 301, and the grid
                // is then set to 200 + 301 + 1 = 502.
                뻽뻭.Columns[0].Width = 뻽뻭.Width / 5 * 2;
                뻽뻭.Columns[1].Width = 뻽뻭.Width / 5 * 3 + 1;
                뻽뻭.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뻽뻭.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뻽뻭.Width = 뻽뻭.Columns[0].Width + 뻽뻭.Columns[1].Width + 1;
            }
            catch (Exception)
            {
            }
        }

        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                // Only devices whose 뼓뻡 contains the 뻽뼢 value get the first entry of each
                // per-device array set. Other devices keep their current entries.
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()))
                {
                    뻽뼵[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뼟[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뻦[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뻤[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뼛[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뼣[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뼗[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // The RowCount check keeps Rows[0] from being read before InitializeGrids has created
            // the rows.
            if (뻽뻭.RowCount != 0)
            {
                뻽뻭.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActionsGrid();
            }
        }
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // This loop is bounded by the static MainConfigureForm.뼳뽃 rather than by the instance
            // count 뼳뼳 used in the other loops.
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()))
                {
                    뻽뼵[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뼟[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뻦[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뻤[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뼛[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뼣[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뻽뼗[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (뻽뻭.RowCount != 0)
            {
                뻽뻭.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActionsGrid();

                // 뻶 runs only after the action grid has been enabled, and only when 뼓뻦 is set.
                if (mainConfigureForm.뼓뻦)
                {
                    뻶();
                }
            }
        }

        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (뻽뻭.RowCount != 0)
            {
                EnableActionsGrid();
            }
        }

        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                // This is the inverse test of the enable path: only devices lacking the 뻽뼢 value
                // are changed here.
                if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()))
                {
                    뻽뼵[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뼟[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뻦[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뻤[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뼛[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뼣[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뼗[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (뻽뻭.RowCount != 0)
            {
                뻽뻭.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableActionsGrid();
            }
        }

        /// <summary>
        /// Enabling is conditional on 뼓뻦, while disabling below is unconditional. A call here can
        /// therefore leave the grid disabled.
        /// </summary>
        internal void EnableActionsGrid()
        {
            if (mainConfigureForm.뼓뻦)
            {
                뻽뻭.Enabled = true;
            }
        }

        internal void DisableActionsGrid()
        {
            뻽뻭.Enabled = false;
        }

        internal void RefreshStatusSelection()
        {
            try
            {
                DataGridViewCell LastCurrentCell = 뻽뼝.CurrentCell;

                if (LastCurrentCell == null)
                {
                    // Moving the current cell to row 1 and then to row 0 always changes the
                    // selection, so the grid's selection-change handling runs even when row 0 was
                    // already current.
                    뻽뼝.CurrentCell = 뻽뼝.Rows[1].Cells[0];
                    뻽뼝.CurrentCell = 뻽뼝.Rows[0].Cells[0];
                }
                else
                {
                    뻽뼝.CurrentCell = 뻽뼝.Rows[1].Cells[0];
                    뻽뼝.CurrentCell = 뻽뼝.Rows[0].Cells[0];
                    // Restores the cell the user had selected, after the forced change above has
                    // triggered the handlers.
                    뻽뼝.CurrentCell = LastCurrentCell;
                }
                // 뻽뻺 indexes aoLorrenexDevices. When it is negative, the action grid's Enabled
                // state is left as it was.
                if (뻽뻺 >= 0)
                {
                    // The action grid is enabled only when 뼓뻦 and 뻽뼚 are both true and the
                    // selected device's 뼓뻡 contains the 뻽뼢 value. Otherwise it is disabled.
                    if (mainConfigureForm.뼓뻦 && 뻽뼚 && mainConfigureForm.aoLorrenexDevices[뻽뻺].뼓뻡.Contains(a.eg.뻽뼢()))
                    {
                        뻽뻭.Enabled = true;
                    }
                    else
                    {
                        뻽뻭.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
