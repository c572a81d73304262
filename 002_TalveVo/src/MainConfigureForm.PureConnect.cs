using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the PureConnect platform (issue 18): the page's connect control, which the first
    /// commit declares nowhere in this version (the other versions' btnPCLogin, PureConnectLoginForm.Designer.cs),
    /// and the start and stop of the PureConnect add-in when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        internal Button btnPCLogin;

        /// <summary>
        /// Puts the connect control at the end of the PureConnect page, below the page's own controls.
        /// </summary>
        private void InitializePureConnectComponent()
        {
            this.btnPCLogin = new Button { Name = "btnPCLogin", AutoSize = true };
            this.btnPCLogin.Text = Localization.GetLocalizedString(this.btnPCLogin.Name);
            this.btnPCLogin.Click += new EventHandler(btnPCLogin_Click);
            this.tabControlGeneral.TabPages[PURECONNECT_APP].Controls[0].Controls.Add(this.btnPCLogin);
        }

        private void btnPCLogin_Click(object sender, EventArgs e)
        {
            pureConnectApp.ConnectToPureConnect();
        }

        /// <summary>
        /// Choosing the PureConnect platform in the platform list (or finding it chosen at start) loads its light
        /// settings and starts the add-in (its pipe and the PureConnect client program); choosing another platform
        /// after it shuts the add-in down. bPureConnectActive tells which.
        /// </summary>
        private void PureConnectPlatformChosen(string platformName)
        {
            if (platformName == PURECONNECT_APP && !bPureConnectActive)
            {
                bPureConnectActive = true;
                pureConnectApp.GetPureConnectConfigurationSettings();
                pureConnectAddIn.PureConnect_AddIn_Startup();
            }
            else if (platformName != PURECONNECT_APP && bPureConnectActive)
            {
                bPureConnectActive = false;
                pureConnectApp.bPureConnectConnected = false;
                pureConnectAddIn.PureConnect_AddIn_ShutDown();
            }
        }
    }
}
