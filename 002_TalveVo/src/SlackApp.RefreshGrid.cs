using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SlackApp
    {
        // Methods

        /// <summary>
        /// Identify if Slack is the current selected service to be updated in the visual tray.
        ///
        /// If yes, update the device for it.
        /// </summary>
        private void RefreshSlackDevices()
        {
            for (int ix = 0; ix < mainConfigureForm.iNumberOfLorrenexDevices; ix++)
            {
                // Only devices whose activeClients equals the current service key are refreshed; other
                // devices in aoLorrenexDevices are left untouched.
                if (mainConfigureForm.aoLorrenexDevices[ix].activeClients.Equals(a.eg.뻽뼯()))
                    mainConfigureForm.aoLorrenexDevices[ix].TurnOffLight();
            }
        }

        internal void RefreshGrid()
        {
            try
            {
                DataGridViewCell cell = statusGrid.CurrentCell;
                if (cell == null)
                {
                    statusGrid.CurrentCell = statusGrid.Rows[1].Cells[0];
                    statusGrid.CurrentCell = statusGrid.Rows[0].Cells[0];
                } 
                else
                {
                    // Moving the current cell to row 1 and back to row 0 forces a cell change so
                    // the grid redraws; this needs at least two rows.
                    statusGrid.CurrentCell = statusGrid.Rows[1].Cells[0];
                    statusGrid.CurrentCell = statusGrid.Rows[0].Cells[0];
                    // The cell that was current before the refresh is selected again.
                    statusGrid.CurrentCell = cell;
                }
                // A negative selectedDeviceIndex means no device is chosen, so settingsGrid keeps its state.
                if (selectedDeviceIndex >= 0)
                {
                    // settingsGrid is enabled only when bManageDeviceIndependentlyInPhonesForm and isLoggedIn are set and the chosen device's activeClients
                    // contains the current service key.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && isLoggedIn && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼯()))
                        settingsGrid.Enabled = true;
                    else
                        settingsGrid.Enabled = false;
                }
            } catch (Exception)
            {
            }
        }
    }
}
