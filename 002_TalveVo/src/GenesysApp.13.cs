using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class GenesysApp
    {
        #region Routines

        // Connect to Genesys Cloud
        public bool Connect(bool bSilentConection)
        {
            bool status = true;
            string clientId = "";
            string clientSecret = "";
            string apiurl = "";

            try
            {
                // The handle is reset before anything else so that the later WaitOne calls block
                // until it is signalled again. The dialog lambdas below never signal it
                // themselves.
                뼙뽠.Reset();

                if (!MainConfigureForm.IsConnectedToInternet())
                {
                    return false;
                }

                string region = mainConfigureForm.뼳뼜.selectedPureCloudRegion;

                // An unrecognised region matches no case, so clientId, clientSecret and apiurl all
                // stay empty.
                switch (region)
                {
                    case "americas east":
                        clientId = 뼙뼡;
                        clientSecret = 뼙뽞;
                        apiurl = 뼙뽃;
                        break;
                    case "europe":
                        clientId = 뼙뼏;
                        clientSecret = 뼙뼱;
                        apiurl = 뼙뽙;
                        break;
                    case "asia pacific":
                        clientId = 뼙뽍;
                        clientSecret = 뼙뼶;
                        apiurl = 뼙뻲;
                        break;
                }

                //
                // Attempt to connect using client ID and client secret 
                //
                뼙뼬.clientId = clientId;
                뼙뼬.clientSecret = clientSecret;
                뼙뼬.AssignApiBaseUrl("https://" + apiurl);
                뼙뼬.SetConnectionTimeOut(10000);

                // A stored token is tried first, so the login window only appears when there is no
                // token or it is rejected.
                accessToken = TalveVo.Properties.GenesysCredentials.Default.GenesysAccessToken;
                if (!string.IsNullOrEmpty(accessToken))
                {
                    뼙뼬.AssignAccessToken(accessToken);
                    try
                    {
                        status = 뼙뼬.InitializeNotificationHandler();
                    }
                    catch (WebException webException)
                    {
                        status = false;
                        // The WebExceptionStatus enum name is lower-cased and matched by
                        // substring.
                        var notConnected = webException.Status.ToString().ToLower();
                        if ((notConnected.Contains("connectfailure")) ||
                            (notConnected.Contains("keepalivefailure")) ||
                            (notConnected.Contains("namenotresolved")))
                        {
                            // On a network-level failure the method returns false without opening
                            // the login window, and the stored token is kept for the next attempt.
                            return status;
                        }
                    }
                    catch (Exception notConnected)
                    {
                        status = false;
                        var moo = notConnected.Message.ToLower();
                        // This matches the exception message against localized strings, so the
                        // check depends on the message text and on those strings agreeing.
                        if ((moo.Contains(Localization.GetLocalizedString("beingclosed"))) ||
                            (moo.Contains(Localization.GetLocalizedString("connectionnotavailable"))) ||
                            (moo.Contains(Localization.GetLocalizedString("connectionlost"))))
                        {
                            return status;
                        }
                    }

                    // Any other exception, or a false result from InitializeNotificationHandler,
                    // discards the token and falls through to an interactive login.
                    if (!status)
                    {
                        accessToken = "";
                        // This is the OAuth implicit grant (response_type=token) with the
                        // out-of-band redirect URI, so the token comes back inside the embedded
                        // browser. The login host is the API host with "login." in front.
                        string url = "https://login." + apiurl + "/oauth/authorize?response_type=token" + "&client_id=" + clientId + "&redirect_uri=" + "urn:ietf:wg:oauth:2.0:oob";

                        // The login dialog is queued to the form's UI thread. If Connect ran on
                        // the UI thread, the WaitOne below would block the message loop and the
                        // queued dialog could never show.
                        mainConfigureForm.BeginInvoke(
                            (Action)(() =>
                            {
                                using (var browser = new WebViewToGetAccessToken())
                                {
                                    browser.Navigate(url);
                                    browser.ShowDialog();
                                    accessToken = browser.accessToken;
                                }

                                // Only a non-empty token is saved. A cancelled or failed login
                                // leaves the previously stored token in settings unchanged.
                                if (accessToken != "")
                                {
                                    TalveVo.Properties.GenesysCredentials.Default.GenesysAccessToken = accessToken;
                                    TalveVo.Properties.GenesysCredentials.Default.Save();
                                }
                            })
                        );

                        // accessToken is written by the UI-thread lambda, so it is only meaningful
                        // here once the handle has been signalled after that lambda finished.
                        뼙뽠.WaitOne();
                        if (string.IsNullOrEmpty(accessToken))
                        {
                            // bSilentConection only suppresses message boxes. The interactive
                            // login dialog is still shown.
                            if (!bSilentConection)
                            {
                                MessageBox.Show(Localization.GetLocalizedString("accessfailed") + "\n" + error, Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                            status = false;
                            return status;
                        }

                        뼙뼬.AssignAccessToken(accessToken);

                        try
                        {
                            status = 뼙뼬.InitializeNotificationHandler();
                        }
                        catch (Exception recentlyConnected)
                        {
                            if (!bSilentConection)
                            {
                                MessageBox.Show(Localization.GetLocalizedString("errorconnecting") + ":\n" + recentlyConnected.Message, Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                            status = false;
                            return status;
                        }

                        // 뻧() runs only after a fresh login succeeds. A stored token that still
                        // works skips it.
                        뻧();
                    }
                }
                else
                {
                    // With no stored token this follows the same login, save and initialise
                    // sequence as the re-authorization branch above.
                    accessToken = "";
                    string url = "https://login." + apiurl + "/oauth/authorize?response_type=token" + "&client_id=" + clientId + "&redirect_uri=" + "urn:ietf:wg:oauth:2.0:oob";

                    mainConfigureForm.BeginInvoke(
                        (Action)(() =>
                        {
                            using (var browser = new WebViewToGetAccessToken())
                            {
                                browser.Navigate(url);
                                browser.ShowDialog();
                                accessToken = browser.accessToken;
                            }

                            if (accessToken != "")
                            {
                                TalveVo.Properties.GenesysCredentials.Default.GenesysAccessToken = accessToken;
                                TalveVo.Properties.GenesysCredentials.Default.Save();
                            }
                        })
                    );

                    뼙뽠.WaitOne();
                    if (string.IsNullOrEmpty(accessToken))
                    {
                        if (!bSilentConection)
                        {
                            MessageBox.Show(Localization.GetLocalizedString("accessfailed") + "\n" + error, Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        status = false;
                        return status;
                    }

                    뼙뼬.AssignAccessToken(accessToken);

                    try
                    {
                        status = 뼙뼬.InitializeNotificationHandler();
                    }
                    catch (Exception recentlyConnected)
                    {
                        if (!bSilentConection)
                        {
                            MessageBox.Show(Localization.GetLocalizedString("errorconnecting") + ":\n" + recentlyConnected.Message, Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        status = false;
                        return status;
                    }

                    뻧();
                }
                // Both successful paths reach this point, so the display name is read only after
                // the notification handler has initialised.
                뼙뻥 = 뼙뼬.userDisplayName;
                뼾();

            }
            catch (Exception notRecentlyConnected)
            {
                if (!bSilentConection)
                {
                    MessageBox.Show(Localization.GetLocalizedString("errorconnecting") + ":\n" + notRecentlyConnected.Message, Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                status = false;
            }
            return status;
        }

        public string GetUserDisplayName()
        {
            return 뼙뻥;
        }

        /// <summary>
        /// Column 0 of all ten per-device arrays gets the same localized string, but only for
        /// devices whose 뼓뻡 contains the a.eg.뼆뼾() value.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()))
                {
                    뽘뽉[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽘뽝[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽘뼄[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽘뼎[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뼾[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뻽[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뼆[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뽓[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뻶[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뻾[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // Row 0 of the grid is updated only when it has rows. Saving also depends on 뼓뼣.
            if (뽘뻷.RowCount != 0)
            {
                뽘뻷.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableGenesysDeviceDgv();
                if (mainConfigureForm.뼓뼣)
                {
                    SaveGenesysSettings();
                }
            }
        }

        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // The bound here is the static MainConfigureForm.뼳뽃, not the instance count 뼳뼳 used by
            // the other loops.
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()))
                {
                    뽘뽉[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽘뽝[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽘뼄[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽘뼎[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뼾[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뻽[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뼆[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뽓[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뻶[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼙뻾[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (뽘뻷.RowCount != 0)
            {
                뽘뻷.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableGenesysDeviceDgv();
                if (mainConfigureForm.뼓뼣)
                {
                    // 뻡() runs only when 뼓뼣 is set, and always before the settings are saved.
                    뻡();
                    SaveGenesysSettings();
                }
            }
        }

        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (뽘뻷.RowCount != 0)
            {
                EnableGenesysDeviceDgv();
            }
        }

        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()))
                {
                    뽘뽉[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽘뽝[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽘뼄[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽘뼎[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼙뼾[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼙뻽[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼙뼆[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼙뽓[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼙뻶[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼙뻾[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (뽘뻷.RowCount != 0)
            {
                뽘뻷.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableGenesysDeviceDgv();
                if (mainConfigureForm.뼓뼣)
                {
                    SaveGenesysSettings();
                }
            }
        }

        internal void EnableGenesysDeviceDgv()
        {
            // Enabling requires 뼓뼣, but disabling below is unconditional.
            if (mainConfigureForm.뼓뼣)
                뽘뻷.Enabled = true;
        }

        internal void DisableGenesysDeviceDgv()
        {
            뽘뻷.Enabled = false;
        }

        /// <summary>
        /// For each recognised status, the previous value is kept in 뼙뻿, 뼙뼜 is updated and 뼙뽄 is
        /// set. The queued UI action runs only on an actual change. An unrecognised status changes
        /// nothing, and any exception is swallowed.
        /// </summary>
        internal void SetClientStatus()
        {
            try
            {
                뼾("Setting the Status");
                뼾("Evaluating " + 뼙뼋);
                string platformVariable = 뼙뼋;
                if (platformVariable == a.eg.뼆뻧())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뼆뻧();
                    뼙뽄 = true;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뽕));
                    }
                    // A recognised status always clears the hotkey flag, so the next
                    // WasLightStatusGREEN call turns the light on rather than off.
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뼆뽐())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뼆뽐();
                    뼙뽄 = true;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        if (뼙뼖)
                        {
                            // The alert threshold is reloaded from 뼙뽔 on each change into this
                            // status, overwriting what the text box handler stored.
                            뼙뻺 = 뼙뽔;
                            // A threshold of zero or less means no alert is queued. For example, 0
                            // skips it and 30 queues 뽂.
                            if (뼙뻺 > 0)
                            {
                                mainConfigureForm.BeginInvoke(new Action(뽂));
                            }
                        }
                        if (뼙뼸)
                        {
                            뼙뼫 = 뼙뼚;
                            if (뼙뼫 > 0)
                            {
                                mainConfigureForm.BeginInvoke(new Action(뼦));
                            }
                        }
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뻶뽇())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뻶뽇();
                    뼙뽄 = true;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뼻));
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뻽뻸())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뻽뻸();
                    뼙뽄 = false;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뽗));
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뻽뽈())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뻽뽈();
                    뼙뽄 = true;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뽁));
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뻽뼕())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뻽뼕();
                    뼙뽄 = false;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뻻));
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뻶뽈())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뻶뽈();
                    뼙뽄 = false;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뼨));
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뻶뼁())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뻶뼁();
                    뼙뽄 = false;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뽚));
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뻶뼴())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뻶뼴();
                    뼙뽄 = true;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뼌));
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뻶뼷())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뻶뼷();
                    뼙뽄 = false;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뼒));
                    }
                    뼙뻯 = false;
                }
                else if (platformVariable == a.eg.뼆뼆())
                {
                    뼙뻿 = 뼙뼜;
                    뼙뼜 = a.eg.뼆뼆();
                    뼙뽄 = false;
                    if (!뼙뻿.Equals(뼙뼜))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(뼈));
                    }
                    뼙뻯 = false;
                }
                뼾("Finished setting the Status");

            }
            catch (Exception)
            {
            }
        }

        private void InitializeLights()
        {
            뼾("Initializing Lights");
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뻶();
                }
            }
        }

        internal void EnableControlsOnConnect()
        {
            // Set first. The light loops in this class skip every device while 뼙뻵 is false.
            뼙뻵 = true; // set communication flag
            if (!뼙뼼)
            {
                뼽();
            }
            // With no devices, only the communication flag changes and every control stays
            // disabled.
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뻵뽞.Enabled = true;
                mainConfigureForm.뻵뼏.Enabled = true;
                mainConfigureForm.뻵뽙.Enabled = true;
                뽘뼠.Enabled = true;
                // The grid and 뻿뼄 are enabled only when 뼓뼣 is set, matching
                // EnableGenesysDeviceDgv.
                if (mainConfigureForm.뼓뼣)
                {
                    뽘뻷.Enabled = true;
                    mainConfigureForm.뻿뼄.Enabled = true;
                }
                mainConfigureForm.뻵뼶.Enabled = true;
                mainConfigureForm.buttonConnectGenesys.Enabled = true;
                InitializeLights();
                뻾();
                mainConfigureForm.뻽뼭();
            }
        }

        internal void DisableControlsOnDisconnect()
        {
            mainConfigureForm.뻵뼏.Enabled = false;
            mainConfigureForm.뻵뽙.Enabled = false;
            뽘뼠.Enabled = false;
            뽘뻷.Enabled = false;
            mainConfigureForm.뻵뼶.Enabled = false;
            mainConfigureForm.buttonConnectGenesys.Enabled = false;
            mainConfigureForm.뻿뼄.Enabled = false;
            // Cleared before InitializeLights, so the later light loops ignore every device until
            // the next connect.
            뼙뻵 = false;
            InitializeLights();
            mainConfigureForm.뻽뼭();
            mainConfigureForm.뼜뼬.Stop();
        }

        internal void ResetLightsOnStart()
        {
            MuteAndStopFlashingDevices();
            ReinitializeLights();
        }

        internal void ResetLightsOnRestart()
        {
            MuteAndStopFlashingDevices();
            ReinitializeLights();
        }

        internal void MuteAndStopFlashingDevices()
        {
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
            {
                // Unlike the other loops, this one skips devices whose 뼓뻡 is null or empty before
                // calling Contains.
                if ((!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡)) && (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾())))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼍 = true; // set flag for no flash
                    mainConfigureForm.aoLorrenexDevices[i].뻽(); // no flash
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼙 = true; // start in muted state
                    mainConfigureForm.aoLorrenexDevices[i].뽓(); // mute it
                }
            }
        }

        internal void ReinitializeLights()
        {
            InitializeLights();
        }

        internal void SaveGenesysSettings()
        {
            // Without 뼓뼣 nothing is saved and the wait handle is left untouched.
            if (!mainConfigureForm.뼓뼣) // No tab
            {
                return;
            }
            // The WaitOne then Reset pair serialises saves between callers. Every path from here
            // must reach Set, or later saves will wait forever.
            mainConfigureForm.뻰뼌.WaitOne();
            mainConfigureForm.뻰뼌.Reset();

            ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyEnabled = 뼙뽒.Checked;
            // An empty box keeps the previously saved hotkey instead of storing an empty one.
            if (!string.IsNullOrEmpty(뼙뼀.Text))
            {
                ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyValue = 뼙뼀.Text;
            }

            // Combo text is converted to en-US before storing. If no en-US string results, the
            // stored value is left as it was.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼙뽕.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyLight = Localization.GetEnUsStringFromLocalizedString(뼙뽕.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼙뼭.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyFlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼙뼭.Text);
            }
            ConfigSettingsGenesysCco.Default.CallDurationAlert1Enabled = 뼙뽂.Checked;
            try
            {
                // Text that does not parse keeps the previous duration. For example, "" or "abc"
                // leaves the saved value unchanged.
                ConfigSettingsGenesysCco.Default.CallDuration1 = int.Parse(뼙뼦.Text);
            }
            catch { }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼙뼻.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallDurationLight1 = Localization.GetEnUsStringFromLocalizedString(뼙뼻.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼙뽗.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallDurationFlashSpeed1 = Localization.GetEnUsStringFromLocalizedString(뼙뽗.Text);
            }
            ConfigSettingsGenesysCco.Default.CallDurationAlert2Enabled = 뼙뽁.Checked;
            try
            {
                ConfigSettingsGenesysCco.Default.CallDuration2 = int.Parse(뼙뻻.Text);
            }
            catch { }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼙뼨.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallDurationLight2 = Localization.GetEnUsStringFromLocalizedString(뼙뼨.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼙뽚.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallDurationFlashSpeed2 = Localization.GetEnUsStringFromLocalizedString(뼙뽚.Text);
            }
            ConfigSettingsGenesysCco.Default.Save();
            mainConfigureForm.뻰뼌.Set();
        }

        private void OnCallSupervisorHotkeyTextChanged(object sender, EventArgs e)
        {
            // Only the first character is checked, and it must be A-Z or 0-9. "7" and "A!" pass;
            // "a" and "#" are rejected.
            if (뼙뼀.TextLength > 0)
            {
                char[] hotkey = 뼙뼀.Text.ToCharArray();
                if ((hotkey[0] < 'A') || (hotkey[0] > 'Z'))
                {
                    if ((hotkey[0] < '0') || (hotkey[0] > '9'))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼽()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        // Clearing the text raises TextChanged again, which then does nothing
                        // because the length is 0.
                        뼙뼀.Text = "";
                        return;
                    }
                }
                SaveGenesysSettings();
                mainConfigureForm.뻽뼭();
            }
        }

        private void OnCallSupervisorHotkeyEnabledChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
            mainConfigureForm.뻽뼭();
            // Settings are saved before the lights are reset, so the unchecked state is stored
            // even if the reset fails.
            if (뼙뽒.Checked == false)
            {
                뼙뻯 = false;
                for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
                {
                    if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && 뼙뻵)
                    {
                        mainConfigureForm.뼓뼫.ResetLight(i);
                    }
                }
                뻾();
            }
        }

        private void OnCallSupervisorHotkeyLightChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
            // 뼙뻯 is cleared before the call so the new colour is applied straight away instead of
            // toggling the light off.
            if ((뼙뽒.Checked == true) && 뼙뻯 == true)
            {
                뼙뻯 = false;
                WasLightStatusGREEN((byte)0x69);
            }
        }

        private void OnCallSupervisorHotkeyFlashSpeedChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
            if ((뼙뽒.Checked == true) && 뼙뻯 == true)
            {
                뼙뻯 = false;
                WasLightStatusGREEN((byte)0x69);
            }
        }

        /// <summary>
        /// Each call toggles the light. If 뼙뻯 is already set, the lights are reset and the method
        /// returns; otherwise the configured colour and flash are shown and 뼙뻯 is set.
        /// </summary>
        internal void WasLightStatusGREEN(byte result)
        {
            try
            {
                if (mainConfigureForm.뼳뼳 == 0)
                {
                    return; // Nothing to do if there are no lights
                }

                string flash = "none";
                string speed = "normal";

                // A negative 뽘뻱 returns before any light changes and before 뼙뻯 is touched.
                if (뽘뻱 < 0)
                {
                    return;
                }

                // The toggle-off path resets only lights that are assigned to this integration
                // while 뼙뻵 is true.
                if (뼙뻯)
                {
                    뼙뻯 = false;
                    for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
                    {
                        if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && 뼙뻵)
                        {
                            mainConfigureForm.뼓뼫.ResetLight(i);
                        }
                    }
                    뻾();
                    return;
                }

                // Only this result value loads the saved hotkey colour and speed. Any other value
                // shows plain green with normal flashing.
                if (result == 0x69)
                {
                    flash = 뼙뼈;
                    speed = 뼙뼘;
                }
                for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
                {
                    if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && 뼙뻵)
                    {
                        // The names are compared as upper-case en-US strings, which is why the
                        // settings are stored through GetEnUsStringFromLocalizedString.
                        switch (flash)
                        {
                            case "none":
                                {
                                    // Display takes no device index, so the same call repeats once
                                    // for each matching device.
                                    mainConfigureForm.뼓뼫.Display(BlynclightController.Color.GREEN);
                                }
                                break;
                            case "RED":
                                {
                                    mainConfigureForm.뼓뼫.Display(BlynclightController.Color.RED);
                                }
                                break;
                            case "YELLOW":
                                {
                                    mainConfigureForm.뼓뼫.Display(BlynclightController.Color.YELLOW);
                                }
                                break;
                            case "BLUE":
                                {
                                    mainConfigureForm.뼓뼫.Display(BlynclightController.Color.BLUE);
                                }
                                break;
                            case "WHITE":
                                {
                                    mainConfigureForm.뼓뼫.Display(BlynclightController.Color.WHITE);
                                }
                                break;
                            // A colour that matches no case leaves the light showing its previous
                            // colour.
                            default:
                                if (flash == a.eg.뼆뼞())
                                {
                                    mainConfigureForm.뼓뼫.Display(BlynclightController.Color.PURPLE);
                                }
                                break;
                        }

                        switch (speed)
                        {
                            case "none":
                                {
                                    mainConfigureForm.뼓뼫.StopLightFlash(i);
                                }
                                break;
                            case "fast":
                                {
                                    // Speed codes: fast = 3, normal = 2, the a.eg.뻽뽙() value = 1.
                                    mainConfigureForm.뼓뼫.SelectLightFlashSpeed(i, 3);
                                    mainConfigureForm.뼓뼫.StartLightFlash(i);
                                }
                                break;
                            case "normal":
                                {
                                    mainConfigureForm.뼓뼫.SelectLightFlashSpeed(i, 2);
                                    mainConfigureForm.뼓뼫.StartLightFlash(i);
                                }
                                break;
                            // Any speed string not listed still starts flashing, at whatever speed
                            // was selected last for that light.
                            default:
                                {
                                    if (speed == a.eg.뻽뽙())
                                    {
                                        mainConfigureForm.뼓뼫.SelectLightFlashSpeed(i, 1);
                                    }
                                    mainConfigureForm.뼓뼫.StartLightFlash(i);
                                }
                                break;
                        }
                    }

                }
                // 뼙뻯 is set even when no device matched. An exception inside the loop skips this
                // line and leaves the flag unchanged.
                뼙뻯 = true;
            }
            catch (Exception)
            {
            }
        }

        private void OnCallDurationAlert1EnabledChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDuration1TextChanged(object sender, EventArgs e)
        {
            // An empty box is neither validated nor saved, so the stored duration keeps its last
            // value while the user edits.
            if (string.IsNullOrEmpty(뼙뼦.Text))
            {
                return;
            }
            try
            {
                // int.Parse throws on non-numeric text and on overflow, so "abc" and "99999999999"
                // both end in the catch. "-5" parses and is rejected below.
                뼙뻺 = int.Parse(뼙뼦.Text);
                if (뼙뻺 < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Clearing the box re-enters this handler, which returns at the empty check.
                    뼙뼦.Text = "";
                    뼙뻺 = 0;
                    return;
                }
            }
            catch (Exception)
            {
                뼙뻺 = 0;
                MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                뼙뼦.Text = "";
                return;
            }
            SaveGenesysSettings();
        }

        private void OnCallDurationLight1Changed(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDurationFlashSpeed1Changed(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDurationAlert2EnabledChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDuration2TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(뼙뻻.Text))
            {
                return;
            }
            try
            {
                뼙뼫 = int.Parse(뼙뻻.Text);
                if (뼙뼫 < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    뼙뻻.Text = "";
                    뼙뼫 = 0;
                    return;
                }
            }
            catch (Exception)
            {
                뼙뼫 = 0;
                MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                뼙뻻.Text = "";
                return;
            }
            SaveGenesysSettings();
        }

        private void OnCallDurationLight2Changed(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDurationFlashSpeed2Changed(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDuration1Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(뼙뼦.Text))
            {
                // Refilling an empty box on leave raises TextChanged, so the default value goes
                // through the same validation and save.
                뼙뼦.Text = a.eg.뻶뼱();
            }
        }

        private void OnCallDuration2Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(뼙뻻.Text))
            {
                뼙뻻.Text = a.eg.뻶뼱();
            }
        }
        #endregion
    }
}
