/*
 * Keeps two grids in step with per-device status settings and with the devices themselves. The
 * four-row status grid lists the statuses, and column 1 of the seven-row settings grid holds the
 * values for the chosen status. InitializeGrids builds both grids, selects the first device and
 * calls RefreshSelection. OnActionSelectionChanged copies settings rows 4–6 into
 * availableSettings, awaySettings, busySettings or dndSettings at selectedDeviceIndex, and drives
 * the selected device only when the edited row is the current status. The Enable/Disable methods
 * set slot 0 of all four arrays for devices chosen by their activeClients list, then toggle the
 * settings grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;


namespace TalveVo
{
	public partial class WebExTeamsApp
	{
		/// <summary>
		/// Takes the choice from cmbxCamPwrCtrl and writes it to settings row 6. Any exception,
		/// such as from a null SelectedItem or a missing current cell, is swallowed, and the steps
		/// after it are skipped.
		/// </summary>
		private void OnActionSelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// A negative selectedDeviceIndex means no device is selected, so nothing is stored
				// or sent.
				if (selectedDeviceIndex >= 0)
				{
					string s = cmbxCamPwrCtrl.SelectedItem.ToString();
					dgvc = dataGridViewGeneric.CurrentCell;
					dataGridViewSettings.Rows[6].Cells[1].Value = s;
					// For this one choice, rows 4 and 5 are reset to fixed values before they are
					// copied below, so the stored values are the reset ones.
					if (s.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
					{
						dataGridViewSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
						dataGridViewSettings.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
					}
					// The status grid row picks the array: 0 available, 1 away, 2 busy, 3
					// do-not-disturb. Slots 4, 5 and 6 mirror settings rows 4, 5 and 6. Any other
					// row index stores nothing.
					if (dgvc.RowIndex == 0)
					{
						availableSettings[selectedDeviceIndex][4] = dataGridViewSettings.Rows[4].Cells[1].Value.ToString();
						availableSettings[selectedDeviceIndex][5] = dataGridViewSettings.Rows[5].Cells[1].Value.ToString();
						availableSettings[selectedDeviceIndex][6] = s;
					}
					else if (dgvc.RowIndex == 1)
					{
						awaySettings[selectedDeviceIndex][4] = dataGridViewSettings.Rows[4].Cells[1].Value.ToString();
						awaySettings[selectedDeviceIndex][5] = dataGridViewSettings.Rows[5].Cells[1].Value.ToString();
						awaySettings[selectedDeviceIndex][6] = s;
					}
					else if (dgvc.RowIndex == 2)
					{
						busySettings[selectedDeviceIndex][4] = dataGridViewSettings.Rows[4].Cells[1].Value.ToString();
						busySettings[selectedDeviceIndex][5] = dataGridViewSettings.Rows[5].Cells[1].Value.ToString();
						busySettings[selectedDeviceIndex][6] = s;
					}
					else if (dgvc.RowIndex == 3)
					{
						dndSettings[selectedDeviceIndex][4] = dataGridViewSettings.Rows[4].Cells[1].Value.ToString();
						dndSettings[selectedDeviceIndex][5] = dataGridViewSettings.Rows[5].Cells[1].Value.ToString();
						dndSettings[selectedDeviceIndex][6] = s;
					}

					int i = dataGridViewGeneric.CurrentRow.Index;

					// The device is driven only when the edited status row matches the current
					// status held in onCallStateText.
					if (onCallStateText.Equals(outcomeAway[i]))
					{
						// Each of the three known choices maps to device calls. Any other choice
						// changes no music or volume state, but presence is still updated below.
						if (s.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
						{
							mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
						}
						else if (s.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
						{
							mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
						}
						else if (s.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
						{
							// Resets the grid, clears repeat, stops playback and mutes, in that
							// order.
							dataGridViewSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
							dataGridViewSettings.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
							mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
							mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
							mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
						}
						// Runs after whichever branch was taken, passing the current status text
						// to the device.
						mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateSecondaryPresence(onCallStateText);
					}
					// SaveStatusSettings is called regardless of whether the device was driven.
					if (mainConfigureForm.ShowSecondGrid)
					{
						SaveStatusSettings();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Device types 6 and 14 use one table, which returns 1 to 14 in comparison order. Every
		/// other type uses a second table whose codes are not in that order; for example, the third
		/// string compared yields 5. An option that matches nothing returns 1.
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
		/// Five known levels map to 1, 2, 5, 7 and 10. An unknown level returns 2, the same as the
		/// second level.
		/// </summary>
		internal byte GetLevelValue(string level)
		{
			byte f = 2;
			if (level == a.eg.뻽뻯()) f = 1; else if (level == a.eg.뻽뻣()) f = 2; else if (level == a.eg.뻽뼫()) f = 5; else if (level == a.eg.뻽뻼()) f = 7; else if (level == a.eg.뻽뼝()) f = 10;
			return f;
		}

		internal void InitializeGrids()
		{
			try
			{
				// The flag is set before any grid work, so it stays true even if an exception
				// stops initialization partway through.
				bIsInitialized = true;
				// These heights (87, 87, 87, 88) are only initial values; they are replaced
				// further down by an even split of the grid height.
				dataGridViewGeneric.RowCount = 4;
				dataGridViewGeneric.Rows[0].Height = 87;
				((TextAndImageCell)dataGridViewGeneric.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
				((TextAndImageCell)dataGridViewGeneric.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.Available;

				dataGridViewGeneric.Rows[1].Height = 87;
				((TextAndImageCell)dataGridViewGeneric.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
				((TextAndImageCell)dataGridViewGeneric.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.Away;

				dataGridViewGeneric.Rows[2].Height = 87;
				((TextAndImageCell)dataGridViewGeneric.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
				((TextAndImageCell)dataGridViewGeneric.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.Busy;

				dataGridViewGeneric.Rows[3].Height = 88;
				((TextAndImageCell)dataGridViewGeneric.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
				((TextAndImageCell)dataGridViewGeneric.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.DoNoDisturb;

				// Column 0 holds the localized label and column 1 the value. Rows 0, 2, 3, 5 and 6
				// get their combo items from the outcome arrays, while rows 1 and 4 get only a
				// label here.
				dataGridViewSettings.RowCount = 7;
				dataGridViewSettings.Rows[0].Height = 29;
				dataGridViewSettings.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[0].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[0].Cells[1]).Items.AddRange(outcomeRoutingNotReachable);

				dataGridViewSettings.Rows[1].Height = 29;
				dataGridViewSettings.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
				
				dataGridViewSettings.Rows[2].Height = 29;
				dataGridViewSettings.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[2].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[2].Cells[1]).Items.AddRange(outcomeBusy);

				dataGridViewSettings.Rows[3].Height = 29;
				dataGridViewSettings.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[3].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[3].Cells[1]).Items.AddRange(outcomeNotReachable);

				dataGridViewSettings.Rows[4].Height = 29;
				dataGridViewSettings.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

				dataGridViewSettings.Rows[5].Height = 29;
				dataGridViewSettings.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[5].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[5].Cells[1]).Items.AddRange(phoneOutcomeAlerting);

				dataGridViewSettings.Rows[6].Height = 29;
				dataGridViewSettings.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[6].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)dataGridViewSettings.Rows[6].Cells[1]).Items.AddRange(outcomeDndOff);

				// Setting -1 before 0 makes choosing the first device a real change even when it
				// was already selected, so the list's index-change handling runs again.
				if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
				{
					mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
					mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
				}
				RefreshSelection();

				// Column 0 is sized once and then fixed at the grid width minus 1 by switching
				// AutoSizeMode back to None.
				dataGridViewGeneric.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				dataGridViewGeneric.Columns[0].Width = dataGridViewGeneric.Width - 1;
				dataGridViewGeneric.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

				// Integer split of the height. For example, height 350 gives rows of 87, and the
				// grid shrinks to 349, so no partial strip is left under the last row.
				int i = dataGridViewGeneric.Height / 4;
				for (int j = 0; j < 4; j++)
				{
					dataGridViewGeneric.Rows[j].Height = i;
				}
				int s = (i * 4) + 1;
				dataGridViewGeneric.Height = s;

				dataGridViewSettings.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				dataGridViewSettings.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				// Widths are 2/5 and 3/5 of the grid, truncated before multiplying. For example,
				// width 503 gives 200 and 301, and the grid is then set to 502.
				dataGridViewSettings.Columns[0].Width = dataGridViewSettings.Width / 5 * 2;
				dataGridViewSettings.Columns[1].Width = dataGridViewSettings.Width / 5 * 3 + 1;

				dataGridViewSettings.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				dataGridViewSettings.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

				dataGridViewSettings.Width = dataGridViewSettings.Columns[0].Width + dataGridViewSettings.Columns[1].Width + 1;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only devices whose activeClients contains the marker string get the enabled value in
		/// slot 0 of all four arrays; others keep their value. A RowCount of 0 means
		/// InitializeGrids has not run, so the grid is left alone.
		/// </summary>
		public void EnableDeviceFunctionsForActivities()
		{
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()))
				{
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}
			if (dataGridViewSettings.RowCount != 0)
			{
				// Row 0 is updated whichever device is selected, and EnableActivitiesGrid still
				// depends on ShowSecondGrid.
				dataGridViewSettings.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableActivitiesGrid();
			}
		}

		public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
		{
			// This bound comes from the static MainConfigureForm.MAX_NUM_RADIO_BUTTONS, not from the instance count
			// iNumberOfLorrenexDevices used in the sibling methods.
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()))
				{
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}
			if (dataGridViewSettings.RowCount != 0)
			{
				dataGridViewSettings.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableActivitiesGrid();
				// Unlike EnableDeviceFunctionsForActivities, this variant also saves the status
				// settings when the second grid is shown.
				if (mainConfigureForm.ShowSecondGrid) SaveStatusSettings();
			}
		}

		/// <summary>
		/// Changes no settings array and only re-enables the grid, subject to ShowSecondGrid.
		/// </summary>
		public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
		{
			if (dataGridViewSettings.RowCount != 0)
			{
				EnableActivitiesGrid();
			}
		}

		/// <summary>
		/// Mirror of the enable pass: devices lacking the marker in activeClients get the disabled
		/// value in slot 0, and the grid is disabled with no ShowSecondGrid check.
		/// </summary>
		public void DisableDeviceFunctionsForActivities()
		{
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()))
				{
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
				}
			}
			if (dataGridViewSettings.RowCount != 0)
			{
				dataGridViewSettings.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
				DisableActivitiesGrid();
			}
		}

		/// <summary>
		/// The grid is enabled only when mainConfigureForm.ShowSecondGrid is set, while disabling is
		/// unconditional.
		/// </summary>
		internal void EnableActivitiesGrid()
		{
			if (mainConfigureForm.ShowSecondGrid)
			{
				dataGridViewSettings.Enabled = true;
			}
		}

		internal void DisableActivitiesGrid()
		{
			dataGridViewSettings.Enabled = false;
		}

		/// <summary>
		/// Moving the current cell to row 1, then row 0, then back makes the last assignment a real
		/// change, so the grid's cell-change events fire even when the same cell stays current.
		/// With fewer than two rows, the indexing throws and the exception is swallowed.
		/// </summary>
		internal void RefreshSelection()
		{
			try
			{
				DataGridViewCell cell = dataGridViewGeneric.CurrentCell;
				if (cell == null)
				{
					// With no current cell, selection ends on row 0.
					dataGridViewGeneric.CurrentCell = dataGridViewGeneric.Rows[1].Cells[0];
					dataGridViewGeneric.CurrentCell = dataGridViewGeneric.Rows[0].Cells[0];
				}
				else
				{
					dataGridViewGeneric.CurrentCell = dataGridViewGeneric.Rows[1].Cells[0];
					dataGridViewGeneric.CurrentCell = dataGridViewGeneric.Rows[0].Cells[0];
					dataGridViewGeneric.CurrentCell = cell;
				}
				// The grid is enabled only when ShowSecondGrid, the 뽕뼢 flag and the marker in the
				// selected device's activeClients all hold. A negative index leaves Enabled
				// unchanged.
				if (selectedDeviceIndex >= 0)
				{
					if (mainConfigureForm.ShowSecondGrid && 뽕뼢 && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뽉()))
					{
						dataGridViewSettings.Enabled = true;
					}
					else
					{
						dataGridViewSettings.Enabled = false;
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
