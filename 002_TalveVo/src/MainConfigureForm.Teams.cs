using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Teams client platform (issue 6): the controls and timers TeamsApp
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
