using System;
using System.Windows.Forms;

namespace TalveVo {
    public partial class PureConnectApp {

        internal void InitializeGrids()
        {
            // Any failure while filling the grids is swallowed, so the screen may be left partly
            // filled.
            try
            {
                뻡뽃 = true;

                // The ten rows match the ten states below, and the layout code further down
                // divides by 10 on this count. Adding a state means changing both.
                뻡뼤.RowCount = 10;

                뻡뼤.Rows[0].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)뻡뼤.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;

                뻡뼤.Rows[1].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)뻡뼤.Rows[1].Cells[0]).Image = Properties.Resources.OnCall;

                뻡뼤.Rows[2].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼙());
                ((TextAndImageCell)뻡뼤.Rows[2].Cells[0]).Image = Properties.Resources.AcdAgentNotAnswering;

                뻡뼤.Rows[3].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)뻡뼤.Rows[3].Cells[0]).Image = Properties.Resources.Available;

                뻡뼤.Rows[4].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
                ((TextAndImageCell)뻡뼤.Rows[4].Cells[0]).Image = Properties.Resources.DoNoDisturb;

                뻡뼤.Rows[5].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)뻡뼤.Rows[5].Cells[0]).Image = Properties.Resources.Away;

                뻡뼤.Rows[6].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼥());
                ((TextAndImageCell)뻡뼤.Rows[6].Cells[0]).Image = Properties.Resources.FollowUp;

                뻡뼤.Rows[7].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[7].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼤());
                ((TextAndImageCell)뻡뼤.Rows[7].Cells[0]).Image = Properties.Resources.WorkingAtHome;

                뻡뼤.Rows[8].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[8].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼴());
                ((TextAndImageCell)뻡뼤.Rows[8].Cells[0]).Image = Properties.Resources.Busy;

                뻡뼤.Rows[9].Height = 77;
                ((TextAndImageCell)뻡뼤.Rows[9].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼷());
                ((TextAndImageCell)뻡뼤.Rows[9].Cells[0]).Image = Properties.Resources.Away;

                뻡뽐.RowCount = 7;

                뻡뽐.Rows[0].Height = 29;
                뻡뽐.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)뻡뽐.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻡뽐.Rows[0].Cells[1]).Items.AddRange(뻡뼒);

                뻡뽐.Rows[1].Height = 29;
                // Rows 1 and 4 get no item list here, so their value cells are left as they are.
                뻡뽐.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

                뻡뽐.Rows[2].Height = 29;
                뻡뽐.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)뻡뽐.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻡뽐.Rows[2].Cells[1]).Items.AddRange(뻡뽗);

                뻡뽐.Rows[3].Height = 29;
                뻡뽐.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)뻡뽐.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻡뽐.Rows[3].Cells[1]).Items.AddRange(뻡뼻);

                뻡뽐.Rows[4].Height = 29;
                뻡뽐.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

                뻡뽐.Rows[5].Height = 29;
                뻡뽐.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)뻡뽐.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻡뽐.Rows[5].Cells[1]).Items.AddRange(뻡뽚);

                뻡뽐.Rows[6].Height = 29;
                뻡뽐.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)뻡뽐.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻡뽐.Rows[6].Cells[1]).Items.AddRange(뻡뼌);

                if (mainConfigureForm.뼞뼺.Items.Count > 0)
                {
                    mainConfigureForm.뼞뼺.SelectedIndex = -1;
                    // Stepping through -1 before 0 makes SelectedIndexChanged fire even when item
                    // 0 was already selected, so the first light is always loaded afresh. Setting
                    // 0 straight away would raise no event in that case.
                    mainConfigureForm.뼞뼺.SelectedIndex = 0;
                }

                RefreshGridStates();

                뻡뼤.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The column is autosized first, then fixed at one pixel under the grid width so
                // no horizontal scroll bar appears.
                뻡뼤.Columns[0].Width = 뻡뼤.Width - 1;
                뻡뼤.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // Integer division makes each of the ten rows the same height, and the grid then
                // shrinks to fit them plus one pixel. For example, a height of 773 gives rows of
                // 77 and a new height of 771.
                int r = 뻡뼤.Height / 10;
                for (int i = 0; i < 10; i++)
                {
                    뻡뼤.Rows[i].Height = r;
                }
                int n = r * 10 + 1;
                뻡뼤.Height = n;

                뻡뽐.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뻡뽐.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The label column takes two fifths of the width and the value column takes three
                // fifths plus one. For a width of 500 this gives 200 and 301, and the grid becomes
                // 502 wide.
                뻡뽐.Columns[0].Width = (뻡뽐.Width / 5) * 2;
                뻡뽐.Columns[1].Width = (뻡뽐.Width / 5) * 3 + 1;
                뻡뽐.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뻡뽐.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뻡뽐.Width = 뻡뽐.Columns[0].Width + 뻡뽐.Columns[1].Width + 1;
            }
            catch (Exception) { }
        }

        internal void RefreshGridStates()
        {
            try
            {
                DataGridViewCell 
                dgvc = 뻡뼤.CurrentCell;
                if (dgvc == null)
                {
                    // Moving the current cell off row 0 and back forces the grid to raise its
                    // cell-change events for row 0, even when row 0 was already current.
                    뻡뼤.CurrentCell = 뻡뼤.Rows[1].Cells[0];
                    뻡뼤.CurrentCell = 뻡뼤.Rows[0].Cells[0];
                }
                else
                {
                    뻡뼤.CurrentCell = 뻡뼤.Rows[1].Cells[0];
                    뻡뼤.CurrentCell = 뻡뼤.Rows[0].Cells[0];
                    // The same bounce runs here, and then the cell the user had selected is
                    // restored so the selection is kept.
                    뻡뼤.CurrentCell = dgvc;
                }

                bool d = false;
                // A negative index means no light is selected, and Enabled is then left as it was.
                // Otherwise the options grid is enabled only when all three checks pass.
                if (뻡뼓 >= 0)
                {
                    if (mainConfigureForm.뼓뼧)
                    {
                        if (뻡뼘)
                        {
                            // This indexes the device list with 뻡뼓 and so needs 뻡뼓 to be below its
                            // count. An out-of-range index throws, and the catch below swallows
                            // it.
                            d = mainConfigureForm.aoLorrenexDevices[뻡뼓].뼓뻡.Contains(a.eg.뻽뼃());
                        }
                    }

                    if (d == true)
                        뻡뽐.Enabled = true;
                    else
                        뻡뽐.Enabled = false;
                }
            }
            catch (Exception) { }
        }
    }
}
