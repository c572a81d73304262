// Stands in for RingCentral.Net's web socket extension (see RestClient.cs), with only the members RingCentralApp
// calls. Installed on a RestClient it opens a web socket to the client's server (ws/wss, path /restapi/oauth/ws,
// the access token as query value access_token). Every text message the server sends is raised as MessageReceived
// (its JSON as body). Subscribe sends {"type":"subscribe","id":...,"eventFilters":[...]}; a message
// {"type":"notification","subscriptionId":<id>,...} is handed to that subscription's callback as its JSON text.
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RingCentral.Net.WebSocket
{
    public class WebSocketOptions
    {
        public bool debugMode;
    }

    /// <summary>One message from the server.</summary>
    public class WsgMessage
    {
        public JToken body;
    }

    public class Subscription
    {
        public string id;
        public string[] eventFilters;
        internal Action<string> callback;
        internal WebSocketExtension extension;

        /// <summary>Sends the subscription again (the server renews it).</summary>
        public Task Refresh()
        {
            return extension.SendSubscribe(this);
        }
    }

    public class WebSocketExtension : SdkExtension
    {
        public WebSocketOptions options;
        public ClientWebSocket ws;
        public event EventHandler<WsgMessage> MessageReceived;
        private RestClient rc;
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public WebSocketExtension(WebSocketOptions options = null)
        {
            this.options = options ?? new WebSocketOptions();
        }

        public override async Task Install(RestClient rc)
        {
            this.rc = rc;
            await Connect();
        }

        public async Task<Subscription> Subscribe(string[] eventFilters, Action<string> callback)
        {
            var subscription = new Subscription { id = Guid.NewGuid().ToString(), eventFilters = eventFilters, callback = callback, extension = this };
            lock (subscriptions)
            {
                subscriptions.Add(subscription);
            }
            await SendSubscribe(subscription);
            return subscription;
        }

        /// <summary>Closes the socket, opens a new one and, when recoverSession, subscribes again.</summary>
        public async Task Reconnect(bool recoverSession)
        {
            ws?.Dispose();
            await Connect();
            if (recoverSession)
            {
                foreach (Subscription subscription in subscriptions.ToArray())
                {
                    await SendSubscribe(subscription);
                }
            }
        }

        internal Task SendSubscribe(Subscription subscription)
        {
            string text = JsonConvert.SerializeObject(new { type = "subscribe", subscription.id, subscription.eventFilters });
            return ws.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(text)), WebSocketMessageType.Text, true, CancellationToken.None);
        }

        private async Task Connect()
        {
            var builder = new UriBuilder(rc.Address("/restapi/oauth/ws"));
            builder.Scheme = builder.Scheme == Uri.UriSchemeHttps ? "wss" : "ws";
            builder.Query = "access_token=" + Uri.EscapeDataString(rc.token?.access_token ?? "");
            var socket = new ClientWebSocket();
            await socket.ConnectAsync(builder.Uri, CancellationToken.None);
            ws = socket;
            var receiving = Receive(socket);
        }

        private async Task Receive(ClientWebSocket socket)
        {
            var buffer = new byte[8192];
            var text = new StringBuilder();
            try
            {
                while (socket.State == WebSocketState.Open)
                {
                    WebSocketReceiveResult result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        return;
                    }
                    text.Append(Encoding.UTF8.GetString(buffer, 0, result.Count));
                    if (result.EndOfMessage)
                    {
                        Dispatch(text.ToString());
                        text.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                if (options.debugMode)
                {
                    Console.WriteLine("[RingCentral.Net stand-in] web socket closed: " + e.Message);
                }
            }
        }

        private void Dispatch(string message)
        {
            JToken body;
            try
            {
                body = JToken.Parse(message);
            }
            catch (JsonException)
            {
                body = new JValue(message);
            }
            MessageReceived?.Invoke(this, new WsgMessage { body = body });
            if (body is JObject notification && (string)notification["type"] == "notification")
            {
                Subscription subscription;
                lock (subscriptions)
                {
                    subscription = subscriptions.Find(s => s.id == (string)notification["subscriptionId"]);
                }
                subscription?.callback(message);
            }
        }
    }
}
