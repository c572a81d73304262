/*
 * Wraps the platform's event-type and web-template REST endpoints and declares the JSON request
 * and response shapes used with the service. Each web-template call builds its own RestSharp
 * client with the shared timeout, sends the caller's API token in the x-ems-api-token header, and
 * returns the response JSON re-serialized as a string. Transport failures and 403 responses are
 * recorded in errorResponse and return an empty string. The id helpers parse that string again
 * with dynamic access and fall back to an empty or null result when anything throws.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Net;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        /// <summary>
        /// Timeout in milliseconds given to every RestClient created here, so each request gives up
        /// after 15 seconds.
        /// </summary>
        private int nConnectionTimeout = 15000;

        private string strUserAppDir = "";
        private string strUserTalveVoDir = "";
        private string strLogFile = "";

        /// <summary>
        /// Starts from "1" and replaces it with the id of the second entry in the event types
        /// returned by GetEventTypes, but only when resultsCount is above 1. With resultsCount "3"
        /// it returns results[1].id, while with "1" or "0" it keeps "1". Any failure while reading
        /// the result, such as a missing resultsCount or a non-numeric count, ends in the catch and
        /// returns an empty string, so callers must tell "" apart from a real id.
        /// </summary>
        public string GetDefaultEventTypeId(string authToken)
        {
            String eventTypeId = "1";

            WriteToLog("EmsPlatform GetDefaultEventTypeId Entry");

            try
            {
                string getEventTypesResult = GetEventTypes(authToken);

                WriteToLog("EmsPlatform GetDefaultEventTypeId getEventTypesResult = " + getEventTypesResult);

                dynamic response = JsonConvert.DeserializeObject(getEventTypesResult);

                // resultsCount arrives as a JSON string and is cast to string before int.Parse, so
                // a count sent as a plain number still parses.
                if (int.Parse((string)response.resultsCount) > 1)
                {
                    eventTypeId = (string)response.results[1].id;
                }
            }
            catch (Exception e)
            {
                eventTypeId = "";

                WriteToLog("EmsPlatform GetDefaultEventTypeId Exception = " + e.Message);
            }

            WriteToLog("EmsPlatform GetDefaultEventTypeId eventTypeId = " + eventTypeId);
            WriteToLog("EmsPlatform GetDefaultEventTypeId Exit");

            return eventTypeId;
        }

        public class ClientAuthenticationRequest
        {
            /// <summary>
            /// Body fields are lower-case so the JSON names that Json.NET writes match the
            /// service's property names without attributes.
            /// </summary>
            public string clientId;
            public string secret;
        }

        public class ClientAuthenticationResponse
        {
            public bool accountCreationAllowed;
            public string clientToken;
            public bool twoFactorRequired;
            public string userAuthenticationMethod;
        }

        public class AuthenticationRequest
        {
            public string deviceId;
            public string password;
            public string token;
            public bool trustDevice;
            public string username;
        }

        /// <summary>
        /// Holds whatever the service or transport reported for the last failed call. The
        /// web-template methods here fill only message, as a plain string.
        /// </summary>
        public class ErrorResponse
        {
            public string errorId;
            /// <summary>
            /// Typed as Object so it can hold either the transport error text or a structured
            /// message from the service.
            /// </summary>
            public Object message;
            public string msgId;

            public string errorCode;
            public string uiMessage;

            public string reason;
            public string appMessage;
            public Object appData;
            public Object debugData;
        }

        /// <summary>
        /// Paging envelope whose counts are all strings; resultsCount is the value the helpers in
        /// this class parse to decide how many results to read.
        /// </summary>
        public class CommonResult
        {
            public string page;
            public string pageCount;
            public string pageSize;

            public string resultsCount;

            public Object[] results;
        }

        public class SearchWebUserRequest
        {
            public string searchText;
        }

        public class Bookings
        {
            public string endTime;
            public int roomId;
            public string roomRecordType;
            public int setupCount;
            public int setupTypeId;
            public string startTime;
        }

        public class CreateReservationRequest
        {
            public int eventTypeId;
            public string eventName;
            public int groupId;
            public int processTemplateId;
            public int statusId;
            /// <summary>
            /// Starts as a one-slot array whose single element is null, so a caller must assign
            /// bookings[0] before serializing or the booking goes out as null.
            /// </summary>
            public Bookings[] bookings = new Bookings[1];
        }

        public class EditReservationRequest
        {
            public string eventStartTime;
            public string eventEndTime;
            public string reservedStartTime;
            public string reservedEndTime;
        }

        public class BookingResult
        {
            public string bookingId;

            public string roomName;
            public string roomId;

            public string statusType;

            public string reservationStartTime;
            public string reservationEndTime;

            public string reservationStartDate;
            public string reservationEndDate;

            public string webuserId;

            /// <summary>
            /// DateTime forms of the reservation start and end, kept beside the string fields for
            /// callers that compare times.
            /// </summary>
            public DateTime reservationStartTimeInDateTimeFormat;
            public DateTime reservationEndTimeInDateTimeFormat;

            public string canCancel;
            public string canCheckIn;
            public string canEdit;
            public string canEndNow;
            public string checkedIn;
        }

        public class ConflictingBookings
        {
            public BookingResult[] conflictingBookingsForOtherUser;
            public BookingResult[] conflictingBookingsForThisUser;
        }

        /// <summary>
        /// Sends GET /webtemplates?webUserId=... and returns the body as formatted JSON text. It
        /// returns "" on a transport failure, on 403, or on an exception, and only the first two of
        /// these set errorResponse.
        /// </summary>
        public string GetWebTemplatesForWebUser(string authToken, string webUserId)
        {
            string webTemplatesResult = "";

            WriteToLog("EmsPlatform GetWebTemplatesForWebUser Entry");

            try
            {
                WriteToLog("EmsPlatform GetWebTemplatesForWebUser webUserId = " + webUserId);

                // Setting the API url.
                RestClient client = new RestClient();
                client.Timeout = nConnectionTimeout;
                client.BaseUrl = new System.Uri(EmsPlatformServicesUrl + "/webtemplates");

                RestRequest request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                request.AddQueryParameter("webUserId", webUserId);

                IRestResponse response = client.Execute(request);

                HttpStatusCode responseStatusCode = response.StatusCode;

                WriteToLog("EmsPlatform GetWebTemplatesForWebUser responseStatusCode = " + responseStatusCode);

                // RestSharp reports status 0 when no HTTP response arrived, for example on a
                // timeout. Other non-success codes such as 404 or 500 pass this check, and their
                // body is parsed and returned like a normal result.
                if (responseStatusCode == 0 || responseStatusCode == HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;

                    // The 403 text overwrites the transport error message, which is normally empty
                    // when a response did arrive.
                    if (responseStatusCode == HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog("EmsPlatform GetWebTemplatesForWebUser errorResponse.message = " + errorResponse.message);

                    WriteToLog("EmsPlatform GetWebTemplatesForWebUser Exit (1)");

                    return "";
                }

                string strload = response.Content;

                WriteToLog("EmsPlatform GetWebTemplatesForWebUser reposne content = " + strload);

                dynamic webTemplatesSearchResults;
                webTemplatesSearchResults = JsonConvert.DeserializeObject(strload);

                // Deserializing without a type yields a Json.NET token, and ToString writes it
                // back out as indented JSON. A body that is not valid JSON throws here and is
                // caught below.
                webTemplatesResult = webTemplatesSearchResults.ToString();
            }
            catch (Exception e)
            {
                webTemplatesResult = "";

                WriteToLog("EmsPlatform GetWebTemplatesForWebUser Exception = " + e.Message);
            }

            WriteToLog("EmsPlatform GetWebTemplatesForWebUser getWebTemplatesResult = " + webTemplatesResult);
            WriteToLog("EmsPlatform GetWebTemplatesForWebUser Exit (2)");

            return webTemplatesResult;
        }

        /// <summary>
        /// Returns the id of the first template listed for the user, or "" when there are none. An
        /// empty string from GetWebTemplatesForWebUser also ends as "", because reading members of
        /// the parsed result throws and the catch handles it.
        /// </summary>
        public string GetDefaultWebTemplateIdForWebUser(string authToken, string webUserId)
        {
            string webTemplateId = "";

            WriteToLog("EmsPlatform GetDefaultWebTemplateIdForWebUser Entry");

            try
            {
                WriteToLog("EmsPlatform GetDefaultWebTemplateIdForWebUser webUserId = " + webUserId);

                string getWebTemplatesResult = GetWebTemplatesForWebUser(authToken, webUserId);

                WriteToLog("EmsPlatform GetDefaultWebTemplateIdForWebUser getWebTemplatesResult = " + getWebTemplatesResult);

                dynamic response = JsonConvert.DeserializeObject(getWebTemplatesResult);

                if (int.Parse((string)response.resultsCount) > 0)
                {
                    webTemplateId = (string)response.results[0].id;
                }
            }
            catch (Exception e)
            {
                webTemplateId = "";

                WriteToLog("EmsPlatform GetDefaultWebTemplateIdForWebUser Exception = " + e.Message);
            }

            WriteToLog("EmsPlatform GetDefaultWebTemplateIdForWebUser Exit");

            return webTemplateId;
        }

        /// <summary>
        /// Collects every template id in listed order, sizing the array from resultsCount. For
        /// example, resultsCount "2" yields { results[0].id, results[1].id }. It returns null, not
        /// an empty array, when the count is 0 or when any step throws, including when results
        /// holds fewer entries than resultsCount claims.
        /// </summary>
        public string[] GetWebTemplateIdsForWebUser(string authToken, string webUserId)
        {
            string[] webTemplateIds = null;

            WriteToLog("EmsPlatform GetWebTemplateIdsForWebUser Entry");

            try
            {
                WriteToLog("EmsPlatform GetWebTemplateIdsForWebUser webUserId = " + webUserId);

                string getWebTemplatesResult = GetWebTemplatesForWebUser(authToken, webUserId);

                WriteToLog("EmsPlatform GetWebTemplateIdsForWebUser getWebTemplatesResult = " + getWebTemplatesResult);

                dynamic response = JsonConvert.DeserializeObject(getWebTemplatesResult);

                int resultsCount = int.Parse((string)response.resultsCount);

                if (resultsCount > 0)
                {
                    webTemplateIds = new String[resultsCount];

                    for (int i = 0; i < resultsCount; i++)
                    {
                        webTemplateIds[i] = (string)response.results[i].id;
                    }
                }
            }
            catch (Exception e)
            {
                webTemplateIds = null;

                WriteToLog("EmsPlatform GetWebTemplateIdsForWebUser Exception = " + e.Message);
            }

            WriteToLog("EmsPlatform GetWebTemplateIdsForWebUser Exit");

            return webTemplateIds;
        }

        /// <summary>
        /// Fetches a single template with GET /webtemplates/{id}, using the same error handling and
        /// return convention as GetWebTemplatesForWebUser.
        /// </summary>
        public string GetWebTemplateByTemplateId(string authToken, string webTemplateId)
        {
            string webTemplateResult = "";

            WriteToLog("EmsPlatform GetWebTemplateByTemplateId Entry");

            try
            {
                // Setting the API url.
                RestClient client = new RestClient();
                client.Timeout = nConnectionTimeout;
                // The id is appended to the path as given, with no encoding, so it must already be
                // a valid path segment.
                client.BaseUrl = new System.Uri(EmsPlatformServicesUrl + "/webtemplates/" + webTemplateId);

                RestRequest request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);

                IRestResponse response = client.Execute(request);

                HttpStatusCode responseStatusCode = response.StatusCode;

                WriteToLog("EmsPlatform GetWebTemplateByTemplateId responseStatusCode = " + responseStatusCode);

                if (responseStatusCode == 0 || responseStatusCode == HttpStatusCode.Forbidden)
                {
                    // Replaces the shared errorResponse, so after several calls it reflects only
                    // the most recent failure.
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;

                    if (responseStatusCode == HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog("EmsPlatform GetWebTemplateByTemplateId errorResponse.message = " + errorResponse.message);

                    WriteToLog("EmsPlatform GetWebTemplateByTemplateId Exit (1)");

                    return "";
                }

                string strload = response.Content;

                WriteToLog("EmsPlatform GetWebTemplateByTemplateId reposne content = " + strload);

                dynamic webTemplateSearchResults;
                webTemplateSearchResults = JsonConvert.DeserializeObject(strload);

                webTemplateResult = webTemplateSearchResults.ToString();
            }
            catch (Exception e)
            {
                // Reached on URI construction errors, request failures that throw, or a body that
                // is not valid JSON. It leaves errorResponse unchanged.
                webTemplateResult = "";

                WriteToLog("EmsPlatform GetWebTemplateByTemplateId Exception = " + e.Message);
            }

            WriteToLog("EmsPlatform GetWebTemplateByTemplateId getWebTemplateResult = " + webTemplateResult);
            WriteToLog("EmsPlatform GetWebTemplateByTemplateId Exit (2)");

            return webTemplateResult;
        }
    }
}
