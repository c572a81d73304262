using System;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the RingCentral platform (issues 19, 52): the page's controls RingCentralApp uses that
    /// no file declares, the start and stop of RingCentralApp when the platform is chosen, and the light chosen in the
    /// lights list. Hangul names have no readable twin and keep their names.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The page's buttons that RingCentralApp enables and disables with the platform (EnableIntegration,
        // DisableIntegration); ringCentralPairButton is the chosen light's pair button. The help title and text of the setting chosen in
        // the settings grid (SettingGrid_CellClick).
        internal Button ringCentralButton1;
        internal Button ringCentralButton2;
        internal Button ringCentralButton3;
        internal Button ringCentralPairButton;
        internal Label ringCentralSettingTitle;
        internal Label ringCentralSettingText;

        // The timer DisableIntegration stops (no file starts it or gives it work).
        internal System.Windows.Forms.Timer 뽄뻻;

        // Whether RingCentral's settings may be changed (the settings grid is enabled, each change is saved at once).
        // Only a policy locks them (LoadCallClientPolicySettings, MainConfigureForm.ClientPolicySettings.cs, which nothing calls): unlocked.
        internal bool bRingCentralConfigurationEnabled = true;

        /// <summary>
        /// Creates the RingCentral page's buttons, help texts and timer and puts them at the end of the page, below its
        /// own controls (RingCentralApp.Initialize adds its grids).
        /// </summary>
        private void InitializeRingCentralComponent()
        {
            this.ringCentralButton1 = new Button { Name = "ringCentralButton1", AutoSize = true, Enabled = false };
            this.ringCentralButton2 = new Button { Name = "ringCentralButton2", AutoSize = true, Enabled = false };
            this.ringCentralButton3 = new Button { Name = "ringCentralButton3", AutoSize = true, Enabled = false };
            this.ringCentralPairButton = new Button { Name = "ringCentralPairButton", AutoSize = true, Enabled = false };
            this.ringCentralSettingTitle = new Label { Name = "ringCentralSettingTitle", AutoSize = true };
            this.ringCentralSettingText = new Label { Name = "ringCentralSettingText", AutoSize = true };
            Control pagePanel = this.tabControlGeneral.TabPages[RINGCENTRAL].Controls[0];
            pagePanel.Controls.Add(this.ringCentralButton1);
            pagePanel.Controls.Add(this.ringCentralButton2);
            pagePanel.Controls.Add(this.ringCentralButton3);
            pagePanel.Controls.Add(this.ringCentralPairButton);
            pagePanel.Controls.Add(this.ringCentralSettingTitle);
            pagePanel.Controls.Add(this.ringCentralSettingText);
            this.뽄뻻 = new System.Windows.Forms.Timer();
        }

        /// <summary>
        /// Choosing the RingCentral platform (or finding it chosen at start) starts RingCentralApp (EnableIntegration:
        /// its grids, its controls, its status on its lights) and connects it to the service on a worker thread, as the
        /// connections window's connect does (ConnectionsForm.RingCentral.cs, ConnectRingCentral; silent, as at a restore: a failed
        /// step goes to the log). Choosing another platform after it stops it and disconnects it.
        /// </summary>
        private void RingCentralPlatformChosen(string platformName)
        {
            if (platformName == RINGCENTRAL && !bRngActive)
            {
                bRngActive = true;
                ringCentralApp.EnableIntegration();
                ThreadPool.QueueUserWorkItem(state => ringCentralApp.ConnectToRingCentral((bool)state), true);
            }
            else if (platformName != RINGCENTRAL && bRngActive)
            {
                bRngActive = false;
                ringCentralApp.DisableIntegration();
                ringCentralApp.DisconnectFromRingCentral(true);
            }
        }

        /// <summary>
        /// A light chosen in the lights list while the RingCentral page is chosen becomes RingCentral's chosen light: the
        /// settings grid is offered only for a light that follows RingCentral, and the grids show its settings
        /// (MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs, the lights list's handler of another version of the window).
        /// </summary>
        private void RingCentralLightSelected(object sender, EventArgs e)
        {
            if (!bRngActive)
            {
                return;
            }
            ringCentralApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            if (ringCentralApp.selectedDeviceIndex >= 0 && ringCentralApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
            {
                if (!String.IsNullOrEmpty(aoLorrenexDevices[ringCentralApp.selectedDeviceIndex].activeClients))
                {
                    if (aoLorrenexDevices[ringCentralApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼑()))
                        ringCentralApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    else
                        ringCentralApp.DisableDeviceFunctionsForActivities();
                }
                else
                {
                    ringCentralApp.DisableDeviceFunctionsForActivities();
                }
            }
            ringCentralApp.RefreshGridSelection();
        }
    }
}
