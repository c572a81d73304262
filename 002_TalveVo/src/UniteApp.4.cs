using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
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
            DataGridViewCell currentCell = 뽕뼵.CurrentCell;

            if (currentCell == null)
            {
                // Moving the current cell to row 1 and then back to row 0 forces the grid to raise
                // its selection change, so the view refreshes. This needs at least two rows; with
                // fewer, the exception is swallowed below.
                뽕뼵.CurrentCell = 뽕뼵.Rows[1].Cells[0];
                뽕뼵.CurrentCell = 뽕뼵.Rows[0].Cells[0];
            }
            else
            {
                뽕뼵.CurrentCell = 뽕뼵.Rows[1].Cells[0];
                뽕뼵.CurrentCell = 뽕뼵.Rows[0].Cells[0];
                // Put back the cell that was current before the refresh.
                뽕뼵.CurrentCell = currentCell;
            }

            // Enable only when the flag is set, 뽕뼻 holds, and the current user is listed for the
            // device at index 뽕뼸.
            if (mainConfigureForm.뼓뻪 && 뽕뼻 && mainConfigureForm.aoLorrenexDevices[뽕뼸].뼓뻡.Contains(EnvironmentVariables.뻽뽝()))
            {
                뽕뼟.Enabled = true;
            }
            else
            {
                뽕뼟.Enabled = false;
            }
        }
        catch (Exception)
        {
        }
    }
}
}
