/*
 * Keeps a presence and call status for a locally running communicator client and reports each
 * change through an event. Connect posts a registration to the client's /connect URL to get a
 * session id, then opens a WebSocket channel for that session and uses two HTTP GETs on /api to
 * subscribe to presence and call events and to ask for presence of contact 0. Notifications then
 * arrive on the socket thread in WebSocket_OnMessage, which updates the shared PresenceCallStatus
 * object and raises OnPresenceCallStatusChange. Disconnect closes the socket and drops it, so the
 * next Connect builds a new one.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Text;
using WebSocketSharp;

namespace CommunicatorLib
{
    public class CommunicatorClient
    {
        /// <summary>
        /// Body of the /connect reply; Json.NET matches member names without regard to case, so a
        /// body key of session_id also fills this field.
        /// </summary>
        public class ConnectResponse
        {
            public string session_Id;
        }

        /// <summary>
        /// Carries a snapshot of the status, so later changes to the client's own status object do
        /// not show through arguments already handed to handlers.
        /// </summary>
        public class PresenceCallStatusChangeEventArgs : EventArgs
        {
            PresenceCallStatus m_presenceCallStatus = new PresenceCallStatus();

            public PresenceCallStatus presenceCallStatus
            {
                get { return m_presenceCallStatus; }
            }

            /// <summary>
            /// Copies both strings into a fresh object instead of keeping the passed reference,
            /// which is the client's live status object.
            /// </summary>
            public PresenceCallStatusChangeEventArgs(PresenceCallStatus presenceCallStatus)
            {
                m_presenceCallStatus.presenceStatus = presenceCallStatus.presenceStatus;
                m_presenceCallStatus.callStatus = presenceCallStatus.callStatus;
            }
        }

        public delegate void PresenceCallStatusChangeEventHandler(object sender, PresenceCallStatusChangeEventArgs e);
        public event PresenceCallStatusChangeEventHandler OnPresenceCallStatusChange; // Event

        /// <summary>
        /// Runs handlers on the caller's thread; for notifications that is the WebSocket receive
        /// thread, not the thread that called Connect.
        /// </summary>
        void RaisePresenceCallStatusChangeEvent()
        {
            if (OnPresenceCallStatusChange != null)
            {
                OnPresenceCallStatusChange(this, new PresenceCallStatusChangeEventArgs(presenceCallStatus));
            }
        }

        /// <summary>
        /// Hold the last request and response made by Connect; each step overwrites them.
        /// </summary>
        WebRequest req = null;
        WebResponse resp = null;

        WebSocket webSocket = null;

        /// <summary>
        /// Session id from the last /connect; it is kept when the client answers "already
        /// connected" and cleared on any other HTTP error.
        /// </summary>
        string sessionId = "";

        /// <summary>
        /// Both URLs and the channel URL in Connect start from communicatorClientUrl, by default the
        /// client listening on the local machine at port 5506; a caller may point it at another client.
        /// </summary>
        public string communicatorClientUrl = "https://localhost.ucclient.net:5506";
        string communicatorClientConnectionUrl => communicatorClientUrl + "/connect";
        string communicatorClientApiUrl => communicatorClientUrl + "/api";

        /// <summary>
        /// Status and description of the last /connect reply, including error replies caught as
        /// WebException.
        /// </summary>
        public HttpStatusCode responseStatusCode = System.Net.HttpStatusCode.OK;
        public string responseDescription = "";

        /// <summary>
        /// Set true only when Connect returns true and set false when the socket raises OnClose.
        /// </summary>
        public bool bConnectionActive = false;

        public class PresenceCallStatus
        {
            public string presenceStatus;
            public string callStatus;
        }

        /// <summary>
        /// Shared between Connect and the socket handler; it holds lowercase status words such as
        /// offline, available, idle, incomingcall or oncall.
        /// </summary>
        PresenceCallStatus presenceCallStatus = new PresenceCallStatus();

        /// <summary>
        /// Returns false when the /connect POST fails for any reason other than an "already
        /// connected" reply, or when the subscribe or presence GET throws; exceptions thrown
        /// outside WebException in the first stage are not caught here.
        /// </summary>
        public bool Connect()
        {
            bool bSuccess = true;

            // reset
            presenceCallStatus.presenceStatus = "offline";
            // The reset does not raise the change event; handlers hear of the new state only with
            // the next notification.
            presenceCallStatus.callStatus = "idle";

            try
            {
                req = WebRequest.Create(communicatorClientConnectionUrl);
                if (req == null)
                    return false;

                req.ContentType = "application/json;";
                req.Method = "POST";

                // Construct the HTTP request POST
                string postData = "{\"uuid\":\"00000000-0000-0000-0000-000000000000\",\"version\":\"1.0\",\"usb_headset\":\"false\",\"localized_strings\":{\"en\":{\"name\":\"Lorrenex Connect Add-in\",\"description\":\"Add-in to interface with Lorrenex Connect software and devices.\",\"vendor\":\"Lorrenex Pty Ltd\"}}}";

                // Convert POST data to a byte array.
                byte[] byteArray = Encoding.ASCII.GetBytes(postData);
                if (byteArray == null)
                    return false;

                // Configure the HTTP Web Request for the POST 
                req.ContentLength = byteArray.Length;

                // Stream to write the POST data
                System.IO.Stream dataStream = req.GetRequestStream();

                if (dataStream == null)
                    return false;

                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();

                // Get the response, and retrieve the response data if any.
                resp = req.GetResponse();
                if (resp == null)
                    return false;

                // The cast holds because an http or https URL makes WebRequest return an HTTP
                // request, whose response is an HttpWebResponse.
                responseStatusCode = ((HttpWebResponse)resp).StatusCode;
                responseDescription = ((HttpWebResponse)resp).StatusDescription;

                System.IO.Stream receiveStream = resp.GetResponseStream();
                System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream);

                if (readStream == null)
                    return false;

                // Trimming drops whitespace around the JSON body before it is parsed into
                // ConnectResponse.
                ConnectResponse response = JsonConvert.DeserializeObject<ConnectResponse>(readStream.ReadToEnd().Trim());
                sessionId = response.session_Id;

                resp.Close();
                receiveStream.Close();
                readStream.Close();
            }
            catch (WebException e)
            {
                bSuccess = false;

                // A WebException with no response, such as a refused connection or timeout, leaves
                // the status fields and sessionId as they were.
                if (((HttpWebResponse)e.Response) != null)
                {
                    responseStatusCode = ((HttpWebResponse)e.Response).StatusCode;
                    responseDescription = ((HttpWebResponse)e.Response).StatusDescription;
                    // The description is compared in lowercase, so "Already Connected" also counts
                    // as success and keeps the earlier sessionId.
                    if (responseDescription.ToLower() != "already connected")
                        sessionId = "";
                    else
                        bSuccess = true;
                }
            }

            if (!bSuccess)
                return bSuccess;

            try
            {
                 
                if (!string.IsNullOrEmpty(sessionId))
                {
                    string communicatorClientChannelUrl = "ws" + communicatorClientUrl.Substring("http".Length) + "/channel?session_id=" + sessionId;

                    // The socket object is reused across calls, so handlers are attached only when
                    // it is made; a second Connect without Disconnect handles each notification once.
                    if (webSocket == null)
                    {
                        webSocket = new WebSocket(communicatorClientChannelUrl);
                        webSocket.OnOpen += WebSocket_OnOpen;
                        webSocket.OnMessage += WebSocket_OnMessage;
                        webSocket.OnError += WebSocket_OnError;
                        webSocket.OnClose += WebSocket_OnClose;
                    }
                    // The socket is opened before subscribing, so event notifications produced by
                    // the subscription have a channel to arrive on.
                    webSocket.Connect();
                 }                 
                
                try
                {
                    // Subscribe to the PresenceChanges and Calls events
                    req = WebRequest.Create(communicatorClientApiUrl + "?session_id=" + sessionId + "&cmd=SubscribeEvents&events=PresenceChanges,Calls");
                    if (req == null)
                        return false;

                    req.ContentType = "application/json";
                    req.Method = "GET";
                    // Each of the two GETs waits at most 30000 ms, 30 seconds, before throwing and
                    // making Connect return false.
                    req.Timeout = 30000;

                    // Only success matters here; the response body is closed unread.
                    req.GetResponse().Close();

                    // Request the contact presence
                    req = WebRequest.Create(communicatorClientApiUrl + "?session_id=" + sessionId + "&cmd=RequestContactPresence&id=0");
                    if (req == null)
                        return false;

                    req.ContentType = "application/json";
                    req.Method = "GET";
                    req.Timeout = 30000;

                    req.GetResponse().Close();
                }
                catch (Exception e)
                {
                    bSuccess = false;
                }
            }
            catch (Exception e)
            {
                bSuccess = false;
            }

            // bConnectionActive is never set false here on failure; it keeps its value from
            // before.
            if (bSuccess)
            {
                bConnectionActive = true;
            }

            return bSuccess;
        }

        /// <summary>
        /// The socket is set to null even when Close throws, so the next Connect always creates a
        /// new socket with its handlers attached once.
        /// </summary>
        public void Disconnect()
        { 
            try
            {
                if (webSocket != null)
                { 
                    webSocket.Close();
                }
 
                webSocket = null;
            }
            catch (Exception e)
            {
                webSocket = null;
            }
        }

        void WebSocket_OnOpen(object sender, EventArgs e)
        {
        }

        void WebSocket_OnError(object sender, ErrorEventArgs e)
        {
        }

        /// <summary>
        /// Parse errors, missing keys and exceptions thrown by event handlers are all swallowed by
        /// the catch below, so a bad message is dropped without changing state.
        /// </summary>
        void WebSocket_OnMessage(object sender, MessageEventArgs e)
        {
            try
            {
                // e.Data contains the Notification string returned by the web socket
                Newtonsoft.Json.Linq.JObject data = Newtonsoft.Json.Linq.JObject.Parse(e.Data);

                // The notification object is turned back into JSON text and parsed again into its
                // own JObject; a missing "notification" key makes ToString fail on null and ends
                // handling.
                Newtonsoft.Json.Linq.JObject notification = Newtonsoft.Json.Linq.JObject.Parse(data["notification"].ToString());

                string eventString = notification["event"].ToString();
                if (!string.IsNullOrEmpty(eventString))
                {
                    if (eventString.ToLower() == "presence")
                    {
                        Newtonsoft.Json.Linq.JObject parameters = Newtonsoft.Json.Linq.JObject.Parse(notification["parameters"].ToString());

                        string presenceStatus = parameters["PresenceStatus"].ToString();
                        string id = parameters["id"].ToString();

                        // Only contact id "0", the one asked for in Connect, updates the status;
                        // presence of other contacts is ignored.
                        if (!string.IsNullOrEmpty(presenceStatus) && id == "0")
                        {
                            presenceCallStatus.presenceStatus = presenceStatus.ToLower();
                            Console.WriteLine("presenceStatus: " + presenceCallStatus.presenceStatus);
                            Console.WriteLine("callStatus: " + presenceCallStatus.callStatus);

                            RaisePresenceCallStatusChangeEvent();
                        }
                    }
                    else if (eventString.ToLower() == "newcall")
                    {
                        Newtonsoft.Json.Linq.JObject parameters = Newtonsoft.Json.Linq.JObject.Parse(notification["parameters"].ToString());
                        string direction = parameters["direction"].ToString();
                        if (!string.IsNullOrEmpty(direction))
                        {
                        }
                    }
                    else if (eventString.ToLower() == "callstate")
                    {
                        // The three checks below are separate ifs but cover disjoint
                        // direction/state pairs, so at most one of them fires per message.
                        Newtonsoft.Json.Linq.JObject parameters = Newtonsoft.Json.Linq.JObject.Parse(notification["parameters"].ToString());

                        string direction = parameters["direction"].ToString();
                        string state = parameters["state"].ToString();

                        // Ringing on an outgoing call does not match here but matches the next
                        // check, giving oncall.
                        if (direction == "incoming" && state == "ringing")
                        {
                            presenceCallStatus.callStatus = "incomingcall";
                            Console.WriteLine("presenceStatus: " + presenceCallStatus.presenceStatus);
                            Console.WriteLine("callStatus: " + presenceCallStatus.callStatus);
                            RaisePresenceCallStatusChangeEvent();
                        }
                        // Any outgoing state except closed counts as on a call, e.g. outgoing
                        // ringing; incoming needs the open state.
                        if ((direction == "incoming" && state == "open") || (direction == "outgoing" && state != "closed"))
                        {
                            presenceCallStatus.callStatus = "oncall";
                            Console.WriteLine("presenceStatus: " + presenceCallStatus.presenceStatus);
                            Console.WriteLine("callStatus: " + presenceCallStatus.callStatus);
                            RaisePresenceCallStatusChangeEvent();
                        }
                        // A closed call returns to idle whatever its direction.
                        if (state == "closed")
                        {
                            presenceCallStatus.callStatus = "idle";
                            Console.WriteLine("presenceStatus: " + presenceCallStatus.presenceStatus);
                            Console.WriteLine("callStatus: " + presenceCallStatus.callStatus);
                            RaisePresenceCallStatusChangeEvent();
                        }
                    }
                    else if (eventString.ToLower() == "signedout")
                    {
                        // Signing out resets both fields, the same values Connect starts from, and
                        // raises one change event.
                        presenceCallStatus.presenceStatus = "offline";
                        presenceCallStatus.callStatus = "idle";
                        Console.WriteLine("presenceStatus: " + presenceCallStatus.presenceStatus);
                        Console.WriteLine("callStatus: " + presenceCallStatus.callStatus);
                        RaisePresenceCallStatusChangeEvent();
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Runs on the socket's own thread; nothing here reconnects, so a new Connect call is
        /// needed to resume notifications.
        /// </summary>
        void WebSocket_OnClose(object sender, CloseEventArgs e)
        {
            bConnectionActive = false;
        }
    }
}
