using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of Flow (issues 23, 56): the Flow page's two grids (tcFlowStatuses, tcFlowStatusMap,
    /// declared in MainConfigureForm.cs) and the controls FlowApp takes from the window that the first commit
    /// declares nowhere, their place on the Flow page, the lights list's choice, and the start and stop of FlowApp
    /// when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The two help texts that the grids' cell handlers set for the chosen status and setting.
        internal Label flowComboboxTooltip;
        internal Label flowTextTooltip;

        // The page's controls that FlowApp.OnFlowPageVisited enables once lights are present and FlowApp.Disable
        // disables.
        internal Button flowButton1;
        internal Button flowButton2;
        internal Button flowButton3;
        internal Button flowButton4;
        internal Button flowButton5;
        internal Button flowButton6;

        // Two flags FlowApp.ResetAndUpdate reads and clears: while either is set, it does not restart the
        // FlowAppWrapper program. Nothing built sets them.
        internal bool 뻰뻩;
        internal bool 뻰뼺;

        /// <summary>
        /// Creates the Flow page's grids, help texts and controls and puts them at the end of the page, below its
        /// own controls, disabled until Flow runs; the lights list's choice becomes Flow's chosen light.
        /// </summary>
        private void InitializeFlowComponent()
        {
            this.dataGridViewTextBoxColumn49 = new TextAndImageColumn { Name = "Status", ReadOnly = true };
            this.tcFlowStatuses = new DataGridView { Name = "tcFlowStatuses", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 349, Enabled = false };
            this.tcFlowStatuses.Columns.Add(this.dataGridViewTextBoxColumn49);
            this.dataGridViewTextBoxColumn51 = new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true };
            this.dataGridViewComboBoxColumn49 = new DataGridViewComboBoxColumn { Name = "Value" };
            this.tcFlowStatusMap = new DataGridView { Name = "tcFlowStatusMap", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 233, Enabled = false };
            this.tcFlowStatusMap.Columns.Add(this.dataGridViewTextBoxColumn51);
            this.tcFlowStatusMap.Columns.Add(this.dataGridViewComboBoxColumn49);
            this.flowComboboxTooltip = new Label { Name = "flowComboboxTooltip", AutoSize = true };
            this.flowTextTooltip = new Label { Name = "flowTextTooltip", AutoSize = true };
            this.flowButton1 = new Button { Name = "flowButton1", AutoSize = true, Enabled = false };
            this.flowButton2 = new Button { Name = "flowButton2", AutoSize = true, Enabled = false };
            this.flowButton3 = new Button { Name = "flowButton3", AutoSize = true, Enabled = false };
            this.flowButton4 = new Button { Name = "flowButton4", AutoSize = true, Enabled = false };
            this.flowButton5 = new Button { Name = "flowButton5", AutoSize = true, Enabled = false };
            this.flowButton6 = new Button { Name = "flowButton6", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[FLOW_APP].Controls[0];
            foreach (Control control in new Control[] { this.tcFlowStatuses, this.tcFlowStatusMap, this.flowComboboxTooltip, this.flowTextTooltip, this.flowButton1, this.flowButton2, this.flowButton3, this.flowButton4, this.flowButton5, this.flowButton6 })
            {
                if (control is Button)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
            this.cbxLorrenexDevicesList.SelectedIndexChanged += new System.EventHandler(this.FlowLightSelected);
        }

        /// <summary>
        /// A light chosen in the lights list becomes Flow's chosen light: its settings are shown in the page's grids.
        /// </summary>
        private void FlowLightSelected(object sender, EventArgs e)
        {
            flowApp.currentIndex = cbxLorrenexDevicesList.SelectedIndex;
            flowApp.RefreshGridSelection();
        }

        /// <summary>
        /// Choosing the Flow page in the platform list (or finding it chosen at start) loads Flow's stored light
        /// settings and starts FlowApp (OnFlowPageVisited: the grids, the FlowAppWrapper program and the pipe on which
        /// it reports Flow's presence, the page's controls, the chosen light); choosing another page after it stops
        /// FlowApp (Disable: the program is told to exit, the pipe closes, Flow's lights are turned off).
        /// bFlowActive tells which.
        /// </summary>
        private void FlowPlatformChosen(string platformName)
        {
            if (platformName == FLOW_APP && !bFlowActive)
            {
                bFlowActive = true;
                flowApp.LoadStatusSettings();
                flowApp.OnFlowPageVisited();
            }
            else if (platformName != FLOW_APP && bFlowActive)
            {
                bFlowActive = false;
                flowApp.Disable();
                // Disable switches off Flow's light list (AppBDeviceComboBox), which in this window is the lights list every page
                // shares: it stays on for the page chosen now.
                cbxLorrenexDevicesList.Enabled = true;
            }
        }
    }
}
