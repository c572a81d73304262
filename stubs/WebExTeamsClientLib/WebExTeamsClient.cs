// Stands in for WebExTeamsClientLib (the Webex client library TalveVo's WebExTeamsApp uses; no registry
// serves it): WebExTeamsClient with only the members WebExTeamsApp calls (ConnectToWebExTeamsClient,
// userDisplayName, Cleanup), and WebexClient, a plain stand-in of the Webex client program it connects to.
// Client is the setting that points the library at a client: null, the default, is the client installed on
// this machine, and there is none here, so connecting fails as it does when no Webex client runs.
using System;
using System.Collections.Generic;

namespace WebExTeamsClientLib
{
    public class WebExTeamsClient
    {
        /// <summary>The signed-in user's name, taken from the client on connecting.</summary>
        public string userDisplayName;

        /// <summary>The Webex client to connect to; null = the installed one.</summary>
        public WebexClient Client { get; set; }

        private WebexClient connectedClient;

        /// <summary>Connects to the running Webex client and takes its user's name; throws when there is none.</summary>
        public void ConnectToWebExTeamsClient()
        {
            WebexClient client = Client;
            if (client == null)
            {
                throw new InvalidOperationException("No Webex client is running.");
            }
            client.Attach(this);
            connectedClient = client;
            userDisplayName = client.UserDisplayName;
        }

        /// <summary>Drops the connection to the client, if any.</summary>
        public void Cleanup()
        {
            if (connectedClient != null)
            {
                connectedClient.Detach(this);
                connectedClient = null;
            }
        }
    }

    /// <summary>
    /// The Webex client program: one signed-in user; it keeps the applications connected to it, so a run can
    /// see whether TalveVo is connected.
    /// </summary>
    public class WebexClient
    {
        private readonly HashSet<WebExTeamsClient> connections = new HashSet<WebExTeamsClient>();

        public WebexClient(string userDisplayName)
        {
            UserDisplayName = userDisplayName;
        }

        public string UserDisplayName { get; }

        public int ConnectedApplications
        {
            get { lock (connections) { return connections.Count; } }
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
