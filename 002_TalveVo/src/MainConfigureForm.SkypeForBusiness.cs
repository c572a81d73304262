using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Skype for Business platform: the controls SkypeForBusinessApp
    /// takes from the window that the first commit declares nowhere, their place on the Skype for Business page,
    /// the poll timer's handler, and the start and stop of SkypeForBusinessApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The page's two grids (SkypeForBusinessApp.Initialize): the statuses, and the light settings of the
        // status chosen in the first.
        internal DataGridView SfbContactGridView;
        internal DataGridView SfbCommandGridView;

        // The two help texts that the grids' cell handlers set for the chosen status and setting.
        internal Label sfbComboboxTooltip;
        internal Label sfbTextTooltip;

        // The page's buttons that SkypeForBusinessApp.OnClientConnected enables once lights are present.
        internal Button sfbButton1;
        internal Button sfbButton2;
        internal Button sfbButton3;
        internal Button sfbButton4;

        /// <summary>Set while the name display shows a caller, so the user's own name does not replace it.</summary>
        internal bool dontUpdateNameDisplayText;

        /// <summary>
        /// Creates the page's grids, help texts and buttons and puts them at the end of the page, below its own
        /// controls; makes the poll timer that OnClientConnected starts.
        /// </summary>
        private void InitializeSkypeForBusinessComponent()
        {
            this.SfbContactGridView = new DataGridView { Name = "SfbContactGridView", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 352 };
            this.SfbContactGridView.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            this.SfbCommandGridView = new DataGridView { Name = "SfbCommandGridView", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 300 };
            this.SfbCommandGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.SfbCommandGridView.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.sfbComboboxTooltip = new Label { Name = "sfbComboboxTooltip", AutoSize = true };
            this.sfbTextTooltip = new Label { Name = "sfbTextTooltip", AutoSize = true };
            this.sfbButton1 = new Button { Name = "sfbButton1", AutoSize = true, Enabled = false };
            this.sfbButton2 = new Button { Name = "sfbButton2", AutoSize = true, Enabled = false };
            this.sfbButton3 = new Button { Name = "sfbButton3", AutoSize = true, Enabled = false };
            this.sfbButton4 = new Button { Name = "sfbButton4", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[SKYPE_FOR_BUSINESS].Controls[0];
            foreach (Control control in new Control[] { this.SfbContactGridView, this.SfbCommandGridView, this.sfbComboboxTooltip, this.sfbTextTooltip, this.sfbButton1, this.sfbButton2, this.sfbButton3, this.sfbButton4 })
            {
                if (control is Button)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
            this.timer4 = new System.Windows.Forms.Timer(this.components) { Interval = 1000 };
        }

        /// <summary>
        /// The poll timer: SkypeForBusinessApp connects to the Lync client, and connects again after losing it.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            skypeApp.RefreshConnection();
        }

        /// <summary>
        /// A light chosen in the lights list becomes Skype for Business's selected light: its settings are shown
        /// in the page's grids.
        /// </summary>
        private void SkypeForBusinessLightSelected(object sender, EventArgs e)
        {
            skypeApp.selectedIndex = cbxLorrenexDevicesList.SelectedIndex;
            skypeApp.RefreshGridSelection();
        }

        /// <summary>
        /// Choosing the Skype for Business platform in the platform list (or finding it chosen at start) starts
        /// SkypeForBusinessApp (OnClientConnected: grids, controls, light settings, the poll timer); choosing another
        /// platform after it stops the timer and the app. bSfbActive tells which.
        /// </summary>
        private void SkypeForBusinessPlatformChosen(string platformName)
        {
            if (platformName == SKYPE_FOR_BUSINESS && !bSfbActive)
            {
                bSfbActive = true;
                skypeApp.OnClientConnected();
            }
            else if (platformName != SKYPE_FOR_BUSINESS && bSfbActive)
            {
                bSfbActive = false;
                timer4.Stop();
                skypeApp.sfbActive = false;
            }
        }
    }
}
