using System;
using System.Web;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The sign-in window RingCentralApp.Connection.cs opens (CreateAndLaunchBrowserWindow), declared in no file: it shows the
    /// service's sign-in page at the address it is given (NavigateUrl). When the page sends the browser on to an address
    /// that carries a "code" value (the sign-in's answer), the value goes to the application (sPreTalveVoToken; the
    /// whole address to sAuthorizationResponse) and the window closes. Closing it, with or without an answer, lets the
    /// waiting connection go on (AuthorizationDoneEvent); without an answer the connection stops with its own message.
    /// </summary>
    public class LorrenexBrowserWindow : Form
    {
        internal RingCentralApp rngApp;
        internal string sCurrentApplication;
        private readonly WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };

        public LorrenexBrowserWindow()
        {
            Width = 800;
            Height = 700;
            Controls.Add(browser);
            browser.Navigated += Browser_Navigated;
            FormClosed += (sender, e) => rngApp?.AuthorizationDoneEvent.Set();
        }

        internal void NavigateUrl(string sUrl)
        {
            Show();
            browser.Navigate(sUrl);
        }

        private void Browser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            string code = HttpUtility.ParseQueryString(e.Url.Query).Get("code");
            if (!string.IsNullOrEmpty(code))
            {
                rngApp.sAuthorizationResponse = e.Url.ToString();
                rngApp.sPreTalveVoToken = code;
                Close();
            }
        }
    }
}
