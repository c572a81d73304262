using System;

namespace TalveVo
{
    public partial class GenesysApp
    {
		internal void InitializeGenesysPage()
		{
			try
			{
				뼙뼼 = true;

                #region DataGridViewActionStatus

                // Rows 0 to 9 are addressed by fixed index below, so this count must stay at 10.
                뽘뼠.RowCount = 10;

				뽘뼠.Rows[0].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
				((TextAndImageCell)뽘뼠.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.IncomingCall;

				뽘뼠.Rows[1].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
				((TextAndImageCell)뽘뼠.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.OnCall;

				뽘뼠.Rows[2].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻡뻥());
				((TextAndImageCell)뽘뼠.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.Queue;

				뽘뼠.Rows[3].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
				((TextAndImageCell)뽘뼠.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.Available;

				뽘뼠.Rows[4].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
				((TextAndImageCell)뽘뼠.Rows[4].Cells[0]).Image = TalveVo.Properties.Resources.Busy;

				뽘뼠.Rows[5].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
				((TextAndImageCell)뽘뼠.Rows[5].Cells[0]).Image = TalveVo.Properties.Resources.Away;

				뽘뼠.Rows[6].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뽈());
				((TextAndImageCell)뽘뼠.Rows[6].Cells[0]).Image = TalveVo.Properties.Resources.Away;

				뽘뼠.Rows[7].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[7].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼁());
				((TextAndImageCell)뽘뼠.Rows[7].Cells[0]).Image = TalveVo.Properties.Resources.Away;

				뽘뼠.Rows[8].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[8].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼴());
				((TextAndImageCell)뽘뼠.Rows[8].Cells[0]).Image = TalveVo.Properties.Resources.Busy;

				뽘뼠.Rows[9].Height = 70;
				((TextAndImageCell)뽘뼠.Rows[9].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼷());
				((TextAndImageCell)뽘뼠.Rows[9].Cells[0]).Image = TalveVo.Properties.Resources.Away;

                #endregion

                #region DataGridViewUpdateAgent

                // Rows 1 and 4 have no item list, and the other rows get their combo box items
                // replaced.
                뽘뻷.RowCount = 7;

                뽘뻷.Rows[0].Height = 29;
                뽘뻷.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[0].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[0].Cells[1]).Items.AddRange(뼙뼳);

                뽘뻷.Rows[1].Height = 29;
                뽘뻷.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

                뽘뻷.Rows[2].Height = 29;
                뽘뻷.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[2].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[2].Cells[1]).Items.AddRange(뼙뽘);

                뽘뻷.Rows[3].Height = 29;
                뽘뻷.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[3].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[3].Cells[1]).Items.AddRange(뼙뼍);

                뽘뻷.Rows[4].Height = 29;
                뽘뻷.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

                뽘뻷.Rows[5].Height = 29;
                뽘뻷.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[5].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[5].Cells[1]).Items.AddRange(뼙뽐);

                뽘뻷.Rows[6].Height = 29;
                뽘뻷.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[6].Cells[1]).Items.Clear();
                ((System.Windows.Forms.DataGridViewComboBoxCell)뽘뻷.Rows[6].Cells[1]).Items.AddRange(뼙뼓);
                #endregion

                if (mainConfigureForm.뻵뼏.Items.Count > 0)
				{
					// Clearing the selection before choosing the first item makes
					// SelectedIndexChanged fire even when index 0 was already selected.
					mainConfigureForm.뻵뼏.SelectedIndex = -1;
					mainConfigureForm.뻵뼏.SelectedIndex = 0;
				}

				RestoreSettings();

				RefreshActionStatus();

                뽘뼠.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
				// The first column is one pixel narrower than the grid. The AutoSizeMode is then
				// set to None so this width is not recalculated.
				뽘뼠.Columns[0].Width = 뽘뼠.Width - 1;
				뽘뼠.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;

				// Integer division gives all ten rows the same height. For example, a grid height
				// of 705 gives rows of 70, and the grid is shrunk to 701.
				int x = 뽘뼠.Height / 10;
				// The loop count must match the RowCount of 10 set above.
				for (int i = 0; i < 10; i++)
				{
					뽘뼠.Rows[i].Height = x;
				}

				int y = x * 10 + 1;
				뽘뼠.Height = y;


                뽘뻷.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                뽘뻷.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;

                // Integer division splits the width 2:3, and the remainder is dropped. For
                // example, a width of 502 gives columns of 200 and 301, and the grid width becomes
                // 502.
                뽘뻷.Columns[0].Width = (뽘뻷.Width / 5) * 2;
                뽘뻷.Columns[1].Width = (뽘뻷.Width / 5) * 3 + 1;
                뽘뻷.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                뽘뻷.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                뽘뻷.Width = 뽘뻷.Columns[0].Width + 뽘뻷.Columns[1].Width + 1;
            }
			catch (Exception) { }
		}




		internal void RestoreSettings()
		{
			// restore the stored values into the controls.

			뼙뽒.Checked = 뼙뼌;
			뼙뼀.Text = 뼙뼒;
			뼙뽕.Text = 뼙뼈;
			뼙뼭.Text = 뼙뼘;

			뼙뽂.Checked = 뼙뼖;
			// The stored numbers are shown as text. The other text boxes take their stored strings
			// as they are.
			뼙뼦.Text = 뼙뽔.ToString();
			뼙뼻.Text = 뼙뼩;
			뼙뽗.Text = 뼙뽏;

			뼙뽁.Checked = 뼙뼸;
			뼙뻻.Text = 뼙뼚.ToString();
			뼙뼨.Text = 뼙뼉;
			뼙뽚.Text = 뼙뻹;
		}

		internal void RefreshActionStatus()
		{
			try
			{
				System.Windows.Forms.DataGridViewCell cell = 뽘뼠.CurrentCell;

				if (cell == null)
				{
					// Moving the current cell to row 1 and back to row 0 makes the grid raise its
					// cell-change events, so the selection-dependent display is refreshed even
					// when nothing was selected.
					뽘뼠.CurrentCell = 뽘뼠.Rows[1].Cells[0];
					뽘뼠.CurrentCell = 뽘뼠.Rows[0].Cells[0];
				}
				else
				{
					// The same round trip is made when a cell was already current, and then the
					// original cell is selected again so the selection the user had is kept.
					뽘뼠.CurrentCell = 뽘뼠.Rows[1].Cells[0];
					뽘뼠.CurrentCell = 뽘뼠.Rows[0].Cells[0];
					뽘뼠.CurrentCell = cell;
				}

				// A negative index means no device is chosen, and the enabled state is then left
				// as it was.
				if (뽘뻱 >= 0)
				{
					// The agent options are enabled only when both flags are set and the chosen
					// device's list contains the required entry. Otherwise they are disabled.
					if (mainConfigureForm.뼓뼣 && 뼙뻵 && mainConfigureForm.aoLorrenexDevices[뽘뻱].뼓뻡.Contains(a.eg.뼆뼾()))
					{
						뽘뻷.Enabled = true;
						mainConfigureForm.뻿뼄.Enabled = true;
					}
					else
					{
						뽘뻷.Enabled = false;
						mainConfigureForm.뻿뼄.Enabled = false;
					}
				}
			}
			catch (Exception) { }
		}
    }
}
