/*
 * Sets up the Genesys settings page by filling a ten-row status grid with captions and icons and a
 * seven-row grid with localized labels. It then loads stored values into the controls and decides
 * whether the second grid can be edited. InitializeGenesysPage runs in a fixed order: fill the
 * rows, reset the selector on mainConfigureForm, RestoreSettings, RefreshActionStatus, and finally
 * size columns and rows to the grids' current dimensions. Both try-wrapped methods stop silently
 * at the first exception, so any later steps are skipped.
 */
using System;

namespace TalveVo
{
    public partial class GenesysApp
    {
		internal void InitializeGenesysPage()
		{
			try
			{
				// The flag is set before anything that can throw, so it reads true even when setup
				// stops partway.
				bGenesysInitialized = true;

                #region DataGridViewActionStatus

                // RowCount must be set before Rows[0] through Rows[9] are indexed, or the indexing
                // throws.
                dgvStatusMap.RowCount = 10;

				// The height of 70 is provisional; the row heights are recomputed from the grid's
				// height after settings are restored.
				dgvStatusMap.Rows[0].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
				((TextAndImageCell)dgvStatusMap.Rows[0].Cells[0]).Image = TalveVo.Properties.Resources.IncomingCall;

				dgvStatusMap.Rows[1].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
				((TextAndImageCell)dgvStatusMap.Rows[1].Cells[0]).Image = TalveVo.Properties.Resources.OnCall;

				dgvStatusMap.Rows[2].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻡뻥());
				((TextAndImageCell)dgvStatusMap.Rows[2].Cells[0]).Image = TalveVo.Properties.Resources.Queue;

				dgvStatusMap.Rows[3].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
				((TextAndImageCell)dgvStatusMap.Rows[3].Cells[0]).Image = TalveVo.Properties.Resources.Available;

				dgvStatusMap.Rows[4].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
				((TextAndImageCell)dgvStatusMap.Rows[4].Cells[0]).Image = TalveVo.Properties.Resources.Busy;

				dgvStatusMap.Rows[5].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
				((TextAndImageCell)dgvStatusMap.Rows[5].Cells[0]).Image = TalveVo.Properties.Resources.Away;

				dgvStatusMap.Rows[6].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뽈());
				((TextAndImageCell)dgvStatusMap.Rows[6].Cells[0]).Image = TalveVo.Properties.Resources.Away;

				dgvStatusMap.Rows[7].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[7].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼁());
				((TextAndImageCell)dgvStatusMap.Rows[7].Cells[0]).Image = TalveVo.Properties.Resources.Away;

