using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the BroadSoft platform: the controls BroadsoftApp takes from the window
    /// that the first commit declares nowhere, their place on the BroadSoft page, the connection poll, and the start
    /// and stop of BroadsoftApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The BroadSoft page's grids (BroadsoftApp.Initialize): the call states, and the light settings of the
        // state chosen in the first.
        internal DataGridView bsoftStateGridView;
        internal DataGridView bsoftSettingsGridView;

        // The two help texts that the grids' cell handlers set for the chosen state and setting.
        internal Label bsoftComboboxTooltip;
        internal Label bsoftTextTooltip;

        // The page's controls that BroadsoftApp.OnConnected enables once lights are present and Disable disables
        // (readable names as BroadsoftApp.StatusReset.cs gives them; the light choice is the lights list every page shares,
        // cbxLorrenexDevicesList).
        internal Button IPAddressString;
        internal Button bsoftButton2;
        internal Button stopLorrenex;
        internal Button restartLorrenex;

        /// <summary>
        /// The connection poll: OnConnected starts it, Disable stops it; each tick BroadsoftApp.CheckConnection
        /// connects again to the local client when the connection is gone.
        /// </summary>
        internal Timer trayIcon;

        /// <summary>
        /// Creates the BroadSoft page's grids (state: text and image column; settings: setting, value in a list
        /// cell), which BroadsoftApp.InitializeFunctionGrids fills, the help texts and the four controls, and puts
        /// them at the end of the page, below its own controls, disabled until the platform runs; makes the poll.
        /// </summary>
        private void InitializeBroadsoftComponent()
        {
            this.bsoftStateGridView = new DataGridView { Name = "bsoftStateGridView", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 350, Enabled = false };
            this.bsoftStateGridView.Columns.Add(new TextAndImageColumn { Name = "State", ReadOnly = true });
            this.bsoftSettingsGridView = new DataGridView { Name = "bsoftSettingsGridView", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 500, Height = 204, Enabled = false };
            this.bsoftSettingsGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.bsoftSettingsGridView.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.bsoftComboboxTooltip = new Label { Name = "bsoftComboboxTooltip", AutoSize = true };
            this.bsoftTextTooltip = new Label { Name = "bsoftTextTooltip", AutoSize = true };
            this.IPAddressString = new Button { Name = "IPAddressString", AutoSize = true, Enabled = false };
            this.bsoftButton2 = new Button { Name = "bsoftButton2", AutoSize = true, Enabled = false };
            this.stopLorrenex = new Button { Name = "stopLorrenex", AutoSize = true, Enabled = false };
            this.restartLorrenex = new Button { Name = "restartLorrenex", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[BSOFT_APP].Controls[0];
            foreach (Control control in new Control[] { this.bsoftStateGridView, this.bsoftSettingsGridView, this.bsoftComboboxTooltip, this.bsoftTextTooltip, this.IPAddressString, this.bsoftButton2, this.stopLorrenex, this.restartLorrenex })
            {
                pagePanel.Controls.Add(control);
            }

            this.trayIcon = new Timer(this.components) { Interval = 2000 };
            this.trayIcon.Tick += trayIcon_Tick;
        }

        private void trayIcon_Tick(object sender, EventArgs e)
        {
            broadsoftApp.CheckConnection();
        }

        /// <summary>
        /// Choosing the BroadSoft platform in the platform list (or finding it chosen at start) loads BroadSoft's
        /// stored light settings, connects BroadsoftApp to the local client that the application setting
        /// ConfigSettingsBsoft.CommunicatorClientUrl names and runs OnConnected (the page's grids, its controls, the
        /// light step, the poll); choosing another platform after it disables it (Disable: controls, poll,
        /// disconnect, BroadSoft's lights off). bBsftActive tells which.
        /// </summary>
        private void BroadsoftPlatformChosen(string platformName)
        {
            if (platformName == BSOFT_APP && !bBsftActive)
            {
                bBsftActive = true;
                broadsoftApp.UpdatePresenceSettings();
                broadsoftApp.communicatorClient.communicatorClientUrl = TalveVo.Properties.ConfigSettingsBsoft.Default.CommunicatorClientUrl;
                broadsoftApp.Connect();
                broadsoftApp.OnConnected();
            }
            else if (platformName != BSOFT_APP && bBsftActive)
            {
                bBsftActive = false;
                broadsoftApp.Disable();
            }
        }

        /// <summary>
        /// A light chosen in the lights list while the BroadSoft page is chosen becomes BroadSoft's chosen light:
        /// the settings rows are offered only for a light that follows BroadSoft, and the grids show its settings.
        /// </summary>
        private void BroadsoftLightSelected(object sender, EventArgs e)
        {
            if (!bBsftActive)
            {
                return;
            }
            broadsoftApp.currentIndex = cbxLorrenexDevicesList.SelectedIndex;
            if (broadsoftApp.currentIndex >= 0 && broadsoftApp.currentIndex < MAX_NUM_RADIO_BUTTONS)
            {
                if (!string.IsNullOrEmpty(aoLorrenexDevices[broadsoftApp.currentIndex].activeClients))
                {
                    if (!aoLorrenexDevices[broadsoftApp.currentIndex].activeClients.Contains(a.eg.뻽뼴()))
                    {
                        broadsoftApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        broadsoftApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    }
                }
                else
                {
                    broadsoftApp.DisableDeviceFunctionsForActivities();
                }
            }
            broadsoftApp.UpdateSelection();
        }
    }
}
