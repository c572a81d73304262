using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the CX cloud platform: the controls CxcloudApp takes from the window
    /// that the first commit declares nowhere, their place on the CX cloud page, and the start and stop of
    /// CxcloudApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The CX cloud page's grids (CxcloudApp.Initialize takes them): the states, and the light settings of the
        // state chosen in the first.
        internal DataGridView gridConfigureTitle;
        internal DataGridView dataGridViewConfigure;

        // The two help texts that the grids' cell handlers set for the chosen state and setting.
        internal Label labelConfigureTip;
        internal Label labelConfigureTitleTip;

        // The page's controls that CxcloudApp.SendToAllDevices enables once lights are present and Disable
        // disables (cxcloudPairButton is the page's pair button, MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs:212; its handler is in a left-out
        // version of the window).
        internal Button cxcloudButton1;
        internal Button cxcloudButton2;
        internal Button cxcloudButton3;
        internal Button cxcloudPairButton;

        /// <summary>
        /// Read by CxcloudApp's menu-grid handler: while it is clear, the fourth settings row of the light types of
        /// the alternate sound list shows its fixed choice. Nothing in the first commit sets it.
        /// </summary>
        internal bool bExecutiveVer;

        /// <summary>
        /// Creates the CX cloud page's grids (states: text and image column; settings: setting, value in a list
        /// cell), which CxcloudApp.InitializeGrids fills, the help texts and the four controls, and puts them on
        /// the page, disabled until the platform runs.
        /// </summary>
        private void InitializeCxcloudComponent()
        {
            this.gridConfigureTitle = new DataGridView { Name = "gridConfigureTitle", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 350, Enabled = false };
            this.gridConfigureTitle.Columns.Add(new TextAndImageColumn { Name = "State", ReadOnly = true });
            this.dataGridViewConfigure = new DataGridView { Name = "dataGridViewConfigure", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 500, Height = 204, Enabled = false };
            this.dataGridViewConfigure.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.dataGridViewConfigure.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.labelConfigureTip = new Label { Name = "labelConfigureTip", AutoSize = true };
            this.labelConfigureTitleTip = new Label { Name = "labelConfigureTitleTip", AutoSize = true };
            this.cxcloudButton1 = new Button { Name = "cxcloudButton1", AutoSize = true, Enabled = false };
            this.cxcloudButton2 = new Button { Name = "cxcloudButton2", AutoSize = true, Enabled = false };
            this.cxcloudButton3 = new Button { Name = "cxcloudButton3", AutoSize = true, Enabled = false };
            this.cxcloudPairButton = new Button { Name = "cxcloudPairButton", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[CXCLOUD_APP].Controls[0];
            foreach (Control control in new Control[] { this.gridConfigureTitle, this.dataGridViewConfigure, this.labelConfigureTitleTip, this.labelConfigureTip, this.cxcloudButton1, this.cxcloudButton2, this.cxcloudButton3, this.cxcloudPairButton })
            {
                pagePanel.Controls.Add(control);
            }
        }

        /// <summary>
        /// Choosing the CX cloud platform in the platform list (or finding it chosen at start) loads CX cloud's
        /// stored light settings and runs SendToAllDevices (the page's grids, its listener, its controls, the light
        /// step); choosing another platform after it disables it (Disable: listener, controls, CX cloud's lights
        /// off). bCxcloudActive tells which.
        /// </summary>
        private void CxcloudPlatformChosen(string platformName)
        {
            if (platformName == CXCLOUD_APP && !bCxcloudActive)
            {
                bCxcloudActive = true;
                cxcloudApp.LoadStatusSettings();
                cxcloudApp.SendToAllDevices();
            }
            else if (platformName != CXCLOUD_APP && bCxcloudActive)
            {
                bCxcloudActive = false;
                cxcloudApp.Disable();
            }
        }

        /// <summary>
        /// A light chosen in the lights list while the CX cloud page is chosen becomes CX cloud's chosen light (as
        /// the CX cloud list's handler of MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs does): the settings rows are offered only for a
        /// light that follows CX cloud, and the grids show its settings.
        /// </summary>
        private void CxcloudLightSelected(object sender, EventArgs e)
        {
            if (!bCxcloudActive)
            {
                return;
            }
            cxcloudApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            if (cxcloudApp.selectedDeviceIndex >= 0 && cxcloudApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
            {
                if (!string.IsNullOrEmpty(aoLorrenexDevices[cxcloudApp.selectedDeviceIndex].activeClients))
                {
                    if (aoLorrenexDevices[cxcloudApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뽅()))
                    {
                        cxcloudApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    }
                    else
                    {
                        cxcloudApp.DisableDeviceFunctionsForActivities();
                    }
                }
                else
                {
                    cxcloudApp.DisableDeviceFunctionsForActivities();
                }
            }
            cxcloudApp.RefreshActivityGrid();
        }
    }
}
