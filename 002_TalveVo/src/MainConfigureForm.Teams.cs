using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Teams client platform: the controls and timers TeamsApp
    /// uses that the first commit declares nowhere, their place on the Teams page, and the start and stop
    /// of TeamsApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // Timers TeamsApp starts and stops (fnRUNNING, fnSTOPPED and its processing pass). The first
        // commit attaches no Tick handler to them.
        internal Timer timerTeamsAppChecker = new Timer();
        internal Timer timerTeamsAppLog = new Timer();
        internal Timer timerTeamsAppStatusLog = new Timer();

        // The Teams page's two grids (TeamsApp.Initialize): the states, and the light settings of the
        // state chosen in the first.
        internal DataGridView teamsCallsDataGridView;
        internal DataGridView teamsConfigurationDataGridView;

        // The Teams page's controls that TeamsApp enables while the platform runs.
        internal Button buttonConfigureSettings;
        internal Button buttonConfigureSave;
        internal Button buttonConfigureTest;
        internal CheckBox checkBoxBlockApplications;
        internal RadioButton radioButtonBlockApplications;
        internal bool bBlockApplicationsSelected;

        // The Teams page's help: the title and the description of the state or setting chosen in the
        // grids (TeamsApp.StatusGrid.cs, TeamsApp.SettingsGrid.cs), and the incoming-message alert's two extra controls that
        // only the incoming-message state shows (its extra duration: on or off, and the seconds).
        internal Label teamsHelpTitleLabel;
        internal Label teamsHelpDescriptionLabel;
        internal CheckBox teamsImAlertExtraDurationCheckBox;
        internal TextBox teamsImAlertExtraDurationTextBox;

        /// <summary>
        /// The Teams client settings may be changed on the page (TeamsApp saves each change, and types 6
        /// and 14 show their own sound). Only a locked client configuration in the registry clears it,
        /// a load that no built file has (MainConfigureForm.PhubAlertSettings.cs, another version), so it stays true.
        /// </summary>
        internal bool bTeamsConfigurationEnabled = true;

        /// <summary>
        /// Creates the Teams page's grids and controls and puts them at the end of the page, below the
        /// page's own controls, disabled until the platform runs.
        /// </summary>
        private void InitializeTeamsComponent()
        {
            this.teamsCallsDataGridView = new DataGridView { Name = "teamsCallsDataGridView" };
            this.teamsConfigurationDataGridView = new DataGridView { Name = "teamsConfigurationDataGridView" };
            this.buttonConfigureSettings = new Button { Name = "buttonConfigureSettings", AutoSize = true };
            this.buttonConfigureSave = new Button { Name = "buttonConfigureSave", AutoSize = true };
            this.buttonConfigureTest = new Button { Name = "buttonConfigureTest", AutoSize = true };
            this.checkBoxBlockApplications = new CheckBox { Name = "checkBoxBlockApplications", AutoSize = true };
            this.radioButtonBlockApplications = new RadioButton { Name = "radioButtonBlockApplications", AutoSize = true };
            Control pagePanel = this.tabControlGeneral.TabPages[TEAMS_APP].Controls[0];
            foreach (Control control in new Control[] { this.teamsCallsDataGridView, this.teamsConfigurationDataGridView, this.buttonConfigureSettings, this.buttonConfigureSave, this.buttonConfigureTest, this.checkBoxBlockApplications, this.radioButtonBlockApplications })
            {
                control.Text = Localization.GetLocalizedString(control.Name);
                control.Enabled = false;
                pagePanel.Controls.Add(control);
            }

            // The states (rows 0 to 8: incoming call, missed call, incoming message, missed message, on
            // call, available, away, busy, do not disturb) and, for the chosen state, the light settings
            // (rows 0 to 6: on, colour, flash, brightness, sound, volume, repeat), each named by the
            // title TeamsApp shows for it; rows 1 and 4 get the options of the chosen light's type.
            this.teamsCallsDataGridView.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true });
            this.teamsConfigurationDataGridView.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true });
            this.teamsConfigurationDataGridView.Columns.Add(new DataGridViewComboBoxColumn());
            foreach (DataGridView grid in new DataGridView[] { this.teamsCallsDataGridView, this.teamsConfigurationDataGridView })
            {
                grid.AllowUserToAddRows = false;
                grid.RowHeadersVisible = false;
                grid.ColumnHeadersVisible = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            foreach (string state in new string[] { a.eg.뽌(), a.eg.뼦뼃(), a.eg.뽕뼊(), a.eg.뼦뽝(), a.eg.뼇(), a.eg.뻮(), a.eg.뼑(), a.eg.뼴(), a.eg.뼅() })
            {
                this.teamsCallsDataGridView.Rows.Add(Localization.GetLocalizedString(state));
            }
            string[][] options = { teamsApp.뼀뼕, null, teamsApp.뼀뻫, teamsApp.뼀뻨, null, teamsApp.뼀뻭, teamsApp.뼀뽊 };
            string[] settings = { a.eg.뽉(), a.eg.뼄(), a.eg.뻽뼾(), a.eg.뻽뼆(), a.eg.뻽뻶(), a.eg.뻽뻧(), a.eg.뻽뼽() };
            for (int row = 0; row < settings.Length; row++)
            {
                this.teamsConfigurationDataGridView.Rows.Add(Localization.GetLocalizedString(settings[row]));
                if (options[row] != null)
                {
                    ((DataGridViewComboBoxCell)this.teamsConfigurationDataGridView.Rows[row].Cells[1]).Items.AddRange(options[row]);
                }
            }

            this.teamsHelpTitleLabel = new Label { Name = "teamsHelpTitleLabel", AutoSize = true };
            this.teamsHelpDescriptionLabel = new Label { Name = "teamsHelpDescriptionLabel", AutoSize = true };
            this.teamsImAlertExtraDurationCheckBox = new CheckBox { Name = "teamsImAlertExtraDurationCheckBox", AutoSize = true, Visible = false };
            this.teamsImAlertExtraDurationTextBox = new TextBox { Name = "teamsImAlertExtraDurationTextBox", Visible = false };
            pagePanel.Controls.AddRange(new Control[] { this.teamsHelpTitleLabel, this.teamsHelpDescriptionLabel, this.teamsImAlertExtraDurationCheckBox, this.teamsImAlertExtraDurationTextBox });
            this.cbxLorrenexDevicesList.SelectedIndexChanged += new System.EventHandler(this.TeamsLightSelected);
        }

        /// <summary>
        /// The light chosen in the lights list is the one the Teams page shows and edits (TeamsApp's
        /// selectedIndex, -1 when none), as the main window's other version sets it
        /// (MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs).
        /// </summary>
        private void TeamsLightSelected(object sender, System.EventArgs e)
        {
            teamsApp.selectedIndex = cbxLorrenexDevicesList.SelectedIndex;
        }

        /// <summary>
        /// Choosing the Teams client platform in the platform list (or finding it chosen at start)
        /// starts TeamsApp; choosing another platform after it stops it. bTeamsActive tells which.
        /// </summary>
        private void TeamsPlatformChosen(string platformName)
        {
            if (platformName == TEAMS_APP && !bTeamsActive)
            {
                bTeamsActive = true;
                teamsApp.fnRUNNING();
            }
            else if (platformName != TEAMS_APP && bTeamsActive)
            {
                bTeamsActive = false;
                teamsApp.fnSTOPPED();
            }
        }
    }
}
