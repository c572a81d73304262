// Stands in for genesyslib, the Genesys cloud client library that TalveVo's GenesysApp uses (no registry
// serves it). Only the members the built GenesysApp calls: the presence and connection-closed events,
// GetCurrentUserPresence, RemoveSubscriptionNotification, and AssignApiBaseUrl / InitializeNotificationHandler
// (the calls GenesysApp.LightsAndControls.cs makes on the same client before it follows the presence). It talks HTTP to the
// Genesys cloud stand-in (stubs/GenesysCloudServer) at the address it is given: the user's presence, and a
// notification channel (long poll) that tells each change of it.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace genesyslib
{
    public class PresenceStatus
    {
        /// <summary>The presence the service reports, e.g. "available", "busy", "meal".</summary>
        public string currentPresence;
    }

    public class PresenceChangeEventArgs : EventArgs
    {
        public PresenceStatus presenceStatus;
    }

    public class GenesysClient
    {
        public delegate void PresenceChangeEventHandler(object sender, PresenceChangeEventArgs e);
        public delegate void ConnectionClosedEventHandler(object sender);

        /// <summary>Raised on the notification thread for each presence the service reports after
        /// InitializeNotificationHandler.</summary>
        public event PresenceChangeEventHandler OnPresenceChange;
        /// <summary>Raised when the notification channel breaks (the service went away).</summary>
        public event ConnectionClosedEventHandler OnConnectionClosed;

        private const string PresencePath = "api/v2/users/me/presence";
        private const string NotificationPath = "api/v2/notifications/presence?after=";
        private const int RequestTimeoutMilliseconds = 10000;
        private const int NotificationTimeoutMilliseconds = 40000;

        private readonly object requestLock = new object();
        private string apiBaseUrl = "";
        private Thread notificationThread;
        private HttpWebRequest pendingNotification;
        private volatile bool subscribed;

        public void AssignApiBaseUrl(string apiBaseUrl)
        {
            this.apiBaseUrl = apiBaseUrl.EndsWith("/") ? apiBaseUrl : apiBaseUrl + "/";
        }

        /// <summary>
        /// Opens the notification channel: reads where the user's presence stands now and listens for
        /// every later change. Throws WebException when the service cannot be reached.
        /// </summary>
        public bool InitializeNotificationHandler()
        {
            RemoveSubscriptionNotification();
            long version = (long)Send(PresencePath, RequestTimeoutMilliseconds, null)["version"];
            subscribed = true;
            notificationThread = new Thread(() => Listen(version)) { IsBackground = true, Name = "genesyslib notifications" };
            notificationThread.Start();
            return true;
        }

        public string GetCurrentUserPresence()
        {
            return (string)Send(PresencePath, RequestTimeoutMilliseconds, null)["presence"];
        }

        public void RemoveSubscriptionNotification()
        {
            subscribed = false;
            lock (requestLock)
            {
                pendingNotification?.Abort();
            }
        }

        private void Listen(long version)
        {
            while (subscribed)
            {
                JObject change;
                try
                {
                    change = Send(NotificationPath + version, NotificationTimeoutMilliseconds, request =>
                    {
                        lock (requestLock)
                        {
                            pendingNotification = subscribed ? request : null;
                        }
                        if (!subscribed)
                            request.Abort();
                    });
                }
                catch (WebException)
                {
                    if (subscribed)
                    {
                        subscribed = false;
                        OnConnectionClosed?.Invoke(this);
                    }
                    return;
                }
                // no answer: the service held the request and nothing changed
                if (change == null || !subscribed)
                    continue;
                version = (long)change["version"];
                OnPresenceChange?.Invoke(this, new PresenceChangeEventArgs { presenceStatus = new PresenceStatus { currentPresence = (string)change["presence"] } });
            }
        }

        private JObject Send(string path, int timeoutMilliseconds, Action<HttpWebRequest> started)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiBaseUrl + path);
            // one connection per request: a kept-alive connection to a service that has since gone is not reused
            request.KeepAlive = false;
            request.Timeout = timeoutMilliseconds;
            request.ReadWriteTimeout = timeoutMilliseconds;
            started?.Invoke(request);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                string body = reader.ReadToEnd();
                return response.StatusCode == HttpStatusCode.NoContent || body.Length == 0 ? null : JObject.Parse(body);
            }
        }
    }
}
