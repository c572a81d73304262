/*
 * Saves a light action chosen in a combo box into the per-status settings of the selected device,
 * and can push it to the hardware at once. The chosen text is written into the detail grid, then
 * copied with that grid's rows 4 and 5 into the settings array picked by the current row of the
 * status grid. If that row matches the user's current status, the device's music state and status
 * are updated. When configuration is enabled, the stored settings are then applied through
 * ApplyStatusToDevice.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.ServiceModel;
using System.Media;
using System.Net.WebSockets;
using Blynclight;



namespace TalveVo
{
    public partial class PureConnectApp
	{
		// this logic is for the respective phone buttons
		private void OnLightActionSelected(object e, EventArgs f)
		{
			try
			{
				// A negative index means no device is selected, so nothing is written.
				if (selectedDeviceIndex < 0)
				{
					return;
				}
				// Comparisons below use this text against localized strings, so matching depends
				// on the active language.
				string m = mainStatusStatusMarkComboBox.SelectedItem.ToString();
				dataGridViewCell = dataGridView1.CurrentCell;
				// Row 6 of the detail grid shows the action itself; rows 4 and 5 hold the two
				// companion values stored with it.
				dataGridView2.Rows[6].Cells[1].Value = m;
				// For this action, rows 4 and 5 are reset before being copied, so the reset values
				// are what get saved.
				if (m.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
				{
					dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
					dataGridView2.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
				}
				// Each status-grid row owns one settings array, and slots 4, 5 and 6 of the
				// device's entry receive the grid values. For example, a current cell in row 3
				// writes availableSettings[selectedDeviceIndex][4..6]. Rows outside 0 to 9 store
				// nothing but still reach the preview check.
				if (dataGridViewCell.RowIndex == 0)
				{
					incomingCallSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					incomingCallSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					incomingCallSettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 1)
				{
					onCallSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					onCallSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					onCallSettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 2)
				{
					acdAgentNotAnsweringSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					acdAgentNotAnsweringSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					acdAgentNotAnsweringSettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 3)
				{
					availableSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					availableSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					availableSettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 4)
				{
					dndSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					dndSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					dndSettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 5)
				{
					awaySettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					awaySettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					awaySettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 6)
				{
					followUpSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					followUpSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					followUpSettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 7)
				{
					workingAtHomeSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					workingAtHomeSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					workingAtHomeSettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 8)
				{
					meetingSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					meetingSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					meetingSettings[selectedDeviceIndex][6] = m;
				}
				else if (dataGridViewCell.RowIndex == 9)
				{
					trainingSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
					trainingSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
					trainingSettings[selectedDeviceIndex][6] = m;
				}
				// The same row index looks up the status entry that is compared with the user's
				// current status.
				int p = dataGridView1.CurrentRow.Index;
				// The light is previewed only when PureConnectUserStatus equals the entry for the current row.
				if (PureConnectUserStatus.Equals(뻡뼈[p]))
				{
					// Only these three actions change the device's music state; any other action
					// goes straight to the status update.
					if (m.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
					{
						mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
					}
					else if (m.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
					{
						mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
					}
					else if (m.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
					{
						// Besides resetting the grid, this action clears repeat, stops playback
						// and mutes the device.
						dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
						dataGridView2.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
						mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
						mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
						mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
					}
					// Runs for every matching status, whichever action was chosen.
					mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetPureConnectStatus(PureConnectUserStatus);
				}
				// Runs even when no preview happened, using the settings just stored for this
				// device.
				if (mainConfigureForm.bPureConnectConfigurationEnabled)
				{
					ApplyStatusToDevice(selectedDeviceIndex);
				}
			}
			catch (Exception)
			{
			}
		}

	}
}
