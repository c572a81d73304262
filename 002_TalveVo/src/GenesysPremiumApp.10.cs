using System;
using System.Security.Authentication;
using WebSocketSharp;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        internal void UpdateDeviceStatus(int deviceIndex)
        {
            if (deviceIndex < 0)
            {
                return;
            }

            var device = mainConfigureForm.aoLorrenexDevices[deviceIndex];
            string genesysKey = Strings.Text.GenesysPremiumKey();

            if (device.strAssignedApps.Equals(genesysKey) && bEnabled)
            {
                device.bStatusSet = true;
                device.SetGenesysPremiumStatus(strCurrentStatus);
                return;
            }

            // Shared means the device has Genesys among other assigned apps. Contains rather than
            // Equals is used here because the exact-match case already returned above.
            bool bSharedPrimary = device.strAssignedApps.Contains(genesysKey) && bEnabled && bPrimaryApp;
            // The secondary case is skipped while the current status equals the excluded status.
            // The device is then left untouched, because the method returns before setting
            // bStatusSet.
            bool bSharedSecondary = !bSharedPrimary
                && device.strAssignedApps.Contains(genesysKey)
                && bEnabled
                && !bPrimaryApp
                && !strCurrentStatus.Equals(Strings.Text.ExcludedStatus());

            if (!bSharedPrimary && !bSharedSecondary)
            {
                return;
            }

            // When Genesys itself reports priority, other apps are never consulted and the Genesys
            // status is applied directly below.
            if (!bPriority)
            {
                var form = mainConfigureForm;
                // The table order is the precedence order. The first matching app wins in each
                // pass, so App01 beats App20 when both qualify.
                var otherApps = new[]
                {
                    new { Key = Strings.Text.App01Key(), Running = form.App01.bRunning, Priority = form.App01.bPriorityStatus, Secondary = form.App01.bSecondaryStatus, Apply = (Action)(() => device.SetApp01Status(form.App01.strStatus)) },
                    new { Key = Strings.Text.App02Key(), Running = form.App02.bRunning, Priority = form.App02.bPriorityStatus, Secondary = form.App02.bSecondaryStatus, Apply = (Action)(() => device.SetApp02Status(form.App02.strStatus)) },
                    new { Key = Strings.Text.App03Key(), Running = form.App03.bRunning, Priority = form.App03.bPriorityStatus, Secondary = form.App03.bSecondaryStatus, Apply = (Action)(() => device.SetApp03Status(form.App03.strStatus)) },
                    new { Key = Strings.Text.App04Key(), Running = form.App04.bRunning, Priority = form.App04.bPriorityStatus, Secondary = form.App04.bSecondaryStatus, Apply = (Action)(() => device.SetApp04Status(form.App04.strStatus)) },
                    new { Key = Strings.Text.App05Key(), Running = form.App05.bRunning, Priority = form.App05.bPriorityStatus, Secondary = form.App05.bSecondaryStatus, Apply = (Action)(() => device.SetApp05Status(form.App05.strStatus)) },
                    new { Key = Strings.Text.App06Key(), Running = form.App06.bRunning, Priority = form.App06.bPriorityStatus, Secondary = form.App06.bSecondaryStatus, Apply = (Action)(() => device.SetApp06Status(form.App06.strStatus)) },
                    new { Key = Strings.Text.App07Key(), Running = form.App07.bRunning, Priority = form.App07.bPriorityStatus, Secondary = form.App07.bSecondaryStatus, Apply = (Action)(() => device.SetApp07Status(form.App07.strStatus)) },
                    new { Key = Strings.Text.App08Key(), Running = form.App08.bRunning, Priority = form.App08.bPriorityStatus, Secondary = form.App08.bSecondaryStatus, Apply = (Action)(() => device.SetApp08Status(form.App08.strStatus)) },
                    new { Key = Strings.Text.App09Key(), Running = form.App09.bRunning, Priority = form.App09.bPriorityStatus, Secondary = form.App09.bSecondaryStatus, Apply = (Action)(() => device.SetApp09Status(form.App09.strStatus)) },
                    new { Key = Strings.Text.App10Key(), Running = form.App10.bRunning, Priority = form.App10.bPriorityStatus, Secondary = form.App10.bSecondaryStatus, Apply = (Action)(() => device.SetApp10Status(form.App10.strStatus)) },
                    new { Key = Strings.Text.App11Key(), Running = form.App11.bRunning, Priority = form.App11.bPriorityStatus, Secondary = form.App11.bSecondaryStatus, Apply = (Action)(() => device.SetApp11Status(form.App11.strStatus)) },
                    new { Key = Strings.Text.App12Key(), Running = form.App12.bRunning, Priority = form.App12.bPriorityStatus, Secondary = form.App12.bSecondaryStatus, Apply = (Action)(() => device.SetApp12Status(form.App12.strStatus)) },
                    new { Key = Strings.Text.App13Key(), Running = form.App13.bRunning, Priority = form.App13.bPriorityStatus, Secondary = form.App13.bSecondaryStatus, Apply = (Action)(() => device.SetApp13Status(form.App13.strStatus)) },
                    new { Key = Strings.Text.App14Key(), Running = form.App14.bRunning, Priority = form.App14.bPriorityStatus, Secondary = form.App14.bSecondaryStatus, Apply = (Action)(() => device.SetApp14Status(form.App14.strStatus)) },
                    new { Key = Strings.Text.App15Key(), Running = form.App15.bRunning, Priority = form.App15.bPriorityStatus, Secondary = form.App15.bSecondaryStatus, Apply = (Action)(() => device.SetApp15Status(form.App15.strStatus)) },
                    new { Key = Strings.Text.App16Key(), Running = form.App16.bRunning, Priority = form.App16.bPriorityStatus, Secondary = form.App16.bSecondaryStatus, Apply = (Action)(() => device.SetApp16Status(form.App16.strStatus)) },
                    new { Key = Strings.Text.App17Key(), Running = form.App17.bRunning, Priority = form.App17.bPriorityStatus, Secondary = form.App17.bSecondaryStatus, Apply = (Action)(() => device.SetApp17Status(form.App17.strStatus)) },
                    new { Key = Strings.Text.App18Key(), Running = form.App18.bRunning, Priority = form.App18.bPriorityStatus, Secondary = form.App18.bSecondaryStatus, Apply = (Action)(() => device.SetApp18Status(form.App18.strStatus)) },
                    new { Key = Strings.Text.App19Key(), Running = form.App19.bRunning, Priority = form.App19.bPriorityStatus, Secondary = form.App19.bSecondaryStatus, Apply = (Action)(() => device.SetApp19Status(form.App19.strStatus)) },
                    new { Key = Strings.Text.App20Key(), Running = form.App20.bRunning, Priority = form.App20.bPriorityStatus, Secondary = form.App20.bSecondaryStatus, Apply = (Action)(() => device.SetApp20Status(form.App20.strStatus)) },
                };

                // The first pass checks priority states, for both primary and secondary sharing. A
                // running assigned app in a priority state overrides Genesys.
                foreach (var app in otherApps)
                {
                    if (device.strAssignedApps.Contains(app.Key) && app.Running && app.Priority)
                    {
                        device.bStatusSet = true;
                        app.Apply();
                        return;
                    }
                }

                // The second pass applies only when Genesys is not the primary app. Then a running
                // assigned app in a secondary state also takes precedence over Genesys.
                if (bSharedSecondary)
                {
                    foreach (var app in otherApps)
                    {
                        if (device.strAssignedApps.Contains(app.Key) && app.Running && app.Secondary)
                        {
                            device.bStatusSet = true;
                            app.Apply();
                            return;
                        }
                    }
                }
            }

            // This is reached when Genesys is priority or when no other app qualified. The device
            // then shows the Genesys status.
            device.bStatusSet = true;
            device.SetGenesysPremiumStatus(strCurrentStatus);
        }

        /// <summary>
        /// Returns true only when a new socket was created and Connect() returned without throwing.
        /// If a socket already exists it returns false without creating a channel socket, even
        /// though a channel was requested above. Every exit path except the early returns logs the
        /// end marker.
        /// </summary>
        public bool Connect(bool bSilentConnection)
        {
            WriteLog(Strings.Text.ConnectBegin());
            bool bResult = false;
            string strConnectUri = Strings.Text.Blank();
            try
            {
                if (!MainConfigureForm.IsConnectedToInternet())
                {
                    WriteLog(Strings.Text.NoInternet());
                    return false;
                }
                if (string.IsNullOrEmpty(strAccessToken))
                {
                    WriteLog(Strings.Text.NoAccessToken());
                    return false;
                }

                WriteLog(Strings.Text.CreatingChannel());
                // A channel is created on every call, even when a socket already exists. The id
                // and URI fields are overwritten regardless.
                WebSocketCreationResponse response = CreateNotificationChannel(strAccessToken);
                strConnectUri = response.connectUri;
                strChannelId = response.id;
                WriteLog(Strings.Text.ConnectUriLabel() + strConnectUri);
                WriteLog(Strings.Text.ChannelIdLabel() + strChannelId);

                if (string.IsNullOrEmpty(strConnectUri))
                {
                    WriteLog(Strings.Text.NoConnectUri());
                    return false;
                }

                // An existing socket is reused as-is. OnWebSocketClose clears it, which allows the
                // next Connect to build a fresh one.
                if (webSocket == null)
                {
                    webSocket = new WebSocket(strConnectUri);
                    // TLS 1.2 is set explicitly because .NET Framework 4.7 may otherwise default
                    // to older protocols.
                    webSocket.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;
                    if (bUseProxy)
                    {
                        // The proxy is set with empty credentials, so only an unauthenticated
                        // proxy is supported.
                        webSocket.SetProxy(proxyUri.ToString(), Strings.Text.Blank(), Strings.Text.Blank());
                    }
                    // OnConnecting is posted to the UI thread without waiting. Connect() below
                    // blocks this thread until the handshake finishes or throws.
                    mainConfigureForm.BeginInvoke(new Action(OnConnecting));
                    webSocket.Connect();
                    bResult = true;
                    WriteLog(Strings.Text.Connected());
                }
            }
            catch (Exception ex)
            {
                WriteLog(Strings.Text.ConnectFailed() + ex.Message);
                bResult = false;
            }
            WriteLog(Strings.Text.ConnectEnd());
            return bResult;
        }

        private void OnWebSocketClose(object sender, CloseEventArgs e)
        {
            WriteLog(Strings.Text.CloseBegin());
            WriteLog(Strings.Text.CloseCodeLabel() + e.Code.ToString());
            // Clearing the socket here is what lets Connect create a new one later.
            webSocket = null;
            bConnected = false;
            WriteLog(Strings.Text.CloseEnd());
        }

        private void OnWebSocketError(object sender, ErrorEventArgs e)
        {
            WriteLog(Strings.Text.ErrorBegin());
            // An error only marks the state disconnected and leaves webSocket set. A later Connect
            // therefore skips socket creation until a close event arrives.
            bConnected = false;
            WriteLog(Strings.Text.ErrorEnd());
        }
    }
}
