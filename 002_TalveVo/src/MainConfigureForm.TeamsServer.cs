using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Teams server platform (issues 7, 40): the controls, flags and timers TeamsServerApp
    /// takes from the window that the first commit declares nowhere, their place on the Teams server page, and the start
    /// and stop of TeamsServerApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Teams server page's two grids (TeamsServerApp.Initialize takes them): the states, and the light settings
        // of the state chosen in the first.
        internal DataGridView dataGridViewDevices;
        internal DataGridView dataGridViewAuxDevices;

        // The page's help (the title and the description of the state chosen in the status grid, StatusGrid_CellClick),
        // the incoming-message alert's extra duration (on or off, and the seconds) that only the incoming-message state
        // shows, and the buttons TeamsServerApp enables while the platform runs (Run, Stop).
        internal Label teamsServerHelpTitleLabel;
        internal Label teamsServerHelpDescriptionLabel;
        internal CheckBox teamsServerImAlertExtraDurationCheckBox;
        internal TextBox teamsServerImAlertExtraDurationTextBox;
        internal Button 뼞뼋;
        internal Button 뼞뼨;
        internal Button 뼞뼭;
        internal Button 뼞뼦;

        /// <summary>
        /// The Teams server settings may be changed on the page (the settings grid is enabled, each change is saved, and
        /// types 6 and 14 show their own sound). Only a locked configuration would clear it, a load that no built file
        /// has, so it stays true.
        /// </summary>
        internal bool createTempXML = true;

        /// <summary>
        /// The kinds of user that TeamsServerApp.TimersAndModels.cs's status tables are sized by. Only the count is named in the
        /// first commit.
        /// </summary>
        internal enum E_KindOfUser
        {
            EKOU_NUMDIMENSIONS
        }

        // TeamsServerApp's timers (TeamsServerApp.TimersAndModels.cs): StartSignInTimer renews the access token before it expires
        // (VoidOnStart sets its period from the token's lifetime), WebexTeamsSignInTimer polls the presence (stopped
        // while an incoming message or call is shown); the first commit names no handler for the other three (the
        // missed message and missed call follow-ups, and the second timer started with the poll).
        internal System.Timers.Timer StartSignInTimer = new System.Timers.Timer();
        internal System.Timers.Timer WebexTeamsSignInTimer = new System.Timers.Timer();
        internal System.Timers.Timer WebexTeamsSignInTimerXXX = new System.Timers.Timer();
        internal System.Timers.Timer TeamsWebViewClientPipesInTimer = new System.Timers.Timer();
        internal System.Timers.Timer WebexTeamsWebViewClientPipesInTimer = new System.Timers.Timer();

        /// <summary>
        /// Creates the Teams server page's grids and controls and puts them at the end of the page, disabled until the
        /// platform runs, and joins the token and presence timers to TeamsServerApp.
        /// </summary>
        private void InitializeTeamsServerComponent()
        {
            this.dataGridViewDevices = new DataGridView { Name = "dataGridViewDevices", Enabled = false };
            this.dataGridViewDevices.Columns.Add(new TextAndImageColumn());
            this.dataGridViewAuxDevices = new DataGridView { Name = "dataGridViewAuxDevices", Enabled = false };
            this.dataGridViewAuxDevices.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true });
            this.dataGridViewAuxDevices.Columns.Add(new DataGridViewComboBoxColumn());
            foreach (DataGridView grid in new DataGridView[] { this.dataGridViewDevices, this.dataGridViewAuxDevices })
            {
                grid.AllowUserToAddRows = false;
                grid.RowHeadersVisible = false;
                grid.ColumnHeadersVisible = false;
            }
            this.teamsServerHelpTitleLabel = new Label { Name = "teamsServerHelpTitleLabel", AutoSize = true };
            this.teamsServerHelpDescriptionLabel = new Label { Name = "teamsServerHelpDescriptionLabel", AutoSize = true };
            this.teamsServerImAlertExtraDurationCheckBox = new CheckBox { Name = "teamsServerImAlertExtraDurationCheckBox", AutoSize = true, Visible = false };
            this.teamsServerImAlertExtraDurationTextBox = new TextBox { Name = "teamsServerImAlertExtraDurationTextBox", Visible = false };
            this.뼞뼋 = new Button { Name = "뼞뼋", AutoSize = true, Enabled = false };
            this.뼞뼨 = new Button { Name = "뼞뼨", AutoSize = true, Enabled = false };
            this.뼞뼭 = new Button { Name = "뼞뼭", AutoSize = true, Enabled = false };
            this.뼞뼦 = new Button { Name = "뼞뼦", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[TEAMSSERVER_APP].Controls[0];
            foreach (Control control in new Control[] { this.dataGridViewDevices, this.dataGridViewAuxDevices, this.teamsServerHelpTitleLabel, this.teamsServerHelpDescriptionLabel, this.teamsServerImAlertExtraDurationCheckBox, this.teamsServerImAlertExtraDurationTextBox, this.뼞뼋, this.뼞뼨, this.뼞뼭, this.뼞뼦 })
            {
                if (control is CheckBox || control is Button)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
            this.StartSignInTimer.Elapsed += (sender, e) => teamsServerApp.RequestForNewTeamsAccessToken();
            this.WebexTeamsSignInTimer.Elapsed += (sender, e) => teamsServerApp.OnTeamsPresencePolling();
            this.cbxLorrenexDevicesList.SelectedIndexChanged += new System.EventHandler(this.TeamsServerLightSelected);
        }

        /// <summary>
        /// The light chosen in the lights list is the one the Teams server page shows and edits (TeamsServerApp's selectedDeviceIndex,
        /// -1 when none), as the main window's other version sets it (MainConfigureForm.PairButtons.cs).
        /// </summary>
        private void TeamsServerLightSelected(object sender, System.EventArgs e)
        {
            teamsServerApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
        }

        /// <summary>
        /// Choosing the Teams server platform in the platform list (or finding it chosen at start) loads its light
        /// settings, starts TeamsServerApp (Run: the page's grids and controls, the light step) and connects it on its
        /// own thread, as the connections window does (ConnectionsForm.SelectedConnections.cs, resetTeamsServerSettingsinBackGround: the
        /// sign-in waits for the user); choosing another platform after it disconnects and stops it.
        /// bTeamsServerActive tells which. Stop disables the lights list (the page's own light list in the first
        /// commit, 뼞뼻), so the window asks this platform first, before the next one enables the list again.
        /// </summary>
        private void TeamsServerPlatformChosen(string platformName)
        {
            if (platformName == TEAMSSERVER_APP && !bTeamsServerActive)
            {
                bTeamsServerActive = true;
                teamsServerApp.LoadSettings();
                teamsServerApp.Run();
                Thread connect = new Thread(() => teamsServerApp.Connect(false));
                connect.IsBackground = true;
                connect.Start();
            }
            else if (platformName != TEAMSSERVER_APP && bTeamsServerActive)
            {
                bTeamsServerActive = false;
                teamsServerApp.DisconnectFromTeamsServer();
                teamsServerApp.Stop();
            }
        }
    }
}
