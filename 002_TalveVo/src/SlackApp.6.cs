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
            for (int ix = 0; ix < mainConfigureForm.뼳뼳; ix++)
            {
                // Only devices whose 뼓뻡 equals the current service key are refreshed; other
                // devices in aoLorrenexDevices are left untouched.
                if (mainConfigureForm.aoLorrenexDevices[ix].뼓뻡.Equals(a.eg.뻽뼯()))
                    mainConfigureForm.aoLorrenexDevices[ix].뻶();
            }
        }

        internal void RefreshGrid()
        {
            try
            {
                DataGridViewCell cell = 뽒뼃.CurrentCell;
                if (cell == null)
                {
                    뽒뼃.CurrentCell = 뽒뼃.Rows[1].Cells[0];
                    뽒뼃.CurrentCell = 뽒뼃.Rows[0].Cells[0];
                } 
                else
                {
                    // Moving the current cell to row 1 and back to row 0 forces a cell change so
                    // the grid redraws; this needs at least two rows.
                    뽒뼃.CurrentCell = 뽒뼃.Rows[1].Cells[0];
                    뽒뼃.CurrentCell = 뽒뼃.Rows[0].Cells[0];
                    // The cell that was current before the refresh is selected again.
                    뽒뼃.CurrentCell = cell;
                }
                // A negative 뽒뼗 means no device is chosen, so 뽒뼯 keeps its state.
                if (뽒뼗 >= 0)
                {
                    // 뽒뼯 is enabled only when 뼓뽑 and 뽒뼱 are set and the chosen device's 뼓뻡
                    // contains the current service key.
                    if (mainConfigureForm.뼓뽑 && 뽒뼱 && mainConfigureForm.aoLorrenexDevices[뽒뼗].뼓뻡.Contains(a.eg.뻽뼯()))
                        뽒뼯.Enabled = true;
                    else
                        뽒뼯.Enabled = false;
                }
            } catch (Exception)
            {
            }
        }
    }
}
