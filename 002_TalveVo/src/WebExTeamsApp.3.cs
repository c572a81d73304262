using System;
using System.Collections.Generic;
using System.Linq;

using System.Net.Http;
using System.Net.Http.Headers;
using TalveVo.Configure;
using System.Windows.Forms;
using System.Text.Json;


namespace TalveVo
{
	public partial class WebExTeamsApp
	{
		/// <summary>
		/// Stores the chosen action for the current status row and, when that row is the active
		/// one, plays it on the selected device. Any exception is swallowed, so a failed write
		/// leaves earlier cells already changed.
		/// </summary>
		private void OnActionSelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// A negative index means no device is selected, and then nothing is stored or
				// applied.
				if (뽕뼄 >= 0)
				{
					string s = 뽂뻾.SelectedItem.ToString();
					뽂뻧 = 뽂뽂.CurrentCell;
					뽂뼦.Rows[6].Cells[1].Value = s;
					// This action forces fixed values into rows 4 and 5, and it does so before
					// they are copied below, so the stored arrays receive the forced values.
					if (s.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
					{
						뽂뼦.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
						뽂뼦.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
					}
					// Status rows 0 to 3 each have their own per-device array. In every array,
					// indexes 4, 5 and 6 mirror action-grid rows 4, 5 and 6.
					if (뽂뻧.RowIndex == 0)
					{
						뽂뼍[뽕뼄][4] = 뽂뼦.Rows[4].Cells[1].Value.ToString();
						뽂뼍[뽕뼄][5] = 뽂뼦.Rows[5].Cells[1].Value.ToString();
						뽂뼍[뽕뼄][6] = s;
					}
					else if (뽂뻧.RowIndex == 1)
					{
						뽂뽘[뽕뼄][4] = 뽂뼦.Rows[4].Cells[1].Value.ToString();
						뽂뽘[뽕뼄][5] = 뽂뼦.Rows[5].Cells[1].Value.ToString();
						뽂뽘[뽕뼄][6] = s;
					}
					else if (뽂뻧.RowIndex == 2)
					{
						뽂뼙[뽕뼄][4] = 뽂뼦.Rows[4].Cells[1].Value.ToString();
						뽂뼙[뽕뼄][5] = 뽂뼦.Rows[5].Cells[1].Value.ToString();
						뽂뼙[뽕뼄][6] = s;
					}
					else if (뽂뻧.RowIndex == 3)
					{
						뽂뼥[뽕뼄][4] = 뽂뼦.Rows[4].Cells[1].Value.ToString();
						뽂뼥[뽕뼄][5] = 뽂뼦.Rows[5].Cells[1].Value.ToString();
						뽂뼥[뽕뼄][6] = s;
					}

					int i = 뽂뽂.CurrentRow.Index;

					// The device is driven only when the edited status row matches the current
					// status held in 뽂뼭.
					if (뽂뼭.Equals(뽂뽒[i]))
					{
						if (s.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
						{
							mainConfigureForm.aoLorrenexDevices[뽕뼄].뽐();
						}
						else if (s.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
						{
							mainConfigureForm.aoLorrenexDevices[뽕뼄].뼤();
						}
						else if (s.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
						{
							뽂뼦.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
							뽂뼦.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
							mainConfigureForm.aoLorrenexDevices[뽕뼄].뽐();
							mainConfigureForm.aoLorrenexDevices[뽕뼄].뼥();
							mainConfigureForm.aoLorrenexDevices[뽕뼄].뼳();
						}
						// This runs for every action, including the three handled above it.
						mainConfigureForm.aoLorrenexDevices[뽕뼄].뽓(뽂뼭);
					}
					// 뻶 is called regardless of whether the device was driven.
					if (mainConfigureForm.뼓뼰)
					{
						뻶();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Maps an option string to the byte sent for the device. Device types 6 and 14 use one
		/// option table, and all other types use a second. The second table does not follow listing
		/// order, so the third entry there maps to 5. An unmatched option falls back to 1.
		/// </summary>
		internal byte GetOptionIndex(byte deviceType, string option)
		{
			byte s = 1;
			if ((deviceType == 6) || (deviceType == 14))
			{
				if (option == a.eg.뼃()) s = 1; else if (option == a.eg.뻽뻩()) s = 2; else if (option == a.eg.뻽뼺()) s = 3; else if (option == a.eg.뻽뼐()) s = 4; else if (option == a.eg.뻽뽋()) s = 5; else if (option == a.eg.뻽뽀()) s = 6;
				else if (option == a.eg.뻽뼿()) s = 7; else if (option == a.eg.뻽뼲()) s = 8; else if (option == a.eg.뻽뼵()) s = 9; else if (option == a.eg.뻽뼟()) s = 10; else if (option == a.eg.뻽뻦()) s = 11;
				else if (option == a.eg.뻽뻤()) s = 12; else if (option == a.eg.뻽뼛()) s = 13; else if (option == a.eg.뻽뼣()) s = 14;
			}
			else
			{
				if (option == a.eg.뻽뼗()) s = 1; else if (option == a.eg.뻽뼊()) s = 2; else if (option == a.eg.뻽뻬()) s = 5; else if (option == a.eg.뻽뽆()) s = 3; else if (option == a.eg.뻽뽎()) s = 4;
				else if (option == a.eg.뻽뼮()) s = 8; else if (option == a.eg.뻽뼰()) s = 9; else if (option == a.eg.뻽뼧()) s = 10; else if (option == a.eg.뻽뻪()) s = 11; else if (option == a.eg.뻽뻴()) s = 6;
				else if (option == a.eg.뻽뻨()) s = 13; else if (option == a.eg.뻽뼹()) s = 7; else if (option == a.eg.뻽뽑()) s = 12; else if (option == a.eg.뻽뻫()) s = 14;
			}
			return s;
		}
		/// <summary>
		/// Maps a level string to its byte value, using only 1, 2, 5, 7 or 10. An unmatched level
		/// falls back to 2, the same value the second entry gives.
		/// </summary>
		internal byte GetLevelValue(string level)
		{
			byte f = 2;
			if (level == a.eg.뻽뻯()) f = 1; else if (level == a.eg.뻽뻣()) f = 2; else if (level == a.eg.뻽뼫()) f = 5; else if (level == a.eg.뻽뻼()) f = 7; else if (level == a.eg.뻽뼝()) f = 10;
			return f;
		}

		/// <summary>
		/// Builds the 4-row status grid and the 7-row action grid, then fits their sizes.
		/// Exceptions are swallowed, so a failure leaves the grids partly built.
		/// </summary>
		internal void InitializeGrids()
		{
			try
			{
				뽂뽚 = true;
				뽂뽂.RowCount = 4;
				뽂뽂.Rows[0].Height = 87;
				((TextAndImageCell)뽂뽂.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
				((TextAndImageCell)뽂뽂.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.Available;

				뽂뽂.Rows[1].Height = 87;
				((TextAndImageCell)뽂뽂.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
				((TextAndImageCell)뽂뽂.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.Away;

				뽂뽂.Rows[2].Height = 87;
				((TextAndImageCell)뽂뽂.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
				((TextAndImageCell)뽂뽂.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.Busy;

				뽂뽂.Rows[3].Height = 88;
				((TextAndImageCell)뽂뽂.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
				((TextAndImageCell)뽂뽂.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.DoNoDisturb;

				뽂뼦.RowCount = 7;
				뽂뼦.Rows[0].Height = 29;
				뽂뼦.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
				((DataGridViewComboBoxCell)뽂뼦.Rows[0].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뽂뼦.Rows[0].Cells[1]).Items.AddRange(뽂뼬);

				뽂뼦.Rows[1].Height = 29;
				뽂뼦.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
				
				뽂뼦.Rows[2].Height = 29;
				뽂뼦.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
				((DataGridViewComboBoxCell)뽂뼦.Rows[2].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뽂뼦.Rows[2].Cells[1]).Items.AddRange(뽂뼳);

				뽂뼦.Rows[3].Height = 29;
				뽂뼦.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
				((DataGridViewComboBoxCell)뽂뼦.Rows[3].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뽂뼦.Rows[3].Cells[1]).Items.AddRange(뽂뼓);

				뽂뼦.Rows[4].Height = 29;
				뽂뼦.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

				뽂뼦.Rows[5].Height = 29;
				뽂뼦.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
				((DataGridViewComboBoxCell)뽂뼦.Rows[5].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뽂뼦.Rows[5].Cells[1]).Items.AddRange(뽂뼜);

				뽂뼦.Rows[6].Height = 29;
				뽂뼦.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
				((DataGridViewComboBoxCell)뽂뼦.Rows[6].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뽂뼦.Rows[6].Cells[1]).Items.AddRange(뽂뽄);

				if (mainConfigureForm.뼞뽎.Items.Count > 0)
				{
					// Setting the index to -1 first makes assigning 0 raise a selection change
					// even when 0 was already selected.
					mainConfigureForm.뼞뽎.SelectedIndex = -1;
					mainConfigureForm.뼞뽎.SelectedIndex = 0;
				}
				RefreshSelection();

				뽂뽂.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				// The width is set while AutoSizeMode is AllCells, and AutoSizeMode is switched to
				// None afterwards so the width stays.
				뽂뽂.Columns[0].Width = 뽂뽂.Width - 1;
				뽂뽂.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

				// Integer division spreads the height over the rows and the grid is then shrunk to
				// fit them. For example, a height of 350 gives rows of 87 and a grid height of
				// 4*87+1=349.
				int i = 뽂뽂.Height / 4;
				for (int j = 0; j < 4; j++)
				{
					뽂뽂.Rows[j].Height = i;
				}
				int s = (i * 4) + 1;
				뽂뽂.Height = s;

				뽂뼦.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				뽂뼦.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				// The columns split the width 2:3, and integer division can drop a few pixels. For
				// example, a width of 503 gives 200 and 301, so the grid is resized to 502.
				뽂뼦.Columns[0].Width = 뽂뼦.Width / 5 * 2;
				뽂뼦.Columns[1].Width = 뽂뼦.Width / 5 * 3 + 1;

				뽂뼦.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				뽂뼦.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

				뽂뼦.Width = 뽂뼦.Columns[0].Width + 뽂뼦.Columns[1].Width + 1;
			}
			catch (Exception)
			{
			}
		}

		public void EnableDeviceFunctionsForActivities()
		{
			for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()))
				{
					뽂뼍[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뽂뽘[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뽂뼙[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뽂뼥[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}
			// With zero rows the grid is not built yet, and Rows[0] would throw.
			if (뽂뼦.RowCount != 0)
			{
				뽂뼦.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableActivitiesGrid();
			}
		}

		public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
		{
			// This bound comes from the static MainConfigureForm.뼳뽃, not from the instance count
			// 뼳뼳 used in the sibling methods.
			for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()))
				{
					뽂뼍[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뽂뽘[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뽂뼙[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뽂뼥[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}
			if (뽂뼦.RowCount != 0)
			{
				뽂뼦.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableActivitiesGrid();
				if (mainConfigureForm.뼓뼰) 뻶();
			}
		}

		public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
		{
			if (뽂뼦.RowCount != 0)
			{
				EnableActivitiesGrid();
			}
		}

		public void DisableDeviceFunctionsForActivities()
		{
			for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
			{
				if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()))
				{
					뽂뼍[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뽂뽘[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뽂뼙[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뽂뼥[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
				}
			}
			if (뽂뼦.RowCount != 0)
			{
				뽂뼦.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
				DisableActivitiesGrid();
			}
		}

		/// <summary>
		/// The grid is enabled only when mainConfigureForm.뼓뼰 is set, while disabling is
		/// unconditional.
		/// </summary>
		internal void EnableActivitiesGrid()
		{
			if (mainConfigureForm.뼓뼰)
			{
				뽂뼦.Enabled = true;
			}
		}

		internal void DisableActivitiesGrid()
		{
			뽂뼦.Enabled = false;
		}

		/// <summary>
		/// Reselecting row 1 and then row 0 forces a selection-change event even when the target
		/// cell was already current. The original cell is then restored, or row 0 is used when
		/// there was none. Row 1 must exist for this to work.
		/// </summary>
		internal void RefreshSelection()
		{
			try
			{
				DataGridViewCell cell = 뽂뽂.CurrentCell;
				if (cell == null)
				{
					뽂뽂.CurrentCell = 뽂뽂.Rows[1].Cells[0];
					뽂뽂.CurrentCell = 뽂뽂.Rows[0].Cells[0];
				}
				else
				{
					뽂뽂.CurrentCell = 뽂뽂.Rows[1].Cells[0];
					뽂뽂.CurrentCell = 뽂뽂.Rows[0].Cells[0];
					뽂뽂.CurrentCell = cell;
				}
				if (뽕뼄 >= 0)
				{
					// The grid is enabled only when the flag, 뽕뼢 and the device capability all
					// hold, and it is disabled otherwise.
					if (mainConfigureForm.뼓뼰 && 뽕뼢 && mainConfigureForm.aoLorrenexDevices[뽕뼄].뼓뻡.Contains(a.eg.뻽뽉()))
					{
						뽂뼦.Enabled = true;
					}
					else
					{
						뽂뼦.Enabled = false;
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
