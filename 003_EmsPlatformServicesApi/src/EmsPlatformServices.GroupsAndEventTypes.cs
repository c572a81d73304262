/*
 * Wraps several EMS platform REST calls in methods that return strings. Each request method builds
 * a new RestClient against EmsPlatformServicesUrl with the shared nConnectionTimeout and sends the
 * token in the x-ems-api-token header. It returns the response body re-serialized through
 * Json.NET, or an empty string on failure. A status code of 0 or 403 also sets the shared
 * errorResponse field, so callers must check it to tell an error from an empty result.
 * GetStatusIdForStatusType and GetDefaultGroupIdForWebUser parse the JSON from GetStatuses and
 * GetGroups to pick out one id, and CancelBooking uses the first of these before posting.
 */
using System;
using Newtonsoft.Json;
using RestSharp;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        /// <summary>
        /// Returns the id of the first status whose statusType equals the argument exactly,
        /// case-sensitively, or an empty string when none matches or anything throws. For example,
        /// with results [{statusType:"Hold",id:"3"},{statusType:"Cancel",id:"7"}] and "Cancel", the
        /// loop stops at index 1 and returns "7".
        /// </summary>
        public string GetStatusIdForStatusType(string authToken, string statusType)
        {
            string statusId = "";

            WriteToLog("EmsPlatform GetStatusIdForStatusType Entry");

            try
            {
                WriteToLog("EmsPlatform GetStatusIdForStatusType authToken = " + (String.IsNullOrEmpty(authToken) ? "(none)" : "(set)"));
                WriteToLog("EmsPlatform GetStatusIdForStatusType statusType = " + statusType);

                string responseData = GetStatuses(authToken);
                // The loop bound comes from the resultsCount text read through CommonResult, not
                // from the array length. An empty or unparseable response throws here, and a count
                // larger than the array throws on indexing; both end in the catch.
                int resultsCount = Int32.Parse((JsonConvert.DeserializeObject<CommonResult>(responseData)).resultsCount);

                // The same text is parsed again as a dynamic object so the results can be read by
                // property name.
                dynamic data = JsonConvert.DeserializeObject(responseData);

                for (int i = 0; i < resultsCount; i++)
                {
                    if (((string)data.results[i].statusType).Equals(statusType))
                    {
                        statusId = data.results[i].id;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // This path returns an empty id without writing a log line or updating
                // errorResponse.
                statusId = "";
            }

            WriteToLog("EmsPlatform GetStatusIdForStatusType Exit");

            return statusId;
        }


        /// <summary>
        /// Cancels a booking in two requests: it first looks up the status id for the "Cancel"
        /// type, then posts to the booking's cancel endpoint with that id. Returns the reformatted
        /// JSON response, or an empty string on failure.
        /// </summary>
        public string CancelBooking(string authToken, string bookingId)
        {
            string cancelBookingResult = "";

            WriteToLog("EmsPlatform CancelBooking Entry");

            try
            {
                WriteToLog("EmsPlatform CancelBooking authToken = " + (String.IsNullOrEmpty(authToken) ? "(none)" : "(set)"));
                WriteToLog("EmsPlatform CancelBooking bookingId = " + bookingId);

                // The lookup result is passed on as it is. When it is empty, the cancel request
                // still goes out with an empty cancelStatusId.
                string statusId = GetStatusIdForStatusType(authToken, "Cancel");

                WriteToLog("EmsPlatform CancelBooking statusId = " + statusId);

                // A new client is built on each call, so no client state carries over between
                // requests.
                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/bookings/" + bookingId + "/cancel");

                var request = new RestRequest(Method.POST);
                // The token travels in a custom header rather than an Authorization header.
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                request.AddQueryParameter("cancelStatusId", statusId);
                IRestResponse response = client.Execute(request);

                var responseStatusCode = response.StatusCode;

                WriteToLog("EmsPlatform CancelBooking responseStatusCode = " + responseStatusCode);

                // A status code of 0 means RestSharp got no HTTP response, for example after a
                // timeout or connection failure, so ErrorMessage holds the transport error. A 403
                // replaces that with a fixed message. Other codes, such as 404 or 500, fall
                // through, and their body is parsed below.
                if (responseStatusCode == 0 || responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;

                    if (responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog("EmsPlatform CancelBooking errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform CancelBooking Exit (1)");

                    return "";
                }

                string responseData = response.Content;

                WriteToLog("EmsPlatform CancelBooking response content = " + responseData);

                // The round trip through Json.NET turns the body into a normalized JSON string. A
                // body that is not JSON throws into the catch.
                var deserializedText = JsonConvert.DeserializeObject(responseData);

                cancelBookingResult = deserializedText.ToString();
            }
            catch (Exception ex)
            {
                // Exceptions are logged but errorResponse is left as it was, so it may still hold
                // a message from an earlier call.
                cancelBookingResult = "";
                WriteToLog("EmsPlatform CancelBooking Exception = " + ex.Message);
            }

            WriteToLog("EmsPlatform CancelBooking cancelBookingResult = " + cancelBookingResult);
            WriteToLog("EmsPlatform CancelBooking Exit (2)");

            return cancelBookingResult;
        }


        /// <summary>
        /// Lists the groups for a web user, sent as the webUserId query parameter to /groups.
        /// GetDefaultGroupIdForWebUser reads its result.
        /// </summary>
        public string GetGroups(string authToken, string webUserId)
        {
            string getGroupsResult = "";

            WriteToLog("EmsPlatform GetGroups Entry");

            try
            {
                WriteToLog("EmsPlatform GetGroups authToken = " + (String.IsNullOrEmpty(authToken) ? "(none)" : "(set)"));
                WriteToLog("EmsPlatform GetGroups webUserId = " + webUserId);

                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/groups");

                var request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                // The user goes in the query string rather than the path, so the base URL is the
                // same for every user.
                request.AddQueryParameter("webUserId", webUserId);
                IRestResponse response = client.Execute(request);

                var responseStatusCode = response.StatusCode;

                WriteToLog("EmsPlatform GetGroups responseStatusCode = " + responseStatusCode);

                if (responseStatusCode == 0 || responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;

                    if (responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog("EmsPlatform GetGroups errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetGroups Exit (1)");

                    return "";
                }

                string responseData = response.Content;

                WriteToLog("EmsPlatform GetGroups response content = " + responseData);

                var deserializedText = JsonConvert.DeserializeObject(responseData);

                getGroupsResult = deserializedText.ToString();
            }
            catch (Exception ex)
            {
                getGroupsResult = "";
                WriteToLog("EmsPlatform GetGroups response content = " + ex.Message);
            }

            WriteToLog("EmsPlatform GetGroups getGroupsResult = " + getGroupsResult);
            WriteToLog("EmsPlatform GetGroups Exit (2)");

            return getGroupsResult;
        }


        /// <summary>
        /// Uses the same request pattern as GetGroups but calls /myuser/groups with no user id
        /// argument. Only the token identifies the request.
        /// </summary>
        public string GetMyUserGroups(string authToken)
        {
            string getGroupsResult = "";

            WriteToLog("EmsPlatform GetMyUserGroups Entry");

            try
            {
                WriteToLog("EmsPlatform GetGroups authToken = " + (String.IsNullOrEmpty(authToken) ? "(none)" : "(set)"));

                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/myuser/groups");

                var request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);

                var responseStatusCode = response.StatusCode;

                WriteToLog("EmsPlatform GetGroups responseStatusCode = " + responseStatusCode);

                if (responseStatusCode == 0 || responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;

                    if (responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog("EmsPlatform GetGroups errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetGroups Exit (1)");

                    return "";
                }

                string responseData = response.Content;

                WriteToLog("EmsPlatform GetGroups response content = " + responseData);

                var deserializedText = JsonConvert.DeserializeObject(responseData);

                getGroupsResult = deserializedText.ToString();
            }
            catch (Exception ex)
            {
                getGroupsResult = "";
                WriteToLog("EmsPlatform GetGroups response content = " + ex.Message);
            }

            WriteToLog("EmsPlatform GetMyUserGroups getGroupsResult = " + getGroupsResult);
            WriteToLog("EmsPlatform GetMyUserGroups Exit (2)");

            return getGroupsResult;
        }


        /// <summary>
        /// Returns the id of the first group that GetGroups lists for the web user, or an empty
        /// string when the list is empty or any step fails. For example, resultsCount "2" with
        /// results [{id:"12"},{id:"30"}] gives "12", and resultsCount "0" leaves the id empty.
        /// </summary>
        public string GetDefaultGroupIdForWebUser(string authToken, string webUserId)
        {
            string groupId = "";

            WriteToLog("EmsPlatform GetDefaultGroupIdForWebUser Entry");

            try
            {
                WriteToLog("EmsPlatform GetDefaultGroupIdForWebUser authToken = " + (String.IsNullOrEmpty(authToken) ? "(none)" : "(set)"));
                WriteToLog("EmsPlatform GetDefaultGroupIdForWebUser webUserId = " + webUserId);

                string getGroupsResult = GetGroups(authToken, webUserId);

                WriteToLog("EmsPlatform GetDefaultGroupIdForWebUser getGroupsResult = " + getGroupsResult);

                // When GetGroups fails it returns an empty string. That yields nothing usable
                // here, so the resultsCount access below throws and the catch returns an empty id.
                dynamic data = JsonConvert.DeserializeObject(getGroupsResult);

                // resultsCount must be present and parse as an integer, or Parse throws into the
                // catch.
                if (Int32.Parse((string)data.resultsCount) > 0)
                {
                    dynamic dataResult = data.results[0];

                    groupId = (string)dataResult.id;
                }
            }
            catch (Exception ex)
            {
                groupId = "";
                WriteToLog("EmsPlatform GetDefaultGroupIdForWebUser Exception = " + ex.Message);
            }

            WriteToLog("EmsPlatform GetDefaultGroupIdForWebUser groupId = " + groupId);
            WriteToLog("EmsPlatform GetDefaultGroupIdForWebUser Exit");

            return groupId;
        }


        /// <summary>
        /// Fetches all event types from /eventtypes using only the token. Returns the reformatted
        /// JSON, or an empty string.
        /// </summary>
        public string GetEventTypes(string authToken)
        {
            string getEventTypesResult = "";

            WriteToLog("EmsPlatform GetEventTypes Entry");

            try
            {
                WriteToLog("EmsPlatform GetEventTypes authToken = " + (String.IsNullOrEmpty(authToken) ? "(none)" : "(set)"));

                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/eventtypes");

                var request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);

                var responseStatusCode = response.StatusCode;

                WriteToLog("EmsPlatform GetEventTypes responseStatusCode = " + responseStatusCode);

                // The error rule matches the other requests: only a missing response or a 403 sets
                // errorResponse.
                if (responseStatusCode == 0 || responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;

                    if (responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog("EmsPlatform GetEventTypes errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetEventTypes Entry (1)");

                    return "";
                }

                string responseData = response.Content;

                WriteToLog("EmsPlatform GetEventTypes response content = " + responseData);

                var deserializedText = JsonConvert.DeserializeObject(responseData);

                getEventTypesResult = deserializedText.ToString();

                WriteToLog("EmsPlatform GetEventTypes getEventTypesResult = " + getEventTypesResult);               
            }
            catch (Exception ex)
            {
                // Failures here are not logged and not recorded in errorResponse, so the caller
                // sees only the empty string.
                getEventTypesResult = "";
            }

            WriteToLog("EmsPlatform GetEventTypes Exit (2)");

            return getEventTypesResult;
        }
    }
}
