// Stands in for the local UC client that CommunicatorLib.CommunicatorClient talks to: an add-in registers
// with an HTTP POST to /connect, subscribes and asks for presence through /api, and receives notifications
// on the web socket /channel. Presence and calls are this object's own state, changed through its methods.
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace LocalUcClient
{
    public class LocalUcClient
    {
        class Session
        {
            public string Id;
            public string Uuid;
            public HashSet<string> Events = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public Channel Channel;
        }

        public class Channel : WebSocketBehavior
        {
            public LocalUcClient Client;
            Session session;

            protected override void OnOpen()
            {
                lock (Client.sessions)
                {
                    Client.sessions.TryGetValue(Context.QueryString["session_id"] ?? "", out session);
                    if (session != null)
                        session.Channel = this;
                }
                if (session == null)
                    Context.WebSocket.Close(CloseStatusCode.PolicyViolation, "unknown session");
            }

            protected override void OnClose(CloseEventArgs e)
            {
                lock (Client.sessions)
                {
                    if (session != null && session.Channel == this)
                        session.Channel = null;
                }
            }

            public void Push(string text)
            {
                Send(text);
            }
        }

        readonly HttpServer server;
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        string presenceStatus = "Available";
        string callDirection;

        /// <summary>url: where the client listens, e.g. http://localhost:5506</summary>
        public LocalUcClient(string url)
        {
            server = new HttpServer(url);
            server.OnPost += Server_OnPost;
            server.OnGet += Server_OnGet;
            server.AddWebSocketService<Channel>("/channel", channel => channel.Client = this);
        }

        public void Start()
        {
            server.Start();
        }

        public void Stop()
        {
            server.Stop();
        }

        /// <summary>The user's own presence (contact id 0) changes; subscribers of PresenceChanges hear of it.</summary>
        public void SetPresence(string status)
        {
            lock (sessions)
            {
                presenceStatus = status;
                Notify("PresenceChanges", PresenceNotification());
            }
        }

        /// <summary>The call changes state (ringing, open, closed ...); a call's first state also announces it as a new call.</summary>
        public void SetCallState(string direction, string state)
        {
            lock (sessions)
            {
                if (callDirection == null)
                    Notify("Calls", Notification("NewCall", new JObject { ["direction"] = direction }));
                callDirection = state == "closed" ? null : direction;
                Notify("Calls", Notification("CallState", new JObject { ["direction"] = direction, ["state"] = state }));
            }
        }

        /// <summary>The user signs out: presence goes offline, any call ends, and every session is told.</summary>
        public void SignOut()
        {
            lock (sessions)
            {
                presenceStatus = "Offline";
                callDirection = null;
                Notify(null, Notification("SignedOut", new JObject()));
            }
        }

        static string Notification(string eventName, JObject parameters)
        {
            return new JObject { ["notification"] = new JObject { ["event"] = eventName, ["parameters"] = parameters } }.ToString();
        }

        string PresenceNotification()
        {
            return Notification("Presence", new JObject { ["id"] = "0", ["PresenceStatus"] = presenceStatus });
        }

        /// <summary>Sends to every session with an open channel that subscribed to the group (null: to all).</summary>
        void Notify(string eventGroup, string text)
        {
            foreach (Session session in sessions.Values)
            {
                if (session.Channel != null && (eventGroup == null || session.Events.Contains(eventGroup)))
                    session.Channel.Push(text);
            }
        }

        void Server_OnPost(object sender, HttpRequestEventArgs e)
        {
            if (e.Request.Url.AbsolutePath != "/connect")
            {
                Reply(e, 404, "Not Found", "");
                return;
            }
            string uuid;
            try
            {
                string body = new System.IO.StreamReader(e.Request.InputStream, Encoding.UTF8).ReadToEnd();
                uuid = (string)JObject.Parse(body)["uuid"];
            }
            catch (Exception)
            {
                uuid = null;
            }
            if (string.IsNullOrEmpty(uuid))
            {
                Reply(e, 400, "Bad Request", "");
                return;
            }
            lock (sessions)
            {
                foreach (Session existing in new List<Session>(sessions.Values))
                {
                    if (existing.Uuid != uuid)
                        continue;
                    // An add-in whose channel is still open is already registered.
                    if (existing.Channel != null)
                    {
                        Reply(e, 409, "Already connected", "");
                        return;
                    }
                    sessions.Remove(existing.Id);
                }
                Session session = new Session { Id = Guid.NewGuid().ToString("N"), Uuid = uuid };
                sessions[session.Id] = session;
                Reply(e, 200, "OK", new JObject { ["session_Id"] = session.Id }.ToString());
            }
        }

        void Server_OnGet(object sender, HttpRequestEventArgs e)
        {
            var query = e.Request.QueryString;
            if (e.Request.Url.AbsolutePath != "/api")
            {
                Reply(e, 404, "Not Found", "");
                return;
            }
            lock (sessions)
            {
                Session session;
                if (!sessions.TryGetValue(query["session_id"] ?? "", out session))
                {
                    Reply(e, 401, "Unknown session", "");
                    return;
                }
                switch (query["cmd"])
                {
                    case "SubscribeEvents":
                        session.Events.UnionWith((query["events"] ?? "").Split(','));
                        Reply(e, 200, "OK", "");
                        break;
                    case "RequestContactPresence":
                        // Only the user's own contact, id 0, is known to this client.
                        if (query["id"] != "0")
                        {
                            Reply(e, 404, "Unknown contact", "");
                            break;
                        }
                        if (session.Channel != null)
                            session.Channel.Push(PresenceNotification());
                        Reply(e, 200, "OK", "");
                        break;
                    default:
                        Reply(e, 400, "Unknown command", "");
                        break;
                }
            }
        }

        static void Reply(HttpRequestEventArgs e, int statusCode, string description, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            e.Response.StatusCode = statusCode;
            e.Response.StatusDescription = description;
            e.Response.ContentType = "application/json";
            e.Response.ContentLength64 = bytes.Length;
            e.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
