using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Webex platform (issues 10, 43): the controls WebExTeamsApp uses that the first
    /// commit declares nowhere, their place on the Webex page, the phone monitor timer, and the start and stop of
    /// WebExTeamsApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Webex page's grids (WebExTeamsApp.Initialize): the states, and the light settings of the state
        // chosen in the first.
        internal DataGridView dgvMain;
        internal DataGridView dgvUC;

        // The Webex page's help texts for the chosen state and setting (WebExTeamsApp's CellEnter handlers).
        internal TextBox txtNote;
        internal TextBox tbLable;

        // The Webex page's controls that OnConnected enables (readable names as BroadViewApp.OneLightStep.cs gives them; the
        // second, the light choice, is the lights list every page shares, cbxLorrenexDevicesList).
        internal Button statusControl1;
        internal Button statusControl3;
        internal Button statusControl4;
        internal Button statusControl5;

        // The phone monitor: OnConnected starts it, StopPhoneMonitor stops it; each tick WebExTeamsApp checks its
        // connection to the Webex client (StartPhoneSubscribeTask). The four menu entries StopPhoneMonitor disables.
        internal Timer phoneMonitorTimer;
        internal ToolStripMenuItem toolStripConfigurePhoneMonitor;
        internal ToolStripMenuItem toolStripShowConfigurePhoneMonitor;
        internal ToolStripMenuItem toolStripGetServerList;
        internal ToolStripMenuItem toolStripTestServers;

        /// <summary>
        /// Creates the Webex page's controls and puts them at the end of the page, below its own controls: the
        /// states grid (text and image column) and the settings grid (setting, value in a list cell), which
        /// WebExTeamsApp.InitializeGrids fills, the help texts and the four controls; and the phone monitor.
        /// </summary>
        private void InitializeWebExTeamsComponent()
        {
            this.dgvMain = new DataGridView { Name = "dgvMain", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false };
            this.dgvMain.Columns.Add(new TextAndImageColumn { Name = "State", ReadOnly = true });
            this.dgvUC = new DataGridView { Name = "dgvUC", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false };
            this.dgvUC.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.dgvUC.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.txtNote = new TextBox { Name = "txtNote", ReadOnly = true, Multiline = true, Width = 300 };
            this.tbLable = new TextBox { Name = "tbLable", ReadOnly = true, Width = 300 };
            this.statusControl1 = new Button { Name = "statusControl1", AutoSize = true };
            this.statusControl3 = new Button { Name = "statusControl3", AutoSize = true };
            this.statusControl4 = new Button { Name = "statusControl4", AutoSize = true };
            this.statusControl5 = new Button { Name = "statusControl5", AutoSize = true };
            Control pagePanel = this.tabControlGeneral.TabPages[WEBEXTEAMS_APP].Controls[0];
            pagePanel.Controls.Add(this.dgvMain);
            pagePanel.Controls.Add(this.dgvUC);
            pagePanel.Controls.Add(this.tbLable);
            pagePanel.Controls.Add(this.txtNote);
            pagePanel.Controls.Add(this.statusControl1);
            pagePanel.Controls.Add(this.statusControl3);
            pagePanel.Controls.Add(this.statusControl4);
            pagePanel.Controls.Add(this.statusControl5);

            this.phoneMonitorTimer = new Timer { Interval = 2000 };
            this.phoneMonitorTimer.Tick += phoneMonitorTimer_Tick;
            this.toolStripConfigurePhoneMonitor = new ToolStripMenuItem { Name = "toolStripConfigurePhoneMonitor" };
            this.toolStripShowConfigurePhoneMonitor = new ToolStripMenuItem { Name = "toolStripShowConfigurePhoneMonitor" };
            this.toolStripGetServerList = new ToolStripMenuItem { Name = "toolStripGetServerList" };
            this.toolStripTestServers = new ToolStripMenuItem { Name = "toolStripTestServers" };
        }

        private void phoneMonitorTimer_Tick(object sender, EventArgs e)
        {
            webexteamsApp.StartPhoneSubscribeTask();
        }

        /// <summary>
        /// Choosing the Webex platform in the platform list (or finding it chosen at start) builds the page's grids,
        /// loads Webex's stored light settings, connects WebExTeamsApp to the Webex client and starts its monitor
        /// (OnConnected); choosing another platform after it stops the monitor and disconnects it. bWbxTeamsActive
        /// tells which.
        /// </summary>
        private void WebExTeamsPlatformChosen(string platformName)
        {
            if (platformName == WEBEXTEAMS_APP && !bWbxTeamsActive)
            {
                bWbxTeamsActive = true;
                webexteamsApp.InitializeGrids();
                webexteamsApp.MoodChanged();
                webexteamsApp.MonitorAppPresence();
                webexteamsApp.OnConnected();
            }
            else if (platformName != WEBEXTEAMS_APP && bWbxTeamsActive)
            {
                bWbxTeamsActive = false;
                webexteamsApp.StopPhoneMonitor();
            }
        }

        /// <summary>
        /// A light chosen in the lights list while the Webex page is chosen becomes Webex's chosen light: the settings
        /// grid is offered only for a light that follows Webex, and the grids show its settings.
        /// </summary>
        private void WebExTeamsLightSelected(object sender, EventArgs e)
        {
            if (!bWbxTeamsActive)
            {
                return;
            }
            webexteamsApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            if (webexteamsApp.selectedDeviceIndex >= 0 && webexteamsApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
            {
                if (!string.IsNullOrEmpty(aoLorrenexDevices[webexteamsApp.selectedDeviceIndex].activeClients))
                {
                    if (!aoLorrenexDevices[webexteamsApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뽉()))
                    {
                        webexteamsApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        webexteamsApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    }
                }
                else
                {
                    webexteamsApp.DisableDeviceFunctionsForActivities();
                }
            }
            webexteamsApp.RefreshSelection();
        }
    }
}