				dgvStatusMap.Rows[8].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[8].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼴());
				((TextAndImageCell)dgvStatusMap.Rows[8].Cells[0]).Image = TalveVo.Properties.Resources.Busy;

				dgvStatusMap.Rows[9].Height = 70;
				((TextAndImageCell)dgvStatusMap.Rows[9].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼷());
				((TextAndImageCell)dgvStatusMap.Rows[9].Cells[0]).Image = TalveVo.Properties.Resources.Away;

                #endregion

                #region DataGridViewUpdateAgent

                // Column 0 takes the label. The column 1 combo cells of rows 0, 2, 3, 5 and 6 are
                // emptied, while rows 1 and 4 keep whatever column 1 holds.
                dgvHolidays.RowCount = 7;

                dgvHolidays.Rows[0].Height = 29;
                dgvHolidays.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dgvHolidays.Rows[0].Cells[1]).Items.Clear();

                dgvHolidays.Rows[1].Height = 29;
                dgvHolidays.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

                dgvHolidays.Rows[2].Height = 29;
                dgvHolidays.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dgvHolidays.Rows[2].Cells[1]).Items.Clear();

                dgvHolidays.Rows[3].Height = 29;
                dgvHolidays.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dgvHolidays.Rows[3].Cells[1]).Items.Clear();

                dgvHolidays.Rows[4].Height = 29;
                dgvHolidays.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());

                dgvHolidays.Rows[5].Height = 29;
                dgvHolidays.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dgvHolidays.Rows[5].Cells[1]).Items.Clear();

                dgvHolidays.Rows[6].Height = 29;
                dgvHolidays.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((System.Windows.Forms.DataGridViewComboBoxCell)dgvHolidays.Rows[6].Cells[1]).Items.Clear();
                #endregion

                // The guard matters because SelectedIndex = 0 on an empty list would throw.
                if (mainConfigureForm.뻵뼏.Items.Count > 0)
				{
					// Going through -1 makes the index actually change to 0 even if it was already
					// 0, so handlers tied to a selection change still fire.
					mainConfigureForm.뻵뼏.SelectedIndex = -1;
					mainConfigureForm.뻵뼏.SelectedIndex = 0;
				}

				// Settings are restored before RefreshActionStatus so that the enable check and
				// current-cell handling see the loaded state.
				RestoreSettings();

				RefreshActionStatus();

                dgvStatusMap.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
				dgvStatusMap.Columns[0].Width = dgvStatusMap.Width - 1;
				// Switching back to None keeps the column at the assigned width instead of
				// following content, leaving one pixel of the grid width spare.
				dgvStatusMap.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;

				// Integer division drops the remainder; a grid 705 high gives x = 70, ten rows of
				// 70, and y = 701, so the grid shrinks to fit the rows plus one pixel.
				int x = dgvStatusMap.Height / 10;
				for (int i = 0; i < 10; i++)
				{
					dgvStatusMap.Rows[i].Height = x;
				}

				int y = x * 10 + 1;
				dgvStatusMap.Height = y;


                dgvHolidays.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                dgvHolidays.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;

                // The columns split the width two-fifths and three-fifths; a width of 503 gives
                // 200 and 301, and then the grid width is set to 502.
                dgvHolidays.Columns[0].Width = (dgvHolidays.Width / 5) * 2;
                dgvHolidays.Columns[1].Width = (dgvHolidays.Width / 5) * 3 + 1;
                dgvHolidays.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                dgvHolidays.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                dgvHolidays.Width = dgvHolidays.Columns[0].Width + dgvHolidays.Columns[1].Width + 1;
            }
			catch (Exception) { }
		}




		/// <summary>
		/// Copies stored fields into the controls one way only. The two counts become text through
		/// ToString, and nothing is validated or written back.
		/// </summary>
		internal void RestoreSettings()
		{
			// restore the stored values into the controls.

			cbEnableGenesys.Checked = bCallSupervisorHotkeyEnabled;
			tbPurecloudClientID.Text = szCallSupervisorHotkeyValue;
			comboGenesysEnvironmentNA.Text = szCallSupervisorHotkeyLight;
			comboGenesysEnvironmentEU.Text = szCallSupervisorHotkeyFlashSpeed;

			cbEnablePurecloud.Checked = bCallDurationAlert1Enabled;
			tbPurecloudUserName.Text = nCallDuration1.ToString();
			comboPurecloudEnvironmentEU.Text = szCallDurationLight1;
			comboPurecloudEnvironmentNA.Text = szCallDurationFlashSpeed1;

			cbEnableRingCentral.Checked = bCallDurationAlert2Enabled;
			tbRingCentralPw.Text = nCallDuration2.ToString();
			comboRingcentralEnv.Text = szCallDurationLight2;
			comboRingCentralIntegrationBehavior.Text = szCallDurationFlashSpeed2;
		}

		internal void RefreshActionStatus()
		{
			try
			{
				System.Windows.Forms.DataGridViewCell cell = dgvStatusMap.CurrentCell;

				if (cell == null)
				{
					// Moving the current cell through row 1 and then row 0 forces at least one
					// change of current cell. With no earlier cell the grid ends on row 0, and
					// otherwise it returns to the saved cell.
					dgvStatusMap.CurrentCell = dgvStatusMap.Rows[1].Cells[0];
					dgvStatusMap.CurrentCell = dgvStatusMap.Rows[0].Cells[0];
				}
				else
				{
					dgvStatusMap.CurrentCell = dgvStatusMap.Rows[1].Cells[0];
					dgvStatusMap.CurrentCell = dgvStatusMap.Rows[0].Cells[0];
					dgvStatusMap.CurrentCell = cell;
				}

				// A negative iSelectedRow leaves both controls as they were. An index past the end
				// of aoLorrenexDevices throws, which ends the method silently.
				if (iSelectedRow >= 0)
				{
					// All three conditions must hold: configuration enabled, Genesys logged in,
					// and the selected device's activeClients containing the value from a.eg.뼆뼾().
					if (mainConfigureForm.bConfigurationEnabled && bGenesysLoggedIn && mainConfigureForm.aoLorrenexDevices[iSelectedRow].activeClients.Contains(a.eg.뼆뼾()))
					{
						// The grid and the credentials link are always switched together, so they
						// cannot get out of step.
						dgvHolidays.Enabled = true;
						mainConfigureForm.linkLabelClientCredentials.Enabled = true;
					}
					else
					{
						dgvHolidays.Enabled = false;
						mainConfigureForm.linkLabelClientCredentials.Enabled = false;
					}
				}
			}
			catch (Exception) { }
		}
    }
}
