/*
 * Builds and maintains two settings grids, one with a fixed row per activity and one with
 * auxiliary options, and maps selected color and flash-pattern names to device byte codes.
 * InitializeActivityGrids fills both grids, triggers the device-list selection and
 * RefreshActivityGrid, then fixes the grid sizes. The Enable and Disable methods write a localized
 * value into slot 0 of nine parallel per-device settings arrays, indexed by device position. They
 * then turn the auxiliary grid on or off. Enabling the auxiliary grid always also requires
 * mainConfigureForm.createTempXML to be true.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class TeamsServerApp
	{
		/// <summary>
		/// Returns a code from 1 to 14 for a color name. Models 6 and 14 use one name table and
		/// every other model uses the other table. A null name, or a name that matches no entry,
		/// keeps the default of 1. For example, model 14 with a name equal to a.eg.뻽뼐() returns 4,
		/// while model 3 with that same name returns 1 unless it also matches the second table.
		/// </summary>
		internal byte GetColorCode(byte deviceModel, string colorName)
		{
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
		/// Maps the five recognized names, in order of comparison, to 1, 2, 5, 7 and 10. Any other
		/// name, including null, falls through to the default of 2, so it is indistinguishable from
		/// the second name.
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
		/// Rows and cells are addressed by fixed index, so the grid layouts from the designer must
		/// have the expected cell types. These are TextAndImageCell in column 0 of the devices grid
		/// and combo box cells in column 1 of the auxiliary rows that get items. Any exception ends
		/// setup silently, but the closing log call still runs.
		/// </summary>
		internal void InitializeActivityGrids()
		{
			LogDebugInfo(a.eg.뽗뼜());
			try
			{
				뼭뽑 = true;
				// Nine activity rows; eight are 53 pixels high and the last is 54, for 478 pixels
				// of content inside the 320-pixel grid set below, which is why a vertical
				// scrollbar is enabled.
				dataGridViewDevices.RowCount = 9;
				dataGridViewDevices.Rows[0].Height = 53;
				((TextAndImageCell)dataGridViewDevices.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
				((TextAndImageCell)dataGridViewDevices.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;
				dataGridViewDevices.Rows[1].Height = 53;
				((TextAndImageCell)dataGridViewDevices.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼻뽜());
				((TextAndImageCell)dataGridViewDevices.Rows[1].Cells[0]).Image = Properties.Resources.MissedCall;
				dataGridViewDevices.Rows[2].Height = 53;
				((TextAndImageCell)dataGridViewDevices.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽂뼬());
				((TextAndImageCell)dataGridViewDevices.Rows[2].Cells[0]).Image = Properties.Resources.IncomingIM;
				dataGridViewDevices.Rows[3].Height = 53;
				((TextAndImageCell)dataGridViewDevices.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼻뻩());
				((TextAndImageCell)dataGridViewDevices.Rows[3].Cells[0]).Image = Properties.Resources.MissedIM;
				dataGridViewDevices.Rows[4].Height = 53;
				((TextAndImageCell)dataGridViewDevices.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
				((TextAndImageCell)dataGridViewDevices.Rows[4].Cells[0]).Image = Properties.Resources.OnCall;
				dataGridViewDevices.Rows[5].Height = 53;
				((TextAndImageCell)dataGridViewDevices.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
				((TextAndImageCell)dataGridViewDevices.Rows[5].Cells[0]).Image = Properties.Resources.Available;
				dataGridViewDevices.Rows[6].Height = 53;
				((TextAndImageCell)dataGridViewDevices.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
				((TextAndImageCell)dataGridViewDevices.Rows[6].Cells[0]).Image = Properties.Resources.Away;
				dataGridViewDevices.Rows[7].Height = 53;
				((TextAndImageCell)dataGridViewDevices.Rows[7].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
				((TextAndImageCell)dataGridViewDevices.Rows[7].Cells[0]).Image = Properties.Resources.Busy;
				dataGridViewDevices.Rows[8].Height = 54;
				((TextAndImageCell)dataGridViewDevices.Rows[8].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
				((TextAndImageCell)dataGridViewDevices.Rows[8].Cells[0]).Image = Properties.Resources.DoNoDisturb;
				// Rows 0, 2, 3, 5 and 6 get drop-down choices, while rows 1 and 4 only get a
				// label.
				dataGridViewAuxDevices.RowCount = 7;
				dataGridViewAuxDevices.Rows[0].Height = 29;
				dataGridViewAuxDevices.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
				((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[0].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[0].Cells[1]).Items;
				object[] array = 뼭뽙;
				items.AddRange(array);
				dataGridViewAuxDevices.Rows[1].Height = 29;
				dataGridViewAuxDevices.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
				dataGridViewAuxDevices.Rows[2].Height = 29;
				dataGridViewAuxDevices.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
				((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[2].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items2 = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[2].Cells[1]).Items;
				array = 뼭뼪;
				items2.AddRange(array);
				dataGridViewAuxDevices.Rows[3].Height = 29;
				dataGridViewAuxDevices.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
				((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[3].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items3 = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[3].Cells[1]).Items;
				array = 뼭뻢;
				items3.AddRange(array);
				dataGridViewAuxDevices.Rows[4].Height = 29;
				dataGridViewAuxDevices.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
				dataGridViewAuxDevices.Rows[5].Height = 29;
				dataGridViewAuxDevices.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
				((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[5].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items4 = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[5].Cells[1]).Items;
				array = 뼭뽞;
				items4.AddRange(array);
				dataGridViewAuxDevices.Rows[6].Height = 29;
				dataGridViewAuxDevices.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
				((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[6].Cells[1]).Items.Clear();
				DataGridViewComboBoxCell.ObjectCollection items5 = ((DataGridViewComboBoxCell)dataGridViewAuxDevices.Rows[6].Cells[1]).Items;
				array = 뼭뼏;
				items5.AddRange(array);
				// Setting the index to -1 and then to 0 makes the combo box raise its
				// selection-changed event even if item 0 was already selected, so any handler for
				// the first device runs.
				if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
				{
					mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
					mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
				}
				// Runs before the column sizing below, so the current cell is settled while
				// auto-size is still active.
				RefreshActivityGrid();
				// Auto-size is applied once and then turned off, so the column keeps a fixed width
				// of the grid width minus 1 instead of resizing with content later.
				dataGridViewDevices.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				dataGridViewDevices.Columns[0].Width = dataGridViewDevices.Width - 1;
				dataGridViewDevices.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				int num = 53;
				dataGridViewDevices.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				dataGridViewDevices.RowTemplate.Height = num;
				dataGridViewDevices.ScrollBars = ScrollBars.Vertical;
				dataGridViewDevices.ColumnHeadersVisible = false;
				dataGridViewDevices.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				dataGridViewDevices.RowTemplate.Height = 53;
				dataGridViewDevices.Height = 320;
				dataGridViewDevices.BackgroundColor = dataGridViewDevices.DefaultCellStyle.BackColor;
				dataGridViewAuxDevices.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				dataGridViewAuxDevices.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				// Splits the grid two fifths to three fifths with integer division. For a width of
				// 300 this gives 120 and 181, and the grid width then becomes 120 + 181 + 1 = 302.
				// A width of 303 yields the same 120 and 181.
				dataGridViewAuxDevices.Columns[0].Width = dataGridViewAuxDevices.Width / 5 * 2;
				dataGridViewAuxDevices.Columns[1].Width = dataGridViewAuxDevices.Width / 5 * 3 + 1;
				dataGridViewAuxDevices.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				dataGridViewAuxDevices.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				dataGridViewAuxDevices.Width = dataGridViewAuxDevices.Columns[0].Width + dataGridViewAuxDevices.Columns[1].Width + 1;
				// Mirrors the stored extra-duration settings into the form, and the text box is
				// only editable while the check box value is true.
				mainConfigureForm.teamsServerImAlertExtraDurationCheckBox.Checked = imAlertExtraDurationEnabled;
				mainConfigureForm.teamsServerImAlertExtraDurationTextBox.Text = imAlertExtraDurationInSeconds.ToString();
				if (imAlertExtraDurationEnabled)
				{
					mainConfigureForm.teamsServerImAlertExtraDurationTextBox.Enabled = true;
				}
				else
				{
					mainConfigureForm.teamsServerImAlertExtraDurationTextBox.Enabled = false;
				}
			}
			catch (Exception)
			{
			}
			LogDebugInfo(a.eg.뽗뼋());
		}

		/// <summary>
		/// Only devices below iNumberOfLorrenexDevices whose activeClients contain the a.eg.뻽뻱()
		/// value are updated; the others keep their current slot-0 values.
		/// </summary>
		public void EnableDeviceFunctionsForActivities()
		{
			LogDebugInfo(a.eg.뽗뽄());
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()))
				{
					incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					missedCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					incomingIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					missedIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}
			// An empty auxiliary grid means InitializeActivityGrids has not filled it, so neither
			// row 0 nor the grid's enabled state is touched.
			if (dataGridViewAuxDevices.RowCount != 0)
			{
				dataGridViewAuxDevices.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableSettingsGrid();
			}
			LogDebugInfo(a.eg.뽗뼞());
		}

		/// <summary>
		/// Unlike EnableDeviceFunctionsForActivities, this loops to
		/// MainConfigureForm.MAX_NUM_RADIO_BUTTONS regardless of how many devices are counted. It
		/// therefore expects aoLorrenexDevices to hold at least that many entries.
		/// </summary>
		public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
		{
			LogDebugInfo(a.eg.뽗뼬());
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()))
				{
					incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					missedCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					incomingIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					missedIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}
			if (dataGridViewAuxDevices.RowCount != 0)
			{
				dataGridViewAuxDevices.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableSettingsGrid();
				// The settings are persisted only in the same createTempXML state that
				// EnableSettingsGrid requires to actually enable the grid.
				if (mainConfigureForm.createTempXML)
				{
					SaveSettingsToConfig();
				}
			}
			LogDebugInfo(a.eg.뽗뽒());
		}

		/// <summary>
		/// Changes no per-device settings; it only re-enables the auxiliary grid, subject to the
		/// createTempXML check.
		/// </summary>
		public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
		{
			LogDebugInfo(a.eg.뽗뼀());
			if (dataGridViewAuxDevices.RowCount != 0)
			{
				EnableSettingsGrid();
			}
			LogDebugInfo(a.eg.뽗뼭());
		}

		/// <summary>
		/// Mirrors EnableDeviceFunctionsForActivities but targets the devices whose activeClients
		/// lack the a.eg.뻽뻱() value, writing the a.eg.뻽뼂() string instead.
		/// </summary>
		public void DisableDeviceFunctionsForActivities()
		{
			LogDebugInfo(a.eg.뽗뽕());
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()))
				{
					incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					missedCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					incomingIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					missedIMSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
				}
			}
			if (dataGridViewAuxDevices.RowCount != 0)
			{
				dataGridViewAuxDevices.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
				DisableSettingsGrid();
			}
			LogDebugInfo(a.eg.뽗뽂());
		}

		/// <summary>
		/// When createTempXML is false, the grid is left in whatever enabled state it already has
		/// rather than being disabled.
		/// </summary>
		internal void EnableSettingsGrid()
		{
			LogDebugInfo(a.eg.뽗뼦());
			if (mainConfigureForm.createTempXML)
			{
				dataGridViewAuxDevices.Enabled = true;
			}
			LogDebugInfo(a.eg.뽗뼻());
		}

		/// <summary>
		/// Disabling has no precondition, unlike enabling.
		/// </summary>
		internal void DisableSettingsGrid()
		{
			LogDebugInfo(a.eg.뽗뽗());
			dataGridViewAuxDevices.Enabled = false;
			LogDebugInfo(a.eg.뽗뽁());
		}

		/// <summary>
		/// The devices grid only raises current-cell events when the cell actually changes. Moving
		/// to row 2 and then row 0 forces those events, and the saved cell is then restored. With
		/// no current cell the grid ends on row 0. At least three rows must exist, otherwise the
		/// caught exception skips the rest.
		/// </summary>
		internal void RefreshActivityGrid()
		{
			LogDebugInfo(a.eg.뽗뻻());
			try
			{
				DataGridViewCell currentCell = dataGridViewDevices.CurrentCell;
				if (currentCell == null)
				{
					dataGridViewDevices.CurrentCell = dataGridViewDevices.Rows[2].Cells[0];
					dataGridViewDevices.CurrentCell = dataGridViewDevices.Rows[0].Cells[0];
				}
				else
				{
					dataGridViewDevices.CurrentCell = dataGridViewDevices.Rows[2].Cells[0];
					dataGridViewDevices.CurrentCell = dataGridViewDevices.Rows[0].Cells[0];
					dataGridViewDevices.CurrentCell = currentCell;
				}
				// A negative selectedDeviceIndex leaves the auxiliary grid's Enabled value
				// unchanged. Otherwise the grid is enabled only if createTempXML and
				// teamsConnected are both true and the selected device's activeClients contain the
				// a.eg.뻽뻱() value.
				if (selectedDeviceIndex >= 0)
				{
					if (mainConfigureForm.createTempXML && teamsConnected && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뻱()))
					{
						dataGridViewAuxDevices.Enabled = true;
					}
					else
					{
						dataGridViewAuxDevices.Enabled = false;
					}
				}
			}
			catch (Exception)
			{
			}
			LogDebugInfo(a.eg.뽗뼨());
		}
	}
}
