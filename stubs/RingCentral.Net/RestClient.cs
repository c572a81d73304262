// Stands in for the RingCentral.Net SDK (no registry serves it), with only the members TalveVo's RingCentralApp
// calls: the REST client (RestClient: Authorize, Refresh, Get, InstallExtension), its token, and the extensions
// of the other files. Every request goes over HTTP to the server address RestClient is made with, the token in an
// "Authorization: Bearer" header; an address that is no absolute http(s) address fails the request with
// UriFormatException, a server that does not answer with HttpRequestException, an answer that is no success with
// RestException. The stand-in's own paths: POST /restapi/oauth/token (form: grant_type authorization_code with
// code and redirect_uri, or refresh_token with refresh_token; client id and secret as Basic authorization) answers
// the token as JSON; GET /restapi/oauth/authorize is the sign-in page; the web socket is /restapi/oauth/ws.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RingCentral.Net.RateLimit;
using RingCentral.Net.Retry;

namespace RingCentral
{
    /// <summary>The token the server gives at sign-in or refresh (its JSON field names).</summary>
    public class TokenInfo
    {
        public string access_token;
        public string refresh_token;
        public string token_type;
        public string expires_in;
    }

    /// <summary>The code exchange of the sign-in: the code the sign-in page gave back, and the address it was sent to.</summary>
    public class GetTokenRequest
    {
        public string grant_type;
        public string code;
        public string redirect_uri;
    }

    /// <summary>A request the server refused (no success status).</summary>
    public class RestException : Exception
    {
        public HttpResponseMessage httpResponseMessage;

        public RestException(HttpResponseMessage response)
            : base("HTTP " + (int)response.StatusCode + " " + response.ReasonPhrase)
        {
            httpResponseMessage = response;
        }
    }

    /// <summary>What RestClient.InstallExtension installs.</summary>
    public abstract class SdkExtension
    {
        public virtual Task Install(RestClient rc)
        {
            return Task.FromResult(0);
        }
    }

    public class RestClient
    {
        public readonly string clientId;
        public readonly string clientSecret;
        public readonly string server;
        public readonly string appName;
        public readonly string appVersion;
        public TokenInfo token;
        internal readonly List<SdkExtension> extensions = new List<SdkExtension>();
        private readonly HttpClient httpClient = new HttpClient();

        public RestClient(string clientId, string clientSecret, string server, string appName = "Unknown", string appVersion = "0.0.1")
        {
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            this.server = server;
            this.appName = appName;
            this.appVersion = appVersion;
        }

        /// <summary>The absolute address of a path on the server; an address that is none throws UriFormatException.</summary>
        public Uri Address(string path)
        {
            Uri baseUri = new Uri(server, UriKind.Absolute);
            if (baseUri.Scheme != Uri.UriSchemeHttp && baseUri.Scheme != Uri.UriSchemeHttps)
            {
                throw new UriFormatException("Not an http(s) server address: " + server);
            }
            return new Uri(baseUri, path);
        }

        public async Task InstallExtension(SdkExtension extension)
        {
            await extension.Install(this);
            extensions.Add(extension);
        }

        public Task<TokenInfo> Authorize(GetTokenRequest getTokenRequest)
        {
            return RequestToken(new Dictionary<string, string>
            {
                { "grant_type", getTokenRequest.grant_type },
                { "code", getTokenRequest.code },
                { "redirect_uri", getTokenRequest.redirect_uri ?? "" }
            });
        }

        public Task<TokenInfo> Refresh(string refreshToken)
        {
            return RequestToken(new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", refreshToken }
            });
        }

        public Task<HttpResponseMessage> Get(string endpoint)
        {
            return Send(() =>
            {
                var request = new HttpRequestMessage(HttpMethod.Get, Address(endpoint));
                if (token != null)
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.access_token);
                }
                return request;
            });
        }

        private async Task<TokenInfo> RequestToken(Dictionary<string, string> form)
        {
            HttpResponseMessage response = await Send(() =>
            {
                var request = new HttpRequestMessage(HttpMethod.Post, Address("/restapi/oauth/token"));
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(clientId + ":" + clientSecret)));
                request.Content = new FormUrlEncodedContent(form);
                return request;
            });
            token = JsonConvert.DeserializeObject<TokenInfo>(await response.Content.ReadAsStringAsync());
            return token;
        }

        /// <summary>
        /// Sends a request; the installed rate-limit and retry extensions may send it again (a new request each
        /// time). An answer that is no success throws RestException.
        /// </summary>
        private async Task<HttpResponseMessage> Send(Func<HttpRequestMessage> makeRequest)
        {
            for (int attempt = 0; ; attempt++)
            {
                HttpResponseMessage response;
                try
                {
                    response = await httpClient.SendAsync(makeRequest());
                }
                catch (HttpRequestException) when (attempt < Retries<RetryExtension>())
                {
                    continue;
                }
                if (response.StatusCode == (HttpStatusCode)429 && attempt < Retries<RateLimitExtension>())
                {
                    await Task.Delay(response.Headers.RetryAfter?.Delta ?? TimeSpan.FromSeconds(60));
                    continue;
                }
                if ((int)response.StatusCode >= 500 && attempt < Retries<RetryExtension>())
                {
                    continue;
                }
                if (!response.IsSuccessStatusCode)
                {
                    throw new RestException(response);
                }
                return response;
            }
        }

        /// <summary>How many times an installed extension of the type sends a request again (3), or 0.</summary>
        private int Retries<T>() where T : SdkExtension
        {
            return extensions.OfType<T>().Any() ? 3 : 0;
        }
    }
}
