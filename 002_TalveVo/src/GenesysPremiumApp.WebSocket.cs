/*
 * Opens a WebSocket notification channel and tracks its state. Connect checks for internet access
 * and a token, requests a channel, then builds, configures and opens the socket. The close and
 * error handlers reset the shared connection fields.
 */
using System;
using System.Security.Authentication;
using WebSocketSharp;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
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
                if (string.IsNullOrEmpty(accessToken))
                {
                    WriteLog(Strings.Text.NoAccessToken());
                    return false;
                }

                WriteLog(Strings.Text.CreatingChannel());
                // The channel id is stored before the URI is checked, so a failed attempt still
                // overwrites it.
                WebSocketCreationResponse response = GetWebSocketCreationResponse(accessToken);
                strConnectUri = response.connectUri;
                channelId = response.id;
                WriteLog(Strings.Text.ConnectUriLabel() + strConnectUri);
                WriteLog(Strings.Text.ChannelIdLabel() + channelId);

                if (string.IsNullOrEmpty(strConnectUri))
                {
                    WriteLog(Strings.Text.NoConnectUri());
                    return false;
                }

                // If a socket already exists, nothing is opened and bResult stays false, so
                // Connect returns false.
                if (webSocket == null)
                {
                    webSocket = new WebSocket(strConnectUri);
                    // Handlers are attached before connecting so that events raised by the connect
                    // attempt are not missed.
                    RegisterWebSocketEvents();
                    webSocket.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;
                    if (usesProxy)
                    {
                        // The proxy is set with blank credentials.
                        webSocket.SetProxy(proxyUri.ToString(), Strings.Text.Blank(), Strings.Text.Blank());
                    }
                    // Connect() below blocks this thread until the handshake finishes or throws.
                    webSocket.Connect();
                    bResult = true;
                    WriteLog(Strings.Text.Connected());
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the channel request, ends here, skips the
                // Connected log and returns false.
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
            // Clearing the field lets the next Connect build a fresh socket.
            webSocket = null;
            isConnected = false;
            WriteLog(Strings.Text.CloseEnd());
        }

        private void OnWebSocketError(object sender, ErrorEventArgs e)
        {
            WriteLog(Strings.Text.ErrorBegin());
            // The socket reference is kept here, so Connect will not rebuild it until a close
            // event clears it.
            isConnected = false;
            WriteLog(Strings.Text.ErrorEnd());
        }
    }
}
