/*
 * Configures the RingCentral SDK client rcClient one step at a time and defines plain classes
 * whose lower-case member names match the JSON keys of subscription notifications. The steps build
 * the authorization URL, exchange the returned code for a token, install the rate-limit, retry and
 * WebSocket extensions, subscribe to events, and read extension details. Each step is async void:
 * it logs, catches any exception and then sets a wait handle. Most steps set
 * AuthorizationReceivedEvent and GetExtensionId sets SignalReadyEvent, so a caller runs the steps
 * in sequence by waiting on the handle after each one. Step_Subscribe depends on
 * RingCentralSubscriptionFunc having installed WebSocketExtension first.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RingCentral;
using RingCentral.Net.AuthorizeUri;
using RingCentral.Net.RateLimit;
using RingCentral.Net.Retry;
using RingCentral.Net.WebSocket;
using System;
using System.Linq;
using System.Net.Http;


namespace TalveVo
{
    public partial class RingCentralApp
    {
        /// <summary>
        /// Plain holder for three string values, each with a get/set property over a private
        /// backing field.
        /// </summary>
        public class ExtensionDetails
        {
            private string _uri;
            private string _id;
            private string _extensionNumber;
            public string uri { get { return _uri; } set { _uri = value; } }
            public string id { get { return _id; } set { _id = value; } }
            public string extensionNumber { get { return _extensionNumber; } set { _extensionNumber = value; } }
        };

        /// <summary>
        /// Public fields rather than properties; Json.NET can populate either by matching member
        /// names to JSON keys, so these names must stay as they are.
        /// </summary>
        public class activeCalls
        {
            public string id;
            public string direction;
            public string from;
            public string fromName;
            public string to;
            public string toName;
            public String startTime;
            public String telephonyStatus;
            public String terminationType;
            public String sessionId;
            public String telephonySessionId;
            public String partyId;
            public String onBehalfOf;
        };

        /// <summary>
        /// Its property names mirror the keys of a notification body, and activeCalls holds one
        /// entry per call listed in that body.
        /// </summary>
        public class SubMsgBody
        {
            private string _extensionId;
            private string _telephonyStatus;
            private activeCalls[] _activeCalls;
            private string _presenceStatus;
            private string _userStatus;
            private string _dndStatus;
            private string _allowSeeMyPresence;
            private string _ringOnMonitoredCall;
            private string _pickUpCallsOnHold;

            public string extensionId { get { return _extensionId; } set { _extensionId = value; } }
            public string telephonyStatus { get { return _telephonyStatus; } set { _telephonyStatus = value; } }
            public activeCalls[] activeCalls { get { return _activeCalls; } set { _activeCalls = value; } }
            public string presenceStatus { get { return _presenceStatus; } set { _presenceStatus = value; } }
            public string userStatus { get { return _userStatus; } set { _userStatus = value; } }
            public string dndStatus { get { return _dndStatus; } set { _dndStatus = value; } }
            public string allowSeeMyPresence { get { return _allowSeeMyPresence; } set { _allowSeeMyPresence = value; } }
            public string ringOnMonitoredCall { get { return _ringOnMonitoredCall; } set { _ringOnMonitoredCall = value; } }
            public string pickUpCallsOnHold { get { return _pickUpCallsOnHold; } set { _pickUpCallsOnHold = value; } }
        };

        public class SubscriptionMessage
        {
            private string _uuid;
            private string _event;
            private string _timestamp;
            private string _subscriptionId;
            private string _ownerId;
            private SubMsgBody _body;

            public string uuid { get { return _uuid; } set { _uuid = value; } }
            /// <summary>
            /// The @ prefix allows the C# keyword as a member name, so the member is still called
            /// event and lines up with an "event" JSON key.
            /// </summary>
            public string @event { get { return _event; } set { _event = value; } }
            public string timestamp { get { return _timestamp; } set { _timestamp = value; } }
            public string subscriptionId { get { return _subscriptionId; } set { _subscriptionId = value; } }
            public string ownerId { get { return _ownerId; } set { _ownerId = value; } }
            public SubMsgBody body { get { return _body; } set { _body = value; } }
        };

        /// <summary>
        /// This is async void, so only the try block catches errors; the caller learns that the
        /// step finished only through AuthorizationReceivedEvent, not through a task.
        /// </summary>
        async void RingCentralCheckReg()
        {
            Log(a.eg.뼌뼈());
            try
            {
                AuthorizeUriExtension authorizeUriExtension = new AuthorizeUriExtension();
                await rcClient.InstallExtension(authorizeUriExtension);

                // The redirect_uri here must match the value sent in the token request in
                // RingCentralSignFunc. OAuth 2.0 rejects an authorization_code exchange whose
                // redirect_uri differs from the one used to obtain the code.
                sRingCentralUrl = authorizeUriExtension.BuildUri(new AuthorizeRequest
                {
                    redirect_uri = 뼬뼸
                });
            }
            catch (Exception e)
            {
                Log(a.eg.뼌뼘() + e.Message);
            }
            // Signalled on success and on failure alike, so whoever waits on AuthorizationReceivedEvent is released either
            // way. On failure sRingCentralUrl keeps its previous value.
            AuthorizationReceivedEvent.Set();
            Log(a.eg.뼌뼖());
        }

        private async void RingCentralSignFunc(string code)
        {
            Log(a.eg.뼌뼤());
            try
            {
                // Builds a standard OAuth authorization_code grant from the code passed in by the
                // caller and the same 뼬뼸 redirect used to build the authorization URL.
                GetTokenRequest tokenRequest = new GetTokenRequest()
                {
                    redirect_uri = 뼬뼸,
                    code = code,
                    grant_type = "authorization_code"
                };


                // Authorize exchanges the code for tokens. Under OAuth an authorization code is
                // single-use, so repeating this call with the same code is expected to fail and
                // only be logged.
                TokenInfo authCode = await rcClient.Authorize(tokenRequest);
                
                
                // Assigned only when Authorize succeeds; a failed exchange leaves rcToken as it was.
                rcToken = authCode;
            }
            catch (Exception e)
            {
                Log("Auth Error : " + e.Message);
            }

            AuthorizationReceivedEvent.Set();
            Log("Sign out here");
        }

        private async void InstallRateLimitExtension()
        {
            Log(a.eg.뼌뽔());
            try
            {
                // Kept local, unlike the retry extension below, because nothing later in this file
                // refers to it.
                RateLimitExtension rateLimitExtension = new RateLimitExtension();
                await rcClient.InstallExtension(rateLimitExtension);
            }
            catch (Exception e)
            {
                Log(a.eg.뼌뼩() + e.Message);
            }
            AuthorizationReceivedEvent.Set();
            Log(a.eg.뼌뽏());
        }

        private async void InstallRetryExtension()
        {
            Log(a.eg.뼌뼸());
            try
            {
                // Stored in the 뼬뻹 field instead of a local variable, so the installed instance
                // can still be reached after this method returns.
                뼬뻹 = new RetryExtension();
                await rcClient.InstallExtension(뼬뻹);
            }
            catch (Exception e)
            {
                Log(a.eg.뼌뼚() + e.Message);
            }
            AuthorizationReceivedEvent.Set();
            Log(a.eg.뼌뼉());
        }

        private async void RingCentralSubscriptionFunc()
        {
            Log(a.eg.뼌뻹());
            try
            {
                // debugMode is set to true on the WebSocket options for this extension.
                WebSocketExtension = new WebSocketExtension(new WebSocketOptions
                {
                    debugMode = true
                });
                await rcClient.InstallExtension(WebSocketExtension);

                if (WebSocketExtension != null)
                {
                    // Notification receives every raw WebSocket message. Handle_Notification,
                    // passed to Subscribe in Step_Subscribe, is the separate callback for
                    // subscription events.
                    WebSocketExtension.MessageReceived += Notification;
                }

            }
            catch (Exception e)
            {
                Log(a.eg.뼌뻢() + e.Message);
            }
            AuthorizationReceivedEvent.Set();
            Log(a.eg.뼌뼪());
        }

        private async void Step_Subscribe(String[] events)
        {
            Log(a.eg.뼌뼬());
            try
            {
                // WebSocketExtension must already be installed by RingCentralSubscriptionFunc. If it is still
                // null, the resulting exception is caught below and this.subscription is left unchanged.
                Subscription subscription = await WebSocketExtension.Subscribe(events, Handle_Notification);
                // Assigned only after Subscribe completes. If it throws, any earlier subscription
                // stays in this.subscription.
                this.subscription = subscription;
            }
            catch (Exception e)
            {
                Log("Subscrtion EE : " + e.Message);
            }
            AuthorizationReceivedEvent.Set();
            Log("Sigh Out from RCSubscribe");
        }

        private async void GetExtensionId()
        {
            Log(a.eg.뼌뼳());
            try
            {
                // Set before the request, so if the request or parsing throws, 뼬뼡 keeps this value
                // rather than one from an earlier run.
                뼬뼡 = a.eg.뼾();
                HttpResponseMessage response = await rcClient.Get(a.eg.뽕뽕());
                string content = await response.Content.ReadAsStringAsync();
                Log(a.eg.뼌뻰() + content);
                if (string.IsNullOrEmpty(content))
                {
                    Log(a.eg.뼌뻵());
                    return;
                }

                // Invalid JSON makes Parse throw, and control goes to the catch block below
                // instead of this null check.
                JToken el = JToken.Parse(content);
                if (el == null)
                {
                    Log(a.eg.뼌뻿());
                    return;
                }
                // This is the same token path that GetExtensionInfo reads into valueOne.
                // SelectToken returns null when the path is absent, and the string cast turns that
                // into a null 뼬뼡.
                뼬뼡 = (string)el.SelectToken(a.eg.뼌뼜());
            }
            catch (Exception e)
            {
                // Failures are written both to the console and to Log.
                Console.WriteLine(a.eg.뼌뼋() + e.Message);
                Log(a.eg.뼌뽄() + e.Message);
            }
            Log(a.eg.뼌뼞());
            // Signals SignalReadyEvent, not AuthorizationReceivedEvent as the other steps do, so code waiting for the extension id must
            // wait on this handle.
            SignalReadyEvent.Set();
        }

        private async void GetExtensionInfo()
        {
            Log(a.eg.뼌뼭());
            try
            {
                // Sends the same request as GetExtensionId, but it reads three fields instead of
                // one and does not update 뼬뼡.
                HttpResponseMessage response = await rcClient.Get(a.eg.뽕뽕());
                string content = await response.Content.ReadAsStringAsync();
                Log(a.eg.뼌뽕() + content);
                if (string.IsNullOrEmpty(content))
                {
                    Log(a.eg.뼌뽂());
                    return;
                }

                JToken el = JToken.Parse(content);
                if (el == null)
                {
                    Log(a.eg.뼌뼦());
                    return;
                }

                string valueOne = (string)el.SelectToken(a.eg.뼌뼜());
                string valueTwo = (string)el.SelectToken(a.eg.뼌뼻());
                string valueThree = (string)el.SelectToken(a.eg.뼌뽗());
                Log(a.eg.뼌뽁() + valueOne);
                Log(a.eg.뼌뻻() + valueThree);
                Log(a.eg.뼌뼨() + valueTwo);
                string valueFour = a.eg.뼾();
                // Arguments go in the order one, three, two, which differs from the order they
                // were read. valueFour comes from a call rather than from the response.
                DetermineCurrentStatus(valueOne, valueThree, valueTwo, valueFour);
            }
            catch (Exception e)
            {
                // Exceptions from the request, the parse or DetermineCurrentStatus all land here,
                // and AuthorizationReceivedEvent is still set afterwards.
                Console.WriteLine(a.eg.뼌뽚() + e.Message);
                Log(a.eg.뼌뼌() + e.Message);
            }
            AuthorizationReceivedEvent.Set();
            Log(a.eg.뼌뼒());
        }

    }
}
