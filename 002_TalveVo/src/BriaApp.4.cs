using System;
using System.Linq;
using CommunicatorLib;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Net.Cache;
using static a;
using 긭;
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
        /// Moves the current cell away and back so the grid re-raises its selection handling even
        /// when the selection has not changed. Needs at least two rows, or the indexer throws and
        /// the empty catch skips the enable step.
        /// </summary>
        internal void RefreshDeviceSelection()
        {
            try
            {
                var cell = 뼢.CurrentCell;
                if (cell == null)
                {
                    뼢.CurrentCell = 뼢.Rows[1].Cells[0];
                    뼢.CurrentCell = 뼢.Rows[0].Cells[0];
                }
                else
                {
                    뼢.CurrentCell = 뼢.Rows[1].Cells[0];
                    뼢.CurrentCell = 뼢.Rows[0].Cells[0];
                    // Restores the cell the user had chosen after the forced round trip.
                    뼢.CurrentCell = cell;
                }
                // A negative 뻤 means no device is chosen, so 뼑 keeps its previous enabled state.
                if (뻤 >= 0)
                {
                    // Enabled only when 뼓뼟 and 뼶 are true and the chosen device lists the current
                    // option.
                    if (mainConfigureForm.뼓뼟 && 뼶 && mainConfigureForm.aoLorrenexDevices[뻤].뼓뻡.Contains(a.eg.뻽뻲())) 
                    {
                        뼑.Enabled = true;
                    }
                    else
                    {
                        뼑.Enabled = false;
                    }
                }            
            }
            catch (Exception)
            {
            }
        }
    }


}
