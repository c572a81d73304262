/*
 * Runs a small HTTP server for Click To Talk requests and defines the classes that JSON payloads
 * are read into. A GET request carries a JSON object inside its URL. The handler acknowledges the
 * request, URL-decodes the URL, takes the text between the first pair of braces and reads it as
 * RequestParamsJson. Each value is then matched to a phone number, campaign or ANI by its label.
 * POST bodies are read to the end and acknowledged, and the remaining classes are plain field
 * holders for other JSON payloads.
 */
using System;
using System.IO;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;
using WebSocketSharp;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        public partial class MyHttpServer : HttpServer
        {
            public override void handleGETRequest(HttpProcessor p)
            {
                Console.WriteLine("TalveVo's Click To Talk HTTP server received the following request: {0}", p.http_url);
                string sResponse = p.http_url;
                // The success reply is written before any parsing, so the client gets it even when
                // the payload fails to parse.
                p.writeSuccess();
                // Decoding turns %7B and %7D back into braces so the split can find them.
                sResponse = HttpUtility.UrlDecode(p.http_url);

               
                try
                {
                    // For "/call?{...}" a split on every brace gives ["/call?", inner text, ""]. A
                    // nested object would cut the inner text at its first inner brace. A URL with
                    // no brace gives one element, so indexing [1] throws into the catch.
                    string[] Clickdata = sResponse.Split(new[] { '{', '}' });

                    RequestParamsJson roleA = JsonConvert.DeserializeObject<RequestParamsJson>("{" + Clickdata[1] + "}");

                    if (roleA != null)
                    {
                        var phoneNumber = "";
                        var campaignName = "";
                        var ani = "";

                        // A value is taken only when its _Type label matches exactly, with case
                        // mattering, so a phone number sent in slot 2 stays empty.
                        if (roleA.parameter1_Type == "PhoneNumber")
                        {
                            phoneNumber = roleA.parameter1;

                        }
                        if (roleA.parameter2_Type == "Campaign")
                        {
                            campaignName = roleA.parameter2;

                        }
                        if (roleA.parameter3_Type == "Ani")
                        {
                            ani = roleA.parameter3;


                        }


                    }

                }
                catch (Exception ex)
                {

                }
            }

            public override void handlePOSTRequest(HttpProcessor p, StreamReader inputData)
            {
                Console.WriteLine("TalveVo's Click To Talk HTTP server received the following POST request: {0}", p.http_url);
                // The whole body is read before the success reply is written.
                var data = inputData.ReadToEnd();
                p.writeSuccess();
            }
        }

        public class RequestParamsJson
        {
            /// <summary>
            /// Json.NET fills these public fields by matching JSON property names, and any missing
            /// key leaves its field null.
            /// </summary>
            public string parameter1_Type = null;
            public string parameter1 = null;
            public string parameter2_Type = null;
            public string parameter2 = null;
            public string parameter3_Type = null;
            public string parameter3 = null;
        }

        public class WebSocketCreationResponse
        {
            public string connectUri = null;
            public string id = null;
            public string expires = null;
        }

        public class UsersMeResponse
        {
            public string id = null;
            public string name = null;
            /// <summary>
            /// Json.NET deserializes nested JSON into dynamic fields as JToken objects, whose
            /// members are resolved at runtime.
            /// </summary>
            public dynamic division = null;
            public dynamic chat = null;
            public string email = null;
            public dynamic[] primaryContactInfo = null;
            public dynamic[] addresses = null;
            public string state = null;
            public string username = null;
            public string version = null;
            public string acdAutoAnswer = null;
            public string selfUri = null;

        }


        public class PresenceResponse
        {
            public string source = null;
            public dynamic presenceDefinition = null;
            public string message = null;
            public string modifiedDate = null;
            public string selfUri = null;
        }

        public class RoutingStatusResponse
        {
            public string userId = null;
            public string status = null;
            public string startTime = null;
        }

        public class SubscriptionSuccessResponse
        {
            public dynamic[] entities = null;
        }

        public class RoutingStatusDataEventBody
        {
            public string id = null;
            public dynamic routingStatus = null;
        }

        public class RoutingStatusData
        {
            public string topicName = null;
            public string version = null;
            public dynamic eventBody = null;
            public dynamic metadata = null;
        }
    }
}
