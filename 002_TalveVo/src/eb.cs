using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace TalveVo
{
    /// <summary>
    /// TeamsServerApp's sign-in window (TeamsServerApp.ConnectAndPresence.cs, GetNewAccessTokenByUserRefreshToken; no first-commit
    /// file declares it): 뻻뽖 is the app that asks, 뻻뼅 the sign-in address, and 뼾(), queued on the main window's
    /// thread, shows the window (the app's 뼭뼁) with the sign-in page in a web view. The code the sign-in gives comes
    /// back through the sign-in helper's pipe (EcAuthInterfaceAddIn, TeamsServerApp.EcAddinProcessOAUTHResponse),
    /// whose VoidOnQuitThread closes the window and releases the waiting sign-in; the user can close it too, and the
    /// sign-in then waits until the platform disconnects (DisconnectFromTeamsServer, ResetTeamsUserSession).
    /// An address that is no address is written to the console, and the window stays empty.
    /// </summary>
    internal class eb : Form
    {
        internal TeamsServerApp 뻻뽖;
        internal string 뻻뼅;
        private readonly WebView2 webView = new WebView2 { Dock = DockStyle.Fill };

        internal void 뼾()
        {
            Controls.Add(webView);
            뻻뽖.뼭뼁 = this;
            Show();
            try
            {
                webView.Source = new Uri(뻻뼅);
            }
            catch (Exception exception)
            {
                Console.WriteLine("eb - sign-in page not opened: " + exception.Message);
            }
        }
    }
}
