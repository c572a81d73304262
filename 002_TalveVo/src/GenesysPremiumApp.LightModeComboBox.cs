/*
 * Handles a new choice in the combo box by writing its text into row 6 of callGrid, saving
 * callGrid rows 4 to 6 into the settings array for the presence status that is current in
 * presenceGrid, and, when that status is the one currently on the light, sending matching commands
 * to the device. One particular localized choice also resets rows 4 and 5 to two fixed localized
 * values before they are saved. The slot written in each settings array and the device that
 * receives commands are both picked by selectedRowIndex. Settings controls are refreshed at the
 * end only when configuration controls are enabled.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        private void LightModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception is caught and discarded, such as a null SelectedItem or current cell,
            // a missing grid row, or an index past the end of an array. Writes made before the
            // throw stay in place.
            try
            {
                // A negative selectedRowIndex means nothing is selected, so the whole handler does
                // nothing.
                if (selectedRowIndex >= 0)
                {
                    string text = gridComboBox7.SelectedItem.ToString();
                    // currentCell is kept in a field, and its RowIndex picks which settings array
                    // receives the values below.
                    currentCell = presenceGrid.CurrentCell;
                    callGrid.Rows[6].Cells[1].Value = text;
                    // Rows 4 and 5 are reset here, before the copy below reads them, so the saved
                    // settings already hold the reset values for this choice.
                    if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        callGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    }
                    // Row indexes 0 to 10 map in order to eleven settings arrays; for example, row
                    // 3 writes notRespondingSettings. Slots 4, 5 and 6 mirror callGrid rows 4, 5
                    // and 6. Any other row index saves nothing, but the device step below still
                    // runs.
                    if (currentCell.RowIndex == 0)
                    {
                        incomingCallSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        incomingCallSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        incomingCallSettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 1)
                    {
                        onCallSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        onCallSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        onCallSettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 2)
                    {
                        onQueueSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        onQueueSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        onQueueSettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 3)
                    {
                        notRespondingSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        notRespondingSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        notRespondingSettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 4)
                    {
                        availableSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        availableSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        availableSettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 5)
                    {
                        busySettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        busySettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        busySettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 6)
                    {
                        awaySettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        awaySettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        awaySettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 7)
                    {
                        breakSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        breakSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        breakSettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 8)
                    {
                        mealSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        mealSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        mealSettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 9)
                    {
                        meetingSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        meetingSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        meetingSettings[selectedRowIndex][6] = text;
                    }
                    else if (currentCell.RowIndex == 10)
                    {
                        trainingSettings[selectedRowIndex][4] = callGrid.Rows[4].Cells[1].Value.ToString();
                        trainingSettings[selectedRowIndex][5] = callGrid.Rows[5].Cells[1].Value.ToString();
                        trainingSettings[selectedRowIndex][6] = text;
                    }
                    // The status name is looked up through CurrentRow rather than currentCell.
                    // Editing a status that is not the one on the light changes only the saved
                    // settings and sends nothing to the device.
                    int rowIndex = presenceGrid.CurrentRow.Index;
                    if (currentLightStatus.Equals(presenceStatusNames[rowIndex]))
                    {
                        // Two of the choices only set or clear repeat on the device. The choice
                        // that resets rows 4 and 5 also stops play and mutes. Any other text falls
                        // through to resending the status.
                        if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedRowIndex].ClearMusicRepeat();
                        }
                        else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedRowIndex].SetMusicRepeat();
                        }
                        else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                        {
                            // These are the same two values set by the reset above.
                            callGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                            callGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                            mainConfigureForm.aoLorrenexDevices[selectedRowIndex].ClearMusicRepeat();
                            mainConfigureForm.aoLorrenexDevices[selectedRowIndex].StopMusicPlay();
                            mainConfigureForm.aoLorrenexDevices[selectedRowIndex].SetVolumeMute();
                        }
                        // The status is resent for every choice when the light status matches,
                        // including text no branch above handled.
                        mainConfigureForm.aoLorrenexDevices[selectedRowIndex].SetGenesysPremiumStatus(currentLightStatus);
                    }
                    // RefreshSettingsControls runs only while bConfigureControlsEnabled is true;
                    // otherwise the other controls are not updated here.
                    if (mainConfigureForm.bConfigureControlsEnabled)
                    {
                        RefreshSettingsControls();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
