/*
 * Moves statusGrid's current cell across its first two rows and back, then sets whether
 * settingsGrid is enabled from the chosen device and the connection state. Any exception, such as
 * one from a grid with fewer than two rows, is caught and ignored, so later steps are skipped.
 */
using System;
using System.Linq;
using CommunicatorLib;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Net.Cache;
using System.Linq.Expressions;
using System.Timers;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.CompilerServices;
using System.Web.Security;
using System.ServiceModel.Dispatcher;
using System.Security.Principal;
using System.Xml.Serialization;
using System.DirectoryServices.AccountManagement;
namespace TalveVo
{
    using int32 = System.Int32;
    public partial class BriaApp
    {
        /// <summary>
        /// Reads selectedDeviceIndex, bIsConnectedToBria and mainConfigureForm, which the class
        /// shares, and needs statusGrid to have at least two rows.
        /// </summary>
        internal void RefreshDeviceSelection()
        {
            try
            {
                // Saved before the moves so the position can be restored afterwards.
                var cell = statusGrid.CurrentCell;
                if (cell == null)
                {
                    // With no current cell, the walk ends on row 0, column 0, which stays current.
                    statusGrid.CurrentCell = statusGrid.Rows[1].Cells[0];
                    statusGrid.CurrentCell = statusGrid.Rows[0].Cells[0];
                }
                else
                {
                    // Going to row 1 first makes the current cell change even when the saved cell
                    // is already in row 0.
                    statusGrid.CurrentCell = statusGrid.Rows[1].Cells[0];
                    statusGrid.CurrentCell = statusGrid.Rows[0].Cells[0];
                    statusGrid.CurrentCell = cell;
                }
                // A negative selectedDeviceIndex means no device is chosen, so settingsGrid keeps its previous enabled state.
                if (selectedDeviceIndex >= 0)
                {
                    // Enabled only when ShowSecondGrid and bIsConnectedToBria are true and the chosen device lists the current
                    // option.
                    if (mainConfigureForm.ShowSecondGrid && bIsConnectedToBria && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뻲())) 
                    {
                        settingsGrid.Enabled = true;
                    }
                    else
                    {
                        settingsGrid.Enabled = false;
                    }
                }            
            }
            catch (Exception)
            {
            }
        }
    }


}
