using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Slack platform: the controls SlackApp uses on the window that the
    /// first commit declares nowhere, the Slack page's grids and their place on the page, the light chosen in the
    /// lights list, and the start of SlackApp's page when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The caption and help texts that SlackApp.statusGrid_CellClick sets for the chosen status, and the
        // custom status panel (shown for the custom status row) with its list of custom statuses.
        internal Label statusTitleLabel;
        internal Label statusDescriptionLabel;
        internal Label statusHintLabel;
        internal Panel customStatusPanel;
        internal ComboBox customStatusComboBox;

        /// <summary>
        /// Opens the custom status list (slackCustomStatusForm), which the first commit makes and shows from
        /// nowhere.
        /// </summary>
        internal Button customStatusButton;

        // The page's controls that SlackApp.SetDisconnectedState disables (no readable twin; Hangul kept), and
        // the two check boxes that SlackApp.InitializeGrids sets from Slack's do-not-disturb mode and from its
        // alert-until-read choice.
        internal Button slackButton1;
        internal Button slackButton2;
        internal Label slackAppliedCaption;
        internal CheckBox slackDndModeCheckBox;
        internal CheckBox slackAlertTillReadCheckBox;

        /// <summary>
        /// Read by SlackApp.statusGrid_CellClick: while it is clear, the sound row of lights of types 6 and 14
        /// shows the tone-unavailable text rather than the stored sound. Nothing in the first commit sets it.
        /// </summary>
        internal bool toneSettingsEnabled;

        /// <summary>
        /// Creates the Slack page's controls and SlackApp's two grids (the statuses, and the light settings of the
        /// status chosen in the first) and puts them at the end of the page, below its own controls.
        /// </summary>
        private void InitializeSlackComponent()
        {
            this.statusTitleLabel = new Label { Name = "statusTitleLabel", AutoSize = true };
            this.statusDescriptionLabel = new Label { Name = "statusDescriptionLabel", AutoSize = true };
            this.statusHintLabel = new Label { Name = "statusHintLabel", AutoSize = true, Visible = false };
            this.customStatusComboBox = new ComboBox { Name = "customStatusComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
            this.customStatusButton = new Button { Name = "customStatusButton", AutoSize = true };
            this.customStatusButton.Text = Localization.GetLocalizedString(this.customStatusButton.Name);
            this.customStatusButton.Click += customStatusButton_Click;
            this.customStatusPanel = new FlowLayoutPanel { Name = "customStatusPanel", AutoSize = true, Visible = false };
            this.customStatusPanel.Controls.Add(this.customStatusComboBox);
            this.customStatusPanel.Controls.Add(this.customStatusButton);
            slackApp.statusGrid = new DataGridView { Name = "slackStatusGrid", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 350 };
            slackApp.statusGrid.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            slackApp.settingsGrid = new DataGridView { Name = "slackSettingsGrid", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 201 };
            slackApp.settingsGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            slackApp.settingsGrid.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.slackButton1 = new Button { Name = "slackButton1", AutoSize = true };
            this.slackButton2 = new Button { Name = "slackButton2", AutoSize = true };
            this.slackAppliedCaption = new Label { Name = "slackAppliedCaption", AutoSize = true };
            this.slackDndModeCheckBox = new CheckBox { Name = "slackDndModeCheckBox", AutoSize = true };
            this.slackAlertTillReadCheckBox = new CheckBox { Name = "slackAlertTillReadCheckBox", AutoSize = true };
            Control pagePanel = this.tabControlGeneral.TabPages[SLACK_APP].Controls[0];
            foreach (Control control in new Control[] { this.statusTitleLabel, this.statusDescriptionLabel, this.statusHintLabel, this.customStatusPanel, slackApp.statusGrid, slackApp.settingsGrid, this.slackButton1, this.slackButton2, this.slackAppliedCaption, this.slackDndModeCheckBox, this.slackAlertTillReadCheckBox })
            {
                if (control is ButtonBase || control == this.slackAppliedCaption)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
        }

        private void customStatusButton_Click(object sender, EventArgs e)
        {
            slackCustomStatusForm.ShowDialog();
        }

        /// <summary>
        /// A light chosen in the lights list becomes Slack's selected light: the page shows its settings.
        /// </summary>
        private void SlackLightSelected(object sender, EventArgs e)
        {
            slackApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            slackApp.RefreshGrid();
        }

        /// <summary>
        /// Choosing the Slack platform in the platform list (or finding it chosen at start) builds SlackApp's page
        /// for the lights: its grids, their lists and the chosen light's settings. bSlackActive tells whether it is
        /// chosen.
        /// </summary>
        private void SlackPlatformChosen(string platformName)
        {
            if (platformName == SLACK_APP && !bSlackActive)
            {
                bSlackActive = true;
                slackApp.InitializeGrids();
            }
            else if (platformName != SLACK_APP && bSlackActive)
            {
                bSlackActive = false;
            }
        }
    }
}
