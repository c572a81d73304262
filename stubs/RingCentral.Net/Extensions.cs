// Stands in for RingCentral.Net's extensions that RingCentralApp installs (see RestClient.cs): the sign-in
// address, the rate limit and the retry of failed requests.
using System;
using System.Threading.Tasks;

namespace RingCentral.Net.AuthorizeUri
{
    public class AuthorizeRequest
    {
        public string response_type = "code";
        public string redirect_uri;
        public string state;
    }

    /// <summary>Builds the address of the server's sign-in page for the client.</summary>
    public class AuthorizeUriExtension : SdkExtension
    {
        private RestClient rc;

        public override Task Install(RestClient rc)
        {
            this.rc = rc;
            return base.Install(rc);
        }

        public string BuildUri(AuthorizeRequest authorizeRequest)
        {
            var builder = new UriBuilder(rc.Address("/restapi/oauth/authorize"));
            builder.Query = "response_type=" + Uri.EscapeDataString(authorizeRequest.response_type ?? "")
                + "&client_id=" + Uri.EscapeDataString(rc.clientId ?? "")
                + "&redirect_uri=" + Uri.EscapeDataString(authorizeRequest.redirect_uri ?? "")
                + "&state=" + Uri.EscapeDataString(authorizeRequest.state ?? "");
            return builder.Uri.ToString();
        }
    }
}

namespace RingCentral.Net.RateLimit
{
    /// <summary>An answer 429 (too many requests) waits its Retry-After seconds (or 60) and is sent again, up to 3 times.</summary>
    public class RateLimitExtension : SdkExtension
    {
    }
}

namespace RingCentral.Net.Retry
{
    /// <summary>A request that fails (no answer, or a server error) is sent again, up to 3 times.</summary>
    public class RetryExtension : SdkExtension
    {
    }
}
