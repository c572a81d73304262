using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Webex platform (issue 10): the two grids WebExTeamsApp.Initialize
    /// borrows, which the first commit declares nowhere, their place on the Webex page, and the start and stop
    /// of WebExTeamsApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Webex page's grids (WebExTeamsApp.Initialize): the states, and the light settings of the state
        // chosen in the first.
        internal DataGridView dgvMain;
        internal DataGridView dgvUC;

        /// <summary>
        /// Creates the Webex page's two grids and puts them at the end of the page, below its own controls.
        /// </summary>
        private void InitializeWebExTeamsComponent()
        {
            this.dgvMain = new DataGridView { Name = "dgvMain" };
            this.dgvUC = new DataGridView { Name = "dgvUC" };
            Control pagePanel = this.tabControlGeneral.TabPages[WEBEXTEAMS_APP].Controls[0];
            pagePanel.Controls.Add(this.dgvMain);
            pagePanel.Controls.Add(this.dgvUC);
        }

        /// <summary>
        /// Choosing the Webex platform in the platform list (or finding it chosen at start) loads Webex's
        /// stored light settings and connects WebExTeamsApp to the Webex client; choosing another platform
        /// after it disconnects it. bWbxTeamsActive tells which.
        /// </summary>
        private void WebExTeamsPlatformChosen(string platformName)
        {
            if (platformName == WEBEXTEAMS_APP && !bWbxTeamsActive)
            {
                bWbxTeamsActive = true;
                webexteamsApp.MoodChanged();
                webexteamsApp.MonitorAppPresence();
            }
            else if (platformName != WEBEXTEAMS_APP && bWbxTeamsActive)
            {
                bWbxTeamsActive = false;
                webexteamsApp.DisconnectPhone();
            }
        }
    }
}
