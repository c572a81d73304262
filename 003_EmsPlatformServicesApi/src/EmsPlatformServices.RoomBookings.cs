/*
 * Queries the platform's bookings endpoint for one room within a reserve-start-time window and
 * returns the response body as formatted JSON text. Every failure path returns an empty string and
 * puts the reason in the shared errorResponse field, so a caller that gets "" should read that
 * field rather than the return value.
 */
using RestSharp;
using System;
using System.Net;
using Newtonsoft.Json;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        public string GetBookingsForRoom(string authToken, string roomId, string minReserveStartTime, string maxReserveStartTime)
        {
            string getBookingsForRoomResult = "";

            WriteToLog("EmsPlatform GetBookingsForRoom Entry");

            try
            {
                // The token is logged only as "[redacted]" or blank, so the log shows whether one
                // was sent without exposing it.
                WriteToLog("EmsPlatform GetBookingsForRoom authToken = " + (string.IsNullOrEmpty(authToken) ? "" : "[redacted]"));
                WriteToLog("EmsPlatform GetBookingsForRoom roomId = " + roomId);
                WriteToLog("EmsPlatform GetBookingsForRoom minReserveStartTime = " + minReserveStartTime);
                WriteToLog("EmsPlatform GetBookingsForRoom maxReserveStartTime = " + maxReserveStartTime);

                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/bookings");

                var request = new RestRequest(Method.GET);
                // The time bounds are passed on exactly as given; nothing here parses them or
                // checks their format.
                request.AddQueryParameter("roomId", roomId);
                request.AddQueryParameter("minReserveStartTime", minReserveStartTime);
                request.AddQueryParameter("maxReserveStartTime", maxReserveStartTime);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);

                IRestResponse response = client.Execute(request);
                var responseStatusCode = response.StatusCode;
                WriteToLog("EmsPlatform GetBookingsForRoom responseStatusCode = " + responseStatusCode);

                // A status of 0 means RestSharp got no HTTP response, such as after a timeout or a
                // refused connection, so ErrorMessage holds the transport error. A 403 replaces
                // that text with a fixed message. Other error codes fall through to body parsing.
                if ((responseStatusCode == 0) || (responseStatusCode == HttpStatusCode.Forbidden))
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatusCode == HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog("EmsPlatform GetBookingsForRoom Exit (1)");
                    return "";
                }

                string responseContent = response.Content;
                WriteToLog("EmsPlatform GetBookingsForRoom response content = " + responseContent);
                dynamic json = JsonConvert.DeserializeObject(responseContent);
                // A body without resultsCount yields null here. A count of 0 still gives "0", so
                // an empty result set counts as success.
                string resultsCount = json.resultsCount;

                // Parsing the body again and calling ToString re-serializes it as indented JSON.
                getBookingsForRoomResult = JsonConvert.DeserializeObject(responseContent).ToString();
                WriteToLog("EmsPlatform GetBookingsForRoom getBookingsForRoomResult = " + getBookingsForRoomResult);

                if (string.IsNullOrEmpty(resultsCount))
                {
                    // Any body that lacks resultsCount, such as an error payload, is read into
                    // errorResponse, and the result is cleared.
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(responseContent);
                    getBookingsForRoomResult = "";
                    WriteToLog("EmsPlatform GetBookingsForRoom Exit (2)");
                    return "";
                }
            }
            catch (Exception ex)
            {
                // An exception, such as a body that is not valid JSON, leaves its message in
                // errorResponse.
                getBookingsForRoomResult = "";
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;
                WriteToLog("EmsPlatform GetBookingsForRoom Exception = " + ex.Message);
            }

            WriteToLog("EmsPlatform GetBookingsForRoom Exit (3)");
            return getBookingsForRoomResult;
        }
    }
}
