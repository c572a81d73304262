// Stands in for WebExTeamsClientLib (the Webex client library TalveVo's WebExTeamsApp uses; no registry
// serves it): WebExTeamsClient with only the members WebExTeamsApp calls (ConnectToWebExTeamsClient,
// userDisplayName, OnPresenceChange, IsRunning, Cleanup), and WebexClient, a plain stand-in of the Webex client
// program it connects to: one signed-in user whose presence is its own state, each change told to the connected
// applications. Client is the setting that points the library at a client: null, the default, is the client
// installed on this machine, WebexClient.Installed: it runs while its status file exists (first line the user's
// name, second line the presence, by the client's own value names, e.g.
// printf 'Pat Example\nBusy\n' > ~/.config/Lorrenex/WebexClientStatus.txt); without the file no Webex client
// runs and connecting fails.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace WebExTeamsClientLib
{
    public class WebExTeamsClient
    {
        public delegate void PresenceChangeEventHandler(object sender, PresenceChangeEventArgs e);

        /// <summary>Raised with the client's presence each time it changes while connected.</summary>
        public event PresenceChangeEventHandler OnPresenceChange;

        /// <summary>The signed-in user's name, taken from the client on connecting.</summary>
        public string userDisplayName;

        /// <summary>The Webex client to connect to; null = the installed one.</summary>
        public WebexClient Client { get; set; }

        private WebexClient connectedClient;

        /// <summary>Connects to the running Webex client and takes its user's name; throws when there is none.</summary>
        public void ConnectToWebExTeamsClient()
        {
            WebexClient client = Client ?? WebexClient.Installed();
            if (client == null || !client.Running)
            {
                throw new InvalidOperationException("No Webex client is running.");
            }
            client.Attach(this);
            connectedClient = client;
            userDisplayName = client.UserDisplayName;
        }

        /// <summary>Whether the client connected to still runs.</summary>
        public bool IsRunning()
        {
            WebexClient client = connectedClient;
            return client != null && client.Running;
        }

        /// <summary>Drops the connection to the client, if any. The presence handlers stay for the next connect.</summary>
        public void Cleanup()
        {
            if (connectedClient != null)
            {
                connectedClient.Detach(this);
                connectedClient = null;
            }
        }

        internal void PresenceChanged(string availability)
        {
            PresenceChangeEventHandler handler = OnPresenceChange;
            if (handler != null)
            {
                handler(this, new PresenceChangeEventArgs(availability));
            }
        }
    }

    public class PresenceStatus
    {
        public string presenceAvailability;
    }

    public class PresenceChangeEventArgs : EventArgs
    {
        public PresenceChangeEventArgs(string availability)
        {
            presenceStatus = new PresenceStatus { presenceAvailability = availability };
        }

        public PresenceStatus presenceStatus;
    }

    /// <summary>
    /// The Webex client program: one signed-in user and their presence; it keeps the applications connected to it,
    /// tells them each presence change, and stops running when it quits.
    /// </summary>
    public class WebexClient
    {
        private static readonly object installedSync = new object();
        private static WebexClient installed;
        private static Timer statusFileTimer;
        private static string lastFileText;

        private readonly HashSet<WebExTeamsClient> connections = new HashSet<WebExTeamsClient>();
        private string presence;

        public WebexClient(string userDisplayName, string presence = "Available")
        {
            UserDisplayName = userDisplayName;
            this.presence = presence;
            Running = true;
        }

        /// <summary>The installed client's status file (its user and presence); see the top of this file.</summary>
        public static string StatusFile { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "WebexClientStatus.txt");

        public string UserDisplayName { get; private set; }

        public string Presence
        {
            get { lock (connections) { return presence; } }
        }

        public bool Running { get; private set; }

        public int ConnectedApplications
        {
            get { lock (connections) { return connections.Count; } }
        }

        /// <summary>The user's presence changes; each connected application is told when it differs.</summary>
        public void SetPresence(string availability)
        {
            WebExTeamsClient[] told;
            lock (connections)
            {
                if (availability == presence)
                {
                    return;
                }
                presence = availability;
                told = new WebExTeamsClient[connections.Count];
                connections.CopyTo(told);
            }
            foreach (WebExTeamsClient application in told)
            {
                application.PresenceChanged(availability);
            }
        }

        /// <summary>The client quits: it no longer runs and keeps no connections.</summary>
        public void Quit()
        {
            lock (connections)
            {
                Running = false;
                connections.Clear();
            }
        }

        /// <summary>
        /// The client installed on this machine, or null when none runs (no status file). While it runs, its
        /// status file is read every 0.5 s.
        /// </summary>
        public static WebexClient Installed()
        {
            lock (installedSync)
            {
                if (statusFileTimer == null)
                {
                    ReadStatusFile(null);
                    statusFileTimer = new Timer(ReadStatusFile, null, 500, 500);
                }
                return installed != null && installed.Running ? installed : null;
            }
        }

        private static void ReadStatusFile(object state)
        {
            WebexClient client;
            string presenceRead;
            lock (installedSync)
            {
                string text = File.Exists(StatusFile) ? File.ReadAllText(StatusFile) : null;
                if (text == lastFileText)
                {
                    return;
                }
                lastFileText = text;
                if (text == null)
                {
                    if (installed != null)
                    {
                        installed.Quit();
                    }
                    installed = null;
                    return;
                }
                string[] lines = text.Replace("\r", "").Split('\n');
                string user = lines[0].Trim();
                presenceRead = lines.Length > 1 ? lines[1].Trim() : "";
                if (installed == null || installed.UserDisplayName != user)
                {
                    if (installed != null)
                    {
                        installed.Quit();
                    }
                    installed = new WebexClient(user, presenceRead);
                    return;
                }
                client = installed;
            }
            client.SetPresence(presenceRead);
        }

        internal void Attach(WebExTeamsClient application)
        {
            lock (connections) { connections.Add(application); }
        }

        internal void Detach(WebExTeamsClient application)
        {
            lock (connections) { connections.Remove(application); }
        }
    }
}
