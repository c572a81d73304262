using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security.Principal;
using Microsoft.Win32;
using System.IO.Compression;
using Newtonsoft.Json;

namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Starts tracking. teamsConnected is set first so that any UpdateDeviceStatuses call made from here
        /// on can reach its colour branches.
        /// </summary>
        internal void Run()
        {
            LogDebugInfo(a.eg.뽗뼚());
            teamsConnected = true;
            // InitializeActivityGrids() is called only when 뼭뽑 is false. Running this method again while 뼭뽑 is true does
            // not repeat that step.
            if (!(뼭뽑))
            {
                InitializeActivityGrids();
            }
            // The controls are enabled only when iNumberOfLorrenexDevices is positive. With zero or a negative count, teamsConnected
            // is still set but every control keeps its current Enabled state.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // 뼞뼋 is enabled here, but Stop does not disable it. It keeps whatever state it had
                // between runs.
                mainConfigureForm.뼞뼋.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.뼞뼨.Enabled = true;
                dataGridViewDevices.Enabled = true;
                // dataGridViewAuxDevices depends on the extra createTempXML flag, while Stop disables it without checking that
                // flag.
                if (mainConfigureForm.createTempXML)
                {
                    dataGridViewAuxDevices.Enabled = true;
                }
                mainConfigureForm.뼞뼭.Enabled = true;
                mainConfigureForm.뼞뼦.Enabled = true;
                // RefreshActivityGrid and UpdateDeviceStatuses run after the controls are enabled, so whatever they do sees those
                // controls as already enabled.
                RefreshActivityGrid();
                UpdateDeviceStatuses();
            }

            LogDebugInfo(a.eg.뽗뼉());
        }

        /// <summary>
        /// Stops tracking. It disables the controls first, then clears teamsConnected, and only then calls RefreshActivityGrid.
        /// This order means RefreshActivityGrid runs with tracking already marked as off.
        /// </summary>
        internal void Stop()
        {
            LogDebugInfo(a.eg.뽗뻹());
            // These controls are disabled no matter what iNumberOfLorrenexDevices is, so calling Stop without a prior
            // Run still leaves them disabled.
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
            mainConfigureForm.뼞뼨.Enabled = false;
            dataGridViewDevices.Enabled = false;
            dataGridViewAuxDevices.Enabled = false;
            mainConfigureForm.뼞뼭.Enabled = false;
            mainConfigureForm.뼞뼦.Enabled = false;
            // Clearing this flag blocks the first two outer branches of UpdateDeviceStatuses from
            // this point on.
            teamsConnected = false;
            RefreshActivityGrid();
            LogDebugInfo(a.eg.뽗뻢());
        }
    }
}
