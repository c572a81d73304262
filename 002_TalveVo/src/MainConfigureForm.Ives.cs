using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of IVES (issues 26, 59): the IVES page's grids, texts and controls that IvesApp takes
    /// from the window and the first commit declares nowhere (no readable twin: they keep their names), the lights
    /// list's choice, and IvesApp's start when its page is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The page's stations grid (incoming call, on call, available) and settings grid (seven rows), as
        // IvesApp.Initialize takes them, with the caption and the help text their cell handlers set.
        internal DataGridView ivesStationsGrid;
        internal DataGridView ivesSettingsGrid;
        internal Label ivesInfoLabel;
        internal Label ivesNoteLabel;

        // The page's controls that IvesApp.OnConnected enables once lights are present.
        internal Button ivesButton1;
        internal Button ivesButton2;
        internal Button ivesButton3;
        internal Button ivesButton4;

        /// <summary>
        /// Puts the grids, texts and controls on the IVES page, disabled until IVES runs; the lights list's
        /// choice becomes IVES' chosen light.
        /// </summary>
        private void InitializeIvesComponent()
        {
            this.ivesStationsGrid = new DataGridView { Name = "ivesStationsGrid", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 262, Enabled = false };
            this.ivesStationsGrid.Columns.Add(new TextAndImageColumn { Name = "Station", ReadOnly = true });
            this.ivesSettingsGrid = new DataGridView { Name = "ivesSettingsGrid", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 204, Enabled = false };
            this.ivesSettingsGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.ivesSettingsGrid.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.ivesInfoLabel = new Label { Name = "ivesInfoLabel", AutoSize = true };
            this.ivesNoteLabel = new Label { Name = "ivesNoteLabel", AutoSize = true };
            this.ivesButton1 = new Button { Name = "ivesButton1", AutoSize = true, Enabled = false };
            this.ivesButton2 = new Button { Name = "ivesButton2", AutoSize = true, Enabled = false };
            this.ivesButton3 = new Button { Name = "ivesButton3", AutoSize = true, Enabled = false };
            this.ivesButton4 = new Button { Name = "ivesButton4", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[IVES_APP].Controls[0];
            foreach (Control control in new Control[] { this.ivesStationsGrid, this.ivesSettingsGrid, this.ivesInfoLabel, this.ivesNoteLabel, this.ivesButton1, this.ivesButton2, this.ivesButton3, this.ivesButton4 })
            {
                if (control is Button)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
            this.cbxLorrenexDevicesList.SelectedIndexChanged += new EventHandler(this.IvesLightSelected);
        }

        /// <summary>
        /// Choosing the IVES page in the platform list (or finding it chosen at start, once the lights are listed)
        /// loads IVES' stored light settings and starts IvesApp (OnConnected: the page's grids, the pipe to the IVES
        /// program, the controls once lights are present, and IVES' status on its lights). IvesApp's isEnabled tells
        /// whether it runs; the first commit has no body for its stop (MainConfigureForm.PlatformCheckBoxes.cs:417 `ivesApp.뽘()`).
        /// </summary>
        private void IvesPlatformChosen(string platformName)
        {
            if (platformName == IVES_APP && !ivesApp.isEnabled)
            {
                ivesApp.LoadSettings();
                ivesApp.OnConnected();
            }
        }

        /// <summary>
        /// A light chosen in the lights list while IVES runs becomes IVES' chosen light (first commit:
        /// MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs AppCDeviceComboBox_SelectedIndexChanged, on the page's own list AppCDeviceComboBox): the settings
        /// grid is offered only for a light that follows IVES, and the grids show its settings.
        /// </summary>
        private void IvesLightSelected(object sender, EventArgs e)
        {
            if (!ivesApp.isEnabled)
            {
                return;
            }
            ivesApp.ivesDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            if (ivesApp.ivesDeviceIndex >= 0 && ivesApp.ivesDeviceIndex < MAX_NUM_RADIO_BUTTONS)
            {
                if (!string.IsNullOrEmpty(aoLorrenexDevices[ivesApp.ivesDeviceIndex].activeClients))
                {
                    if (!aoLorrenexDevices[ivesApp.ivesDeviceIndex].activeClients.Contains(a.eg.뻽뽛()))
                    {
                        ivesApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        ivesApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    }
                }
                else
                {
                    ivesApp.DisableDeviceFunctionsForActivities();
                }
            }
            ivesApp.RefreshGrid();
        }
    }
}
