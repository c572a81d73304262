using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Skype (home) platform: the controls SkypeForHomeApp takes from the
    /// window that the first commit declares nowhere, their place on the Skype home page, the light chosen in the
    /// lights list, and the start and stop of SkypeForHomeApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The page's two grids (SkypeForHomeApp.Initialize): the six statuses, and the light settings of the status
        // chosen in the first.
        internal DataGridView grid_main_config;
        internal DataGridView dataGridViewOpt;

        // The two boxes the status grid's CellEnter handler fills, and the flag it reads for types 6 and 14.
        internal ComboBox cbx_sipsource;
        internal ComboBox cbx_primary_server;
        internal bool isProFamilyS100p;

        // The title and the help text that the settings grid's CellEnter handler sets for the chosen setting.
        internal Label sfhSettingTitle;
        internal Label sfhSettingHelp;

        // The page's buttons that SkypeForHomeApp enables once lights are present and disables at its shutdown.
        internal Button sfhButton1;
        internal Button sfhButton2;
        internal Button sfhButton3;
        internal Button sfhButton4;

        // Started with the add-in (SkypeForHomeApp.뻧), stopped at the shutdown.
        internal System.Windows.Forms.Timer 뻿뻬;

        /// <summary>
        /// Creates the page's grids, boxes, texts and buttons and puts them at the end of the page, below its own
        /// controls; makes the timer that the platform's start starts.
        /// </summary>
        private void InitializeSkypeForHomeComponent()
        {
            this.grid_main_config = new DataGridView { Name = "grid_main_config", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 352 };
            this.grid_main_config.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            this.dataGridViewOpt = new DataGridView { Name = "dataGridViewOpt", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 204 };
            this.dataGridViewOpt.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.dataGridViewOpt.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.cbx_sipsource = new ComboBox { Name = "cbx_sipsource" };
            this.cbx_primary_server = new ComboBox { Name = "cbx_primary_server" };
            this.sfhSettingTitle = new Label { Name = "sfhSettingTitle", AutoSize = true };
            this.sfhSettingHelp = new Label { Name = "sfhSettingHelp", AutoSize = true };
            this.sfhButton1 = new Button { Name = "sfhButton1", AutoSize = true, Enabled = false };
            this.sfhButton2 = new Button { Name = "sfhButton2", AutoSize = true, Enabled = false };
            this.sfhButton3 = new Button { Name = "sfhButton3", AutoSize = true, Enabled = false };
            this.sfhButton4 = new Button { Name = "sfhButton4", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[SKYPE_FOR_HOME].Controls[0];
            foreach (Control control in new Control[] { this.grid_main_config, this.dataGridViewOpt, this.sfhSettingTitle, this.sfhSettingHelp, this.cbx_sipsource, this.cbx_primary_server, this.sfhButton1, this.sfhButton2, this.sfhButton3, this.sfhButton4 })
            {
                if (control is Button)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
            this.뻿뻬 = new System.Windows.Forms.Timer(this.components) { Interval = 1000 };
        }

        /// <summary>
        /// A light chosen in the lights list becomes Skype home's light (first commit: the page's own list,
        /// MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs AppADeviceComboBox_SelectedIndexChanged): a light that carries Skype home's tag
        /// gets its settings grid, another has its rows switched off, and the grids show its settings.
        /// </summary>
        private void SkypeForHomeLightSelected(object sender, EventArgs e)
        {
            try
            {
                skypeApphome.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
                if (skypeApphome.selectedDeviceIndex >= 0 && skypeApphome.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[skypeApphome.selectedDeviceIndex].activeClients) && aoLorrenexDevices[skypeApphome.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뻮()))
                    {
                        skypeApphome.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    }
                    else
                    {
                        skypeApphome.DisableDeviceFunctionsForActivities();
                    }
                }
                skypeApphome.RefreshDataGridView();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Choosing the Skype home platform in the platform list (or finding it chosen at start) starts
        /// SkypeForHomeApp (its grids, the add-in's pipe and program, its status on the lights); choosing another
        /// platform after it shuts it down. bSfhActive tells which.
        /// </summary>
        private void SkypeForHomePlatformChosen(string platformName)
        {
            if (platformName == SKYPE_FOR_HOME && !bSfhActive)
            {
                bSfhActive = true;
                skypeApphome.뻧();
            }
            else if (platformName != SKYPE_FOR_HOME && bSfhActive)
            {
                bSfhActive = false;
                skypeApphome.Shutdown();
            }
        }
    }
}
