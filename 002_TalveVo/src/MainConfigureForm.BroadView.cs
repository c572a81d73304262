using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the BroadView platform: the controls BroadViewApp uses that the first
    /// commit declares nowhere, their place on the BroadView page, and the start and stop of BroadViewApp when the
    /// platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The BroadView page's grids (BroadViewApp.Initialize, InitializeGrids): the statuses ("lines"), and the light
        // settings of the status chosen in the first; the help caption and text of the cell chosen (their CellEnter
        // handlers).
        internal DataGridView broadViewStatusGridView;
        internal DataGridView broadViewSettingsGridView;
        internal Label broadViewHelpTitleLabel;
        internal Label broadViewHelpDescriptionLabel;

        // The page's busy text and the button it disables with the lights list (ShowBusyState20, ClearBusyState20).
        internal Label broadViewBusyLabel;
        internal Button 뻿뼱;

        // The link that opens BroadView's hot keys window (BroadViewHotKeysLinkClicked, MainConfigureForm.HotkeysAndBooking.cs).
        internal LinkLabel linkLabelBroadViewHotKeys;

        /// <summary>
        /// Creates the BroadView page's controls and puts them on the page: the statuses grid (text and image column)
        /// and the settings grid (setting, value in a list cell), which BroadViewApp.InitializeGrids fills, the help
        /// caption and text, the busy text and its button, and the link to the hot keys window.
        /// </summary>
        private void InitializeBroadViewComponent()
        {
            this.broadViewStatusGridView = new DataGridView { Name = "뻿뻥", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Height = 351 };
            this.broadViewStatusGridView.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            this.broadViewSettingsGridView = new DataGridView { Name = "뽄뼬", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503 };
            this.broadViewSettingsGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.broadViewSettingsGridView.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.broadViewHelpTitleLabel = new Label { Name = "뻿뻢", AutoSize = true };
            this.broadViewHelpDescriptionLabel = new Label { Name = "뻿뻹", AutoSize = true };
            this.broadViewBusyLabel = new Label { Name = "뻿뼏", AutoSize = true };
            this.뻿뼱 = new Button { Name = "뻿뼱", AutoSize = true };
            this.linkLabelBroadViewHotKeys = new LinkLabel { Name = "linkLabelBroadViewHotKeys", Text = "linkLabelBroadViewHotKeys", AutoSize = true };
            this.linkLabelBroadViewHotKeys.LinkClicked += BroadViewHotKeysLinkClicked;
            Control pagePanel = this.tabControlGeneral.TabPages[BROADVIEW_APP].Controls[0];
            pagePanel.Controls.Add(this.broadViewStatusGridView);
            pagePanel.Controls.Add(this.broadViewSettingsGridView);
            pagePanel.Controls.Add(this.broadViewHelpTitleLabel);
            pagePanel.Controls.Add(this.broadViewHelpDescriptionLabel);
            pagePanel.Controls.Add(this.broadViewBusyLabel);
            pagePanel.Controls.Add(this.뻿뼱);
            pagePanel.Controls.Add(this.linkLabelBroadViewHotKeys);
        }

        /// <summary>
        /// Choosing the BroadView platform in the platform list (or finding it chosen at start) loads BroadView's stored
        /// light settings, fills the page and connects BroadViewApp to the softphone; choosing another platform after it
        /// disconnects it. bBVActive tells which.
        /// </summary>
        private void BroadViewPlatformChosen(string platformName)
        {
            if (platformName == BROADVIEW_APP && !bBVActive)
            {
                bBVActive = true;
                broadviewApp.LoadLightSettings();
                broadviewApp.InitializeGrids();
                broadviewApp.Connect();
            }
            else if (platformName != BROADVIEW_APP && bBVActive)
            {
                bBVActive = false;
                broadviewApp.Disconnect();
            }
        }

        /// <summary>
        /// A light chosen in the lights list while the BroadView page is chosen becomes BroadView's chosen light: the
        /// settings grid is offered only for a light that follows BroadView, and the grids show its settings.
        /// </summary>
        private void BroadViewLightSelected(object sender, EventArgs e)
        {
            if (!bBVActive)
            {
                return;
            }
            broadviewApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            if (broadviewApp.selectedDeviceIndex >= 0 && broadviewApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
            {
                if (!string.IsNullOrEmpty(aoLorrenexDevices[broadviewApp.selectedDeviceIndex].activeClients))
                {
                    if (!aoLorrenexDevices[broadviewApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼢()))
                    {
                        broadviewApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        broadviewApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    }
                }
                else
                {
                    broadviewApp.DisableDeviceFunctionsForActivities();
                }
            }
            broadviewApp.RefreshStatusSelection();
        }
    }
}
