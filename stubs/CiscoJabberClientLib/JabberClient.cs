// Stands in for CiscoJabberClientLib (the Jabber client library TalveVo's CiscoJabberApp uses; no registry serves
// it): JabberClient with only the members CiscoJabberApp calls (ConnectToJabberClient, userDisplayName,
// OnPresenceChange, GetCurrentPresenceStatus, IsActive, Cleanup), and JabberDesktop, a plain stand-in of the Jabber
// client program it connects to: one signed-in user whose presence (its availability colour and its activity text)
// is its own state, each change told to the connected applications. Client is the setting that points the library
// at a client: null, the default, is the client installed on this machine, JabberDesktop.Installed: it runs while
// its status file exists (first line the user's name, second line the availability colour, third line the activity,
// by the client's own value names, e.g.
// printf 'Pat Example\nGreen\nAvailable\n' > ~/.config/Lorrenex/JabberClientStatus.txt); without the file no Jabber
// client runs and connecting fails.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace CiscoJabberClientLib
{
    public class JabberClient
    {
        public delegate void PresenceChangeEventHandler(object sender, PresenceChangeEventArgs e);

        /// <summary>Raised with the client's presence each time it changes while connected.</summary>
        public event PresenceChangeEventHandler OnPresenceChange;

        /// <summary>The signed-in user's name, taken from the client on connecting.</summary>
        public string userDisplayName;

        /// <summary>The Jabber client to connect to; null = the installed one.</summary>
        public JabberDesktop Client { get; set; }

        private JabberDesktop connectedClient;

        /// <summary>Connects to the running Jabber client and takes its user's name; throws when there is none.</summary>
        public void ConnectToJabberClient()
        {
            JabberDesktop client = Client ?? JabberDesktop.Installed();
            if (client == null || !client.Running)
            {
                throw new InvalidOperationException("No Jabber client is running.");
            }
            client.Attach(this);
            connectedClient = client;
            userDisplayName = client.UserDisplayName;
        }

        /// <summary>The presence the connected client shows now; throws when not connected.</summary>
        public PresenceStatus GetCurrentPresenceStatus()
        {
            JabberDesktop client = connectedClient;
            if (client == null || !client.Running)
            {
                throw new InvalidOperationException("Not connected to a Jabber client.");
            }
            return client.CurrentPresence();
        }

        /// <summary>Whether the client connected to still runs.</summary>
        public bool IsActive()
        {
            JabberDesktop client = connectedClient;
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

        internal void PresenceChanged(PresenceStatus presence)
        {
            PresenceChangeEventHandler handler = OnPresenceChange;
            if (handler != null)
            {
                handler(this, new PresenceChangeEventArgs { presenceStatus = presence });
            }
        }
    }

    public class PresenceStatus
    {
        public string presenceAvailabilityColor;
        public string presenceActivity;
    }

    public class PresenceChangeEventArgs : EventArgs
    {
        public PresenceStatus presenceStatus;
    }

    /// <summary>
    /// The Jabber client program: one signed-in user and their presence; it keeps the applications connected to it,
    /// tells them each presence change, and stops running when it quits.
    /// </summary>
    public class JabberDesktop
    {
        private static readonly object installedSync = new object();
        private static JabberDesktop installed;
        private static Timer statusFileTimer;
        private static string lastFileText;

        private readonly HashSet<JabberClient> connections = new HashSet<JabberClient>();
        private string availabilityColor;
        private string activity;

        public JabberDesktop(string userDisplayName, string availabilityColor, string activity)
        {
            UserDisplayName = userDisplayName;
            this.availabilityColor = availabilityColor;
            this.activity = activity;
            Running = true;
        }

        /// <summary>The installed client's status file (its user and presence); see the top of this file.</summary>
        public static string StatusFile { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "JabberClientStatus.txt");

        public string UserDisplayName { get; private set; }

        public bool Running { get; private set; }

        public int ConnectedApplications
        {
            get { lock (connections) { return connections.Count; } }
        }

        internal PresenceStatus CurrentPresence()
        {
            lock (connections)
            {
                return new PresenceStatus { presenceAvailabilityColor = availabilityColor, presenceActivity = activity };
            }
        }

        /// <summary>The user's presence changes; each connected application is told when it differs.</summary>
        public void SetPresence(string newAvailabilityColor, string newActivity)
        {
            JabberClient[] told;
            PresenceStatus presence;
            lock (connections)
            {
                if (newAvailabilityColor == availabilityColor && newActivity == activity)
                {
                    return;
                }
                availabilityColor = newAvailabilityColor;
                activity = newActivity;
                presence = new PresenceStatus { presenceAvailabilityColor = availabilityColor, presenceActivity = activity };
                told = new JabberClient[connections.Count];
                connections.CopyTo(told);
            }
            foreach (JabberClient application in told)
            {
                application.PresenceChanged(presence);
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
        public static JabberDesktop Installed()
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
            JabberDesktop client;
            string colourRead;
            string activityRead;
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
                colourRead = lines.Length > 1 ? lines[1].Trim() : "";
                activityRead = lines.Length > 2 ? lines[2].Trim() : "";
                if (installed == null || installed.UserDisplayName != user)
                {
                    if (installed != null)
                    {
                        installed.Quit();
                    }
                    installed = new JabberDesktop(user, colourRead, activityRead);
                    return;
                }
                client = installed;
            }
            client.SetPresence(colourRead, activityRead);
        }

        internal void Attach(JabberClient application)
        {
            lock (connections) { connections.Add(application); }
        }

        internal void Detach(JabberClient application)
        {
            lock (connections) { connections.Remove(application); }
        }
    }
}
