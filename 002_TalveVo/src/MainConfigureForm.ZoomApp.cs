using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Zoom platform: the controls ZoomApp takes from the window that the
    /// first commit declares nowhere, their place on the Zoom page, the client check timer, and the start and stop
    /// of ZoomApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Zoom page's two grids (ZoomApp.Initialize): the statuses, and the light settings of the status
        // chosen in the first.
        internal DataGridView zoomStatusGridView;
        internal DataGridView zoomSettingsGridView;

        // The two help texts that the grids' cell handlers set for the chosen status and setting.
        internal Label zoomComboboxTooltip;
        internal Label zoomTextTooltip;

        // The page's controls that ZoomApp.StartZoomMonitoring enables once lights are present and Disable
        // disables.
        internal Button zoomButton1;
        internal Label zoomAppliedCaption;
        internal Button zoomButton2;
        internal Button zoomButton3;

        /// <summary>
        /// The client check: each tick ZoomApp.CheckClientProcess looks for the Zoom client's process.
        /// </summary>
        internal System.Windows.Forms.Timer zoomStatusTimer;

        /// <summary>
        /// Whether the Zoom light settings may be edited and previewed. The meeting client's policy sets it
        /// (LoadMeetingClientPolicySettings, MainConfigureForm.ClientPolicySettings.cs, not built); with no policy on the machine
        /// that gives true.
        /// </summary>
        internal bool bZoomConfigurationEnabled = true;

        /// <summary>
        /// Creates the Zoom page's grids, help texts and controls and puts them at the end of the page, below its
        /// own controls, disabled until the platform runs; makes the client check timer.
        /// </summary>
        private void InitializeZoomComponent()
        {
            this.zoomStatusGridView = new DataGridView { Name = "zoomStatusGridView", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 504, Enabled = false };
            this.zoomStatusGridView.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            this.zoomSettingsGridView = new DataGridView { Name = "zoomSettingsGridView", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 204, Enabled = false };
            this.zoomSettingsGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.zoomSettingsGridView.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.zoomComboboxTooltip = new Label { Name = "zoomComboboxTooltip", AutoSize = true };
            this.zoomTextTooltip = new Label { Name = "zoomTextTooltip", AutoSize = true };
            this.zoomButton1 = new Button { Name = "zoomButton1", AutoSize = true, Enabled = false };
            this.zoomAppliedCaption = new Label { Name = "zoomAppliedCaption", AutoSize = true, Enabled = false };
            this.zoomButton2 = new Button { Name = "zoomButton2", AutoSize = true, Enabled = false };
            this.zoomButton3 = new Button { Name = "zoomButton3", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[ZOOM_APP].Controls[0];
            foreach (Control control in new Control[] { this.zoomStatusGridView, this.zoomSettingsGridView, this.zoomComboboxTooltip, this.zoomTextTooltip, this.zoomButton1, this.zoomAppliedCaption, this.zoomButton2, this.zoomButton3 })
            {
                if (control is Button || control == this.zoomAppliedCaption)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
            this.zoomStatusTimer = new System.Windows.Forms.Timer(this.components) { Interval = 1000 };
            this.zoomStatusTimer.Tick += zoomStatusTimer_Tick;
        }

        private void zoomStatusTimer_Tick(object sender, EventArgs e)
        {
            zoomApp.CheckClientProcess();
        }

        /// <summary>
        /// A light chosen in the lights list becomes Zoom's selected light: its settings are shown in the page's
        /// grids.
        /// </summary>
        private void ZoomLightSelected(object sender, EventArgs e)
        {
            zoomApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            zoomApp.ManageBlynclightDeviceTable();
        }

        /// <summary>
        /// Choosing the Zoom platform in the platform list (or finding it chosen at start) starts ZoomApp (grids,
        /// controls, the client's notifications, the client check timer, the lights); choosing another platform
        /// after it disables ZoomApp and ends the client's notifications. bZoomActive tells which.
        /// </summary>
        private void ZoomPlatformChosen(string platformName)
        {
            if (platformName == ZOOM_APP && !bZoomActive)
            {
                bZoomActive = true;
                zoomApp.StartZoomMonitoring();
            }
            else if (platformName != ZOOM_APP && bZoomActive)
            {
                bZoomActive = false;
                zoomApp.Disable();
                zoomApp.Unregister();
                // Disable switches off Zoom's light list (뻿뻤), which in this window is the lights list every page
                // shares: it stays on for the page chosen now.
                cbxLorrenexDevicesList.Enabled = true;
            }
        }
    }
}
