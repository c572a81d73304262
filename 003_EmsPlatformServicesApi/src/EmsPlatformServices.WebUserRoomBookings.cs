/*
 * Fetches one web user's bookings for one room from the platform's bookings endpoint and returns
 * the reply as formatted JSON text. The method logs its inputs, sends a GET with the token in a
 * header, then sorts the reply into success or failure. Each failure path returns an empty string
 * and leaves a description in the shared errorResponse field, so callers check for "" and then
 * read that field.
 */
using System;
using RestSharp;
using System.Net;
using Newtonsoft.Json;

namespace EmsPlatformServicesApi
{
    /// <summary>
    /// This class represents the Ems Web Api Platform Services
    /// </summary>
    public partial class EmsPlatformServices
    {
        /// <summary>
        /// The time bounds are passed through as text, unchecked and unformatted.
        /// </summary>
        public string GetBookingsForWebUserForRoom(string authToken, string webUserId, string roomId, string minReserveStartTime, string maxReserveStartTime)
        {
            string result = "";
            WriteToLog("EmsPlatform GetBookingsForWebUserForRoom Entry");

            try
            {
                // start logging variables
                WriteToLog("EmsPlatform GetBookingsForWebUserForRoom authToken = " + (String.IsNullOrEmpty(authToken) ? "" : "***"));
                WriteToLog("EmsPlatform GetBookingsForWebUserForRoom webUserId = " + webUserId);
                WriteToLog("EmsPlatform GetBookingsForWebUserForRoom roomId = " + roomId);
                WriteToLog("EmsPlatform GetBookingsForWebUserForRoom minReserveStartTime = " + minReserveStartTime);
                WriteToLog("EmsPlatform GetBookingsForWebUserForRoom maxReserveStartTime = " + maxReserveStartTime);
                // end logging variables

                RestClient client = new RestClient();
                client.Timeout = nConnectionTimeout;
                // Each call builds its own client, so the instance's base URL and timeout are read
                // fresh on every request.
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/bookings");

                RestRequest request = new RestRequest(Method.GET);
                // For example, webUserId "12" and roomId "5" yield
                // /bookings?webUserId=12&roomId=5&minReserveStartTime=...&userBookingsOnly=true,
                // with each value URL-encoded by RestSharp.
                request.AddQueryParameter("webUserId", webUserId);
                request.AddQueryParameter("roomId", roomId);
                request.AddQueryParameter("minReserveStartTime", minReserveStartTime);
                request.AddQueryParameter("maxReserveStartTime", maxReserveStartTime);
                request.AddQueryParameter("userBookingsOnly", "true");                      // if true only returns bookings for the requested web user, if false returns bookings for the room
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);

                IRestResponse response = client.Execute(request);
                // RestSharp reports status 0 when no HTTP reply arrived, such as on a timeout or
                // connection failure. That case and 403 take the error branch below. Every other
                // status, including other 4xx and 5xx codes, goes on to JSON parsing.
                HttpStatusCode responseStatusCode = response.StatusCode;

                // start logging variables
                WriteToLog("EmsPlatform GetBookingsForWebUserForRoom responseStatusCode = " + responseStatusCode);
                // end logging variables

                // handle invalid http response
                if (responseStatusCode != 0 && responseStatusCode != HttpStatusCode.Forbidden)
                {
                    string responseContent = response.Content;

                    // start logging variables
                    WriteToLog("EmsPlatform GetBookingsForWebUserForRoom content = " + responseContent);
                    // end logging variables


                    dynamic jsonObject = JsonConvert.DeserializeObject(responseContent);
                    // Success is judged by a resultsCount property in the body, not by the status
                    // code; a missing property reads as null here.
                    string getBookingsForWebUserForRoomResult = jsonObject.resultsCount;

                    // The body is parsed a second time and re-emitted with ToString, so the caller
                    // gets formatted JSON rather than the raw text.
                    result = JsonConvert.DeserializeObject(responseContent).ToString();

                    // start logging variables
                    WriteToLog("EmsPlatform GetBookingsForWebUserForRoom getBookingsForWebUserForRoomResult = " + result);
                    // end logging variables

                    // if we couldn't retrieve the results count
                    if (String.IsNullOrEmpty(getBookingsForWebUserForRoomResult))
                    {
                        // A body without resultsCount is read as an ErrorResponse, so the server's
                        // own error message reaches the caller.
                        errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(responseContent);

                        result = "";
                        WriteToLog("EmsPlatform GetBookingsForWebUserForRoom Exit (2)");
                        return result;
                    }

                }
                else
                {
                    errorResponse = new ErrorResponse();

                    // ErrorMessage holds RestSharp's transport error text, which a 403 then
                    // overwrites.
                    errorResponse.message = response.ErrorMessage;

                    // handle invalid login token
                    if (responseStatusCode == HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }


                    // start logging variables
                    WriteToLog("EmsPlatform GetBookingsForWebUserForRoom errorResponse.message = " + errorResponse.message);
                    // end logging variables

                    WriteToLog("EmsPlatform GetBookingsForWebUserForRoom Exit (1)");
                    return "";
                }
            }
            catch (Exception ex)
            {
                // An exception, such as a body that is not valid JSON, leaves its message in
                // errorResponse.
                result = "";
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;
                WriteToLog("EmsPlatform GetBookingsForWebUserForRoom Exception = " + ex.Message);
            }

            // Reached after a successful parse with the formatted JSON, or after an exception with
            // "".
            WriteToLog("EmsPlatform GetBookingsForWebUserForRoom Exit (3)");
            return result;
        }
    }
}
