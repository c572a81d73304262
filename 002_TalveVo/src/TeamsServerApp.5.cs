using System;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class TeamsServerApp
	{
		/// <summary>
		/// Maps a colour name to a device colour code from 1 to 14. Models 6 and 14 match against
		/// their own set of names; every other model uses a second set.
		/// </summary>
		internal byte GetColorCode(byte deviceModel, string colorName)
		{
			// A null or unmatched name falls back to code 1, so a caller never gets 0.
			byte code = 1;
			if (colorName == null)
			{
				return code;
			}
			if (deviceModel == 6 || deviceModel == 14)
			{
				if (colorName == a.eg.뼃())
				{
					code = 1;
				}
				else if (colorName == a.eg.뻽뻩())
				{
					code = 2;
				}
				else if (colorName == a.eg.뻽뼺())
				{
					code = 3;
				}
				else if (colorName == a.eg.뻽뼐())
				{
					code = 4;
				}
				else if (colorName == a.eg.뻽뽋())
				{
					code = 5;
				}
				else if (colorName == a.eg.뻽뽀())
				{
					code = 6;
				}
				else if (colorName == a.eg.뻽뼿())
				{
					code = 7;
				}
				else if (colorName == a.eg.뻽뼲())
				{
					code = 8;
				}
				else if (colorName == a.eg.뻽뼵())
				{
					code = 9;
				}
				else if (colorName == a.eg.뻽뼟())
				{
					code = 10;
				}
				else if (colorName == a.eg.뻽뻦())
				{
					code = 11;
				}
				else if (colorName == a.eg.뻽뻤())
				{
					code = 12;
				}
				else if (colorName == a.eg.뻽뼛())
				{
					code = 13;
				}
				else if (colorName == a.eg.뻽뼣())
				{
					code = 14;
				}
			}
			else
			{
				if (colorName == a.eg.뻽뼗())
				{
					code = 1;
				}
				else if (colorName == a.eg.뻽뼊())
				{
					code = 2;
				}
				else if (colorName == a.eg.뻽뽆())
				{
					code = 3;
				}
				else if (colorName == a.eg.뻽뽎())
				{
					code = 4;
				}
				else if (colorName == a.eg.뻽뻬())
				{
					code = 5;
				}
				else if (colorName == a.eg.뻽뻴())
				{
					code = 6;
				}
				else if (colorName == a.eg.뻽뼹())
				{
					code = 7;
				}
				else if (colorName == a.eg.뻽뼮())
				{
					code = 8;
				}
				else if (colorName == a.eg.뻽뼰())
				{
					code = 9;
				}
				else if (colorName == a.eg.뻽뼧())
				{
					code = 10;
				}
				else if (colorName == a.eg.뻽뻪())
				{
					code = 11;
				}
				else if (colorName == a.eg.뻽뽑())
				{
					code = 12;
				}
				else if (colorName == a.eg.뻽뻨())
				{
					code = 13;
				}
				else if (colorName == a.eg.뻽뻫())
				{
					code = 14;
				}
			}
			return code;
		}

		/// <summary>
		/// Maps a flash pattern name to a device code: the five known names give 1, 2, 5, 7 and 10.
		/// Any other name, null included, gives 2, the same as the second name.
		/// </summary>
		internal byte GetFlashPatternCode(string patternName)
		{
			byte result = 2;
			if (!(patternName == a.eg.뻽뻯()))
			{
				if (!(patternName == a.eg.뻽뻣()))
				{
					if (!(patternName == a.eg.뻽뼫()))
					{
						if (!(patternName == a.eg.뻽뻼()))
						{
							if (!(patternName == a.eg.뻽뼝()))
							{
								return result;
							}
							return 10;
						}
						return 7;
					}
					return 5;
				}
				return 2;
			}
			return 1;
		}

		/// <summary>
		/// Fills the activity grid with nine rows and the settings grid with seven rows, then sizes
		/// both. Any exception is swallowed, so the screen may end up only partly filled.
		/// </summary>
		internal void InitializeActivityGrids()
		{
			뼾(a.eg.뽗뼜());
			try
			{
				// The flag is set before the rows are built, and nothing in this method clears it
				// again.
				뼭뽑 = true;
				뼭뻯.RowCount = 9;
				뼭뻯.Rows[0].Height = 53;
				((TextAndImageCell)뼭뻯.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
				((TextAndImageCell)뼭뻯.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;
				뼭뻯.Rows[1].Height = 53;
				((TextAndImageCell)뼭뻯.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼻뽜());
				((TextAndImageCell)뼭뻯.Rows[1].Cells[0]).Image = Properties.Resources.MissedCall;
				뼭뻯.Rows[2].Height = 53;
				((TextAndImageCell)뼭뻯.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽂뼬());
				((TextAndImageCell)뼭뻯.Rows[2].Cells[0]).Image = Properties.Resources.IncomingIM;
				뼭뻯.Rows[3].Height = 53;
				((TextAndImageCell)뼭뻯.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼻뻩());
				((TextAndImageCell)뼭뻯.Rows[3].Cells[0]).Image = Properties.Resources.MissedIM;
				뼭뻯.Rows[4].Height = 53;
				((TextAndImageCell)뼭뻯.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
				((TextAndImageCell)뼭뻯.Rows[4].Cells[0]).Image = Properties.Resources.OnCall;
				뼭뻯.Rows[5].Height = 53;
				((TextAndImageCell)뼭뻯.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
				((TextAndImageCell)뼭뻯.Rows[5].Cells[0]).Image = Properties.Resources.Available;
				뼭뻯.Rows[6].Height = 53;
				((TextAndImageCell)뼭뻯.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
				((TextAndImageCell)뼭뻯.Rows[6].Cells[0]).Image = Properties.Resources.Away;
				뼭뻯.Rows[7].Height = 53;
				((TextAndImageCell)뼭뻯.Rows[7].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
				((TextAndImageCell)뼭뻯.Rows[7].Cells[0]).Image = Properties.Resources.Busy;
				// The last row is one pixel taller than the rest, so the nine rows add up to 478
				// pixels.
				뼭뻯.Rows[8].Height = 54;
				((TextAndImageCell)뼭뻯.Rows[8].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
				((TextAndImageCell)뼭뻯.Rows[8].Cells[0]).Image = Properties.Resources.DoNoDisturb;
				뼭뻺.RowCount = 7;
				뼭뻺.Rows[0].Height = 29;
				뼭뻺.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
				((DataGridViewComboBoxCell)뼭뻺.Rows[0].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items = ((DataGridViewComboBoxCell)뼭뻺.Rows[0].Cells[1]).Items;
				object[] array = 뼭뽙;
				items.AddRange(array);
				뼭뻺.Rows[1].Height = 29;
				뼭뻺.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
				뼭뻺.Rows[2].Height = 29;
				뼭뻺.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
				((DataGridViewComboBoxCell)뼭뻺.Rows[2].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items2 = ((DataGridViewComboBoxCell)뼭뻺.Rows[2].Cells[1]).Items;
				array = 뼭뼪;
				items2.AddRange(array);
				뼭뻺.Rows[3].Height = 29;
				뼭뻺.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
				((DataGridViewComboBoxCell)뼭뻺.Rows[3].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items3 = ((DataGridViewComboBoxCell)뼭뻺.Rows[3].Cells[1]).Items;
				array = 뼭뻢;
				items3.AddRange(array);
				뼭뻺.Rows[4].Height = 29;
				뼭뻺.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
				뼭뻺.Rows[5].Height = 29;
				뼭뻺.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
				((DataGridViewComboBoxCell)뼭뻺.Rows[5].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items4 = ((DataGridViewComboBoxCell)뼭뻺.Rows[5].Cells[1]).Items;
				array = 뼭뽞;
				items4.AddRange(array);
				뼭뻺.Rows[6].Height = 29;
				뼭뻺.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
				((DataGridViewComboBoxCell)뼭뻺.Rows[6].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items5 = ((DataGridViewComboBoxCell)뼭뻺.Rows[6].Cells[1]).Items;
				array = 뼭뼏;
				items5.AddRange(array);
				// With no items in the list there is nothing to select, and the selection is left
				// as it is.
				if (mainConfigureForm.뼞뼻.Items.Count > 0)
				{
					// Setting the index to -1 before 0 makes the selection really change, so the
					// change handler runs even when item 0 was already selected.
					mainConfigureForm.뼞뼻.SelectedIndex = -1;
					mainConfigureForm.뼞뼻.SelectedIndex = 0;
				}
				RefreshActivityGrid();
				뼭뻯.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				// The column takes the full grid width less 1 pixel, and its auto-size is then
				// turned off so the width stays fixed.
				뼭뻯.Columns[0].Width = 뼭뻯.Width - 1;
				뼭뻯.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				int num = 53;
				뼭뻯.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				뼭뻯.RowTemplate.Height = num;
				뼭뻯.ScrollBars = ScrollBars.Vertical;
				뼭뻯.ColumnHeadersVisible = false;
				뼭뻯.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				뼭뻯.RowTemplate.Height = 53;
				뼭뻯.Height = 320;
				뼭뻯.BackgroundColor = 뼭뻯.DefaultCellStyle.BackColor;
				뼭뻺.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				뼭뻺.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				// The columns split the width 2:3 using integer steps. For a 500-pixel grid that
				// gives 200 and 301, and the grid is then reset to 502.
				뼭뻺.Columns[0].Width = 뼭뻺.Width / 5 * 2;
				뼭뻺.Columns[1].Width = 뼭뻺.Width / 5 * 3 + 1;
				뼭뻺.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				뼭뻺.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				뼭뻺.Width = 뼭뻺.Columns[0].Width + 뼭뻺.Columns[1].Width + 1;
				mainConfigureForm.뼞뼁.Checked = 뼭뼸;
				mainConfigureForm.뼞뽈.Text = 뼭뼚.ToString();
				if (뼭뼸)
				{
					mainConfigureForm.뼞뽈.Enabled = true;
				}
				else
				{
					mainConfigureForm.뼞뽈.Enabled = false;
				}
			}
			catch (Exception)
			{
			}
			뼾(a.eg.뽗뼋());
		}

		/// <summary>
		/// Sets every per-activity setting to the enabled value, but only for connected lights
		/// whose device string holds the marker. Lights without it are left unchanged.
		/// </summary>
		public void EnableDeviceFunctionsForActivities()
		{
			뼾(a.eg.뽗뽄());
			// This loop runs over the form's count of lights, while the "no device is connected"
			// variant below runs over a count held by the form type.
			for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()))
				{
					뼭뽚[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼒[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼌[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼈[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼘[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼖[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뽔[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼩[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뽏[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}
			if (뼭뻺.RowCount != 0)
			{
				뼭뻺.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableSettingsGrid();
			}
			뼾(a.eg.뽗뼞());
		}

		/// <summary>
		/// Same as the method above, but the loop bound is a count held by the form type, and when
		/// the form flag is set it also calls the extra routine after enabling the settings grid.
		/// </summary>
		public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
		{
			뼾(a.eg.뽗뼬());
			for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()))
				{
					뼭뽚[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼒[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼌[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼈[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼘[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼖[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뽔[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뼩[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼭뽏[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}
			if (뼭뻺.RowCount != 0)
			{
				뼭뻺.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableSettingsGrid();
				if (mainConfigureForm.뼓뼮)
				{
					뻶();
				}
			}
			뼾(a.eg.뽗뽒());
		}

		public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
		{
			뼾(a.eg.뽗뼀());
			if (뼭뻺.RowCount != 0)
			{
				EnableSettingsGrid();
			}
			뼾(a.eg.뽗뼭());
		}

		/// <summary>
		/// The reverse of the enable method: it writes the disabled value only for lights whose
		/// device string does not hold the marker, then locks the settings grid.
		/// </summary>
		public void DisableDeviceFunctionsForActivities()
		{
			뼾(a.eg.뽗뽕());
			for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
			{
				if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()))
				{
					뼭뽚[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼭뼒[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼭뼌[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼭뼈[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼭뼘[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼭뼖[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼭뽔[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼭뼩[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼭뽏[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
				}
			}
			// With no rows in the settings grid, row 0 does not exist, so the update is skipped.
			if (뼭뻺.RowCount != 0)
			{
				뼭뻺.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
				DisableSettingsGrid();
			}
			뼾(a.eg.뽗뽂());
		}

		/// <summary>
		/// This only ever unlocks the grid when the form flag is set; otherwise the grid keeps
		/// whatever state it had.
		/// </summary>
		internal void EnableSettingsGrid()
		{
			뼾(a.eg.뽗뼦());
			if (mainConfigureForm.뼓뼮)
			{
				뼭뻺.Enabled = true;
			}
			뼾(a.eg.뽗뼻());
		}

		internal void DisableSettingsGrid()
		{
			뼾(a.eg.뽗뽗());
			뼭뻺.Enabled = false;
			뼾(a.eg.뽗뽁());
		}

		internal void RefreshActivityGrid()
		{
			뼾(a.eg.뽗뻻());
			try
			{
				// The row 2 then row 0 hop forces the grid to change its current cell and raise
				// its selection events even when the saved cell is already row 0; the saved cell
				// is put back afterwards, so the hop leaves no visible trace.
				DataGridViewCell currentCell = 뼭뻯.CurrentCell;
				if (currentCell == null)
				{
					// With no current cell the grid ends on row 0, the first activity.
					뼭뻯.CurrentCell = 뼭뻯.Rows[2].Cells[0];
					뼭뻯.CurrentCell = 뼭뻯.Rows[0].Cells[0];
				}
				else
				{
					뼭뻯.CurrentCell = 뼭뻯.Rows[2].Cells[0];
					뼭뻯.CurrentCell = 뼭뻯.Rows[0].Cells[0];
					뼭뻯.CurrentCell = currentCell;
				}
				// A negative device index means no light is chosen, so the settings grid keeps
				// whatever enabled state it already had.
				if (뼭뽒 >= 0)
				{
					// The settings grid is editable only when the form flag, this class's own flag
					// and the chosen light's device string all pass; failing any one of them locks
					// it.
					if (mainConfigureForm.뼓뼮 && 뼭뻾 && mainConfigureForm.aoLorrenexDevices[뼭뽒].뼓뻡.Contains(a.eg.뻽뻱()))
					{
						뼭뻺.Enabled = true;
					}
					else
					{
						뼭뻺.Enabled = false;
					}
				}
			}
			catch (Exception)
			{
			}
			뼾(a.eg.뽗뼨());
		}
	}
}
