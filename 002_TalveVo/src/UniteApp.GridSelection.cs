/*
 * Steps the left grid's current cell through rows 1 and 0 and back to any prior cell, then enables
 * the right grid only when the existing condition holds; any exception ends the method silently.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Media;
using System.ServiceModel;
using Newtonsoft.Json.Linq;

namespace TalveVo
{
public partial class UniteApp
{
    internal void RefreshDeviceGridSelection()
    {
        try
        {
            DataGridViewCell currentCell = DataGridLeft.CurrentCell;

            if (currentCell == null)
            {
                // With fewer than two rows this indexing throws, so the right grid's enabled state
                // stays unchanged.
                DataGridLeft.CurrentCell = DataGridLeft.Rows[1].Cells[0];
                DataGridLeft.CurrentCell = DataGridLeft.Rows[0].Cells[0];
            }
            else
            {
                DataGridLeft.CurrentCell = DataGridLeft.Rows[1].Cells[0];
                DataGridLeft.CurrentCell = DataGridLeft.Rows[0].Cells[0];
                // Returns to the cell the user had before the two moves.
                DataGridLeft.CurrentCell = currentCell;
            }

            // Enable only when the flag is set, isEnabled holds, and the current user is listed for the
            // device at index selectedProfileIndex.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && isEnabled && mainConfigureForm.aoLorrenexDevices[selectedProfileIndex].activeClients.Contains(EnvironmentVariables.뻽뽝()))
            {
                DataGridRight.Enabled = true;
            }
            else
            {
                DataGridRight.Enabled = false;
            }
        }
        catch (Exception)
        {
        }
    }
}
}
