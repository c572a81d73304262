using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the PureConnect platform (issues 18, 51): the page's controls that the first commit
    /// declares nowhere in this version (the connection controls the sign-in window sets, tabOptions; the help
    /// caption and note of the settings grid; the flag that lets a change of a setting reach the light at once), the
    /// light chosen in the lights list, and the start and stop of PureConnect when the platform is chosen. The
    /// settings grids are the window's dataGridView1 and dataGridView2, which PureConnectApp.Initialize takes (the
    /// Genesys page declares and shows them).
    /// </summary>
    public partial class MainConfigureForm
    {
        internal PureConnectOptions tabOptions;
        internal Label pureConnectHelpTitleLabel;
        internal Label pureConnectHelpDescriptionLabel;

        /// <summary>
        /// Read by PureConnectApp: while it is set, a setting changed on the page goes to the chosen light through the
        /// light step, the settings grid is enabled for a light that carries PureConnect, and the sound row of lights
        /// of types 6 and 14 shows the stored sound. Nothing in the first commit sets it.
        /// </summary>
        internal bool bPureConnectConfigurationEnabled;

        /// <summary>
        /// Whether the client's own PureConnect configuration is offered (LoadClientConfiguration).
        /// </summary>
        internal bool bClientConfigurationMenu;

        /// <summary>
        /// The PureConnect page's connection controls, as the sign-in window (PureConnectLoginForm.HandleClosing)
        /// sets them: connect (btnPCLogin), disconnect (btnPCLogout), the sign-in window (btnPCSettings), and whether
        /// PureConnect is connected now.
        /// </summary>
        internal class PureConnectOptions : FlowLayoutPanel
        {
            internal bool bPureConnectConnectedNow;
            internal Button btnPCLogin = new Button { Name = "btnPCLogin", AutoSize = true };
            internal Button btnPCLogout = new Button { Name = "btnPCLogout", AutoSize = true };
            internal Button btnPCSettings = new Button { Name = "btnPCSettings", AutoSize = true };
        }

        /// <summary>
        /// Puts the connection controls and the help caption and note at the end of the PureConnect page, below the
        /// page's own controls.
        /// </summary>
        private void InitializePureConnectComponent()
        {
            this.tabOptions = new PureConnectOptions { Name = "tabOptions", AutoSize = true };
            foreach (Button button in new Button[] { this.tabOptions.btnPCLogin, this.tabOptions.btnPCLogout, this.tabOptions.btnPCSettings })
            {
                button.Text = Localization.GetLocalizedString(button.Name);
                this.tabOptions.Controls.Add(button);
            }
            this.tabOptions.btnPCLogin.Click += new EventHandler(btnPCLogin_Click);
            this.tabOptions.btnPCLogout.Click += new EventHandler(btnPCLogout_Click);
            this.tabOptions.btnPCSettings.Click += new EventHandler(btnPCSettings_Click);
            this.pureConnectHelpTitleLabel = new Label { Name = "뼞뽜", AutoSize = true };
            this.pureConnectHelpDescriptionLabel = new Label { Name = "뼞뻳", AutoSize = true };
            Control pagePanel = this.tabControlGeneral.TabPages[PURECONNECT_APP].Controls[0];
            pagePanel.Controls.Add(this.tabOptions);
            pagePanel.Controls.Add(this.pureConnectHelpTitleLabel);
            pagePanel.Controls.Add(this.pureConnectHelpDescriptionLabel);
        }

        private void btnPCLogin_Click(object sender, EventArgs e)
        {
            pureConnectApp.TryToConenctToPureConnect();
        }

        private void btnPCLogout_Click(object sender, EventArgs e)
        {
            pureConnectApp.DisconnectCicPure();
        }

        private void btnPCSettings_Click(object sender, EventArgs e)
        {
            pureConnectApp.ShowPureConnectLoginForm();
        }

        /// <summary>
        /// A light chosen in the lights list, while the PureConnect page is chosen, becomes PureConnect's selected
        /// light: its settings are shown in the page's grids (the grids' handlers do nothing while none is chosen).
        /// </summary>
        private void PureConnectLightSelected(object sender, EventArgs e)
        {
            if (!bPureConnectActive)
                return;
            pureConnectApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            pureConnectApp.RefreshGridStates();
        }

        /// <summary>
        /// Choosing the PureConnect platform in the platform list (or finding it chosen at start) loads its light
        /// settings, fills the page's grids with its states and settings for the chosen light, and starts the add-in
        /// (its pipe and the PureConnect client program); choosing another platform after it shuts the add-in down.
        /// bPureConnectActive tells which.
        /// </summary>
        private void PureConnectPlatformChosen(string platformName)
        {
            if (platformName == PURECONNECT_APP && !bPureConnectActive)
            {
                bPureConnectActive = true;
                GetPureConnectConfigurationSettings();
                pureConnectApp.InitializeGrids();
                pureConnectAddIn.PureConnect_AddIn_Startup();
            }
            else if (platformName != PURECONNECT_APP && bPureConnectActive)
            {
                bPureConnectActive = false;
                pureConnectApp.bPureConnectConnected = false;
                pureConnectApp.selectedDeviceIndex = -1;
                pureConnectAddIn.PureConnect_AddIn_ShutDown();
            }
        }
    }
}
