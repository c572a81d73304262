/*
 * Handles the choice of an option for one status row and persists the access token. When an option
 * is picked, it copies that option and two related grid values into the option table for the
 * status being edited and the selected device. If that status is the one currently active, the
 * option is also sent to the device at once. Settings are then saved when configuration is
 * enabled. The token is stored in the credential settings while the configuration form's shared
 * signal is held.
 */
using System;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
	public partial class GenesysApp
	{
		private void OnStatusSettingSelected(object sender, EventArgs e)
		{
			try
			{
				// A negative iSelectedRow means no device row is selected. Returning early matters
				// because every option table and the device list are indexed by it.
				if (this.iSelectedRow < 0)
				{
					return;
				}
				string text = this.comboCellEditor7.SelectedItem.ToString();
				this.currentCell = this.dgvStatusMap.CurrentCell;
				// The chosen option is written to row 6, column 1 of dgvHolidays. Rows 4 and 5 of
				// that column hold the two companion values that are copied with it below.
				this.dgvHolidays.Rows[6].Cells[1].Value = text;
				// For the option returned by a.eg.뻽뻺(), rows 4 and 5 are overwritten with fixed
				// localized values first. The per-status copies below therefore store those values
				// rather than whatever was there before.
				if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
				{
					this.dgvHolidays.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
					this.dgvHolidays.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
				}
				// The status grid's current row picks the table: rows 0 to 9 map to incoming call,
				// on call, on queue, available, busy, away, break, meal, meeting and training. For
				// example, row 4 fills szBusyOption[iSelectedRow] at positions 4, 5 and 6. Any
				// other row index stores nothing but still reaches the device step.
				if (this.currentCell.RowIndex == 0)
				{
					// If a cell value is null, ToString throws. The empty catch then ends the
					// handler, skipping the device update and the save.
					this.szInComingCallOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szInComingCallOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szInComingCallOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 1)
				{
					this.szOnCallOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szOnCallOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szOnCallOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 2)
				{
					this.szOnQueueOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szOnQueueOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szOnQueueOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 3)
				{
					this.szAvailableOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szAvailableOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szAvailableOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 4)
				{
					this.szBusyOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szBusyOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szBusyOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 5)
				{
					this.szAwayOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szAwayOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szAwayOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 6)
				{
					this.szBreakOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szBreakOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szBreakOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 7)
				{
					this.szMealOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szMealOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szMealOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 8)
				{
					this.szMeetingOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szMeetingOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szMeetingOption[this.iSelectedRow][6] = text;
				}
				else if (this.currentCell.RowIndex == 9)
				{
					this.szTrainingOption[this.iSelectedRow][4] = this.dgvHolidays.Rows[4].Cells[1].Value.ToString();
					this.szTrainingOption[this.iSelectedRow][5] = this.dgvHolidays.Rows[5].Cells[1].Value.ToString();
					this.szTrainingOption[this.iSelectedRow][6] = text;
				}
				int rowIndex = this.dgvStatusMap.CurrentRow.Index;
				// The device is changed immediately only when the edited status row's value equals
				// the current main status. Options for inactive statuses are only stored.
				if (this.sGenesysMainStatus.Equals(this.sGenesysStatusValues[rowIndex]))
				{
					if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
					{
						this.mainConfigureForm.aoLorrenexDevices[this.iSelectedRow].ClearMusicRepeat();
					}
					else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
					{
						this.mainConfigureForm.aoLorrenexDevices[this.iSelectedRow].SetMusicRepeat();
					}
					else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
					{
						this.dgvHolidays.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
						this.dgvHolidays.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
						this.mainConfigureForm.aoLorrenexDevices[this.iSelectedRow].ClearMusicRepeat();
						this.mainConfigureForm.aoLorrenexDevices[this.iSelectedRow].StopMusicPlay();
						this.mainConfigureForm.aoLorrenexDevices[this.iSelectedRow].SetVolumeMute();
					}
					// The main status is sent again after the option step, whichever option branch
					// ran or none.
					this.mainConfigureForm.aoLorrenexDevices[this.iSelectedRow].SetGenesysStatus(this.sGenesysMainStatus);
				}
				// Saving happens only while configuration is enabled, so edits made otherwise stay
				// in memory.
				if (this.mainConfigureForm.bConfigurationEnabled)
				{
					this.SaveLocalSettings();
				}
			}
			catch (Exception)
			{
			}
		}

		internal void SaveAccessToken()
		{
			// Waits for the shared signal, then resets it so other waiters block while the
			// settings are written.
			this.mainConfigureForm.mutexObject.WaitOne();
			this.mainConfigureForm.mutexObject.Reset();
			try
			{
			GenesysCredentials.Default.GenesysAccessToken = this.accessToken;
			GenesysCredentials.Default.Save();
			}
			finally
			{
			// The signal is set in finally, so it is released even when Save throws.
			this.mainConfigureForm.mutexObject.Set();
			}
		}
	}
}
