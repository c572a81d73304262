/*
 * Sends booking edits, immediate check-ins, immediate end-now requests and status-list lookups to
 * a REST API rooted at EmsPlatformServicesUrl. Each call builds a new RestClient with the
 * nConnectionTimeout timeout and sends the auth token in the x-ems-api-token header. On success a
 * method returns the response's "message" text or its JSON; on failure it returns an empty string.
 * On the HTTP failures it checks for, a method also replaces the shared errorResponse field, so a
 * caller that gets "" can read the reason there. GetStatusTypeForStatusId builds on GetStatuses by
 * searching its JSON for one status id.
 */
using System;
using System.Net;
using RestSharp;

using Newtonsoft.Json;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        /// <summary>
        /// Edit an existing event/reservation.
        /// </summary>
        public string EditBooking(string authToken, string bookingId, string reservationStartTimeInUtc, string reservationEndTimeInUtc)
        {
            // Stays "" unless a successful body is parsed; the "message" read is the last step in
            // the try, so an exception anywhere leaves the empty result.
            string resultMessage = "";

            WriteToLog("EmsPlatform EditBooking Entry");
            try
            {
                // Only whether a token was supplied is logged: a present token appears as
                // asterisks, and a null or empty one as an empty value.
                WriteToLog("EmsPlatform EditBooking authToken = " + (string.IsNullOrEmpty(authToken) ? "" : "****"));
                WriteToLog($"EmsPlatform EditBooking bookingId = {bookingId}");
                WriteToLog($"EmsPlatform EditBooking reservationStartTimeInUtc = {reservationStartTimeInUtc}");
                WriteToLog($"EmsPlatform EditBooking reservationEndTimeInUtc = {reservationEndTimeInUtc}");

                var editReservationRequest = new EditReservationRequest();
                // The event times and the reserved times get the same UTC strings, so an edit
                // moves both windows together; the strings are passed through without format
                // checks.
                editReservationRequest.eventStartTime = reservationStartTimeInUtc; // that in edit = actual
                editReservationRequest.eventEndTime = reservationEndTimeInUtc;     // that in edit = actual
                editReservationRequest.reservedStartTime = reservationStartTimeInUtc;
                editReservationRequest.reservedEndTime = reservationEndTimeInUtc;


                var client = new RestClient();
                client.Timeout = nConnectionTimeout; // Milliseconds to wait for a response
                string jsonString = JsonConvert.SerializeObject(editReservationRequest);
                WriteToLog($"EmsPlatform EditBooking editReservationRequest jsonString = {jsonString}");
                // bookingId is appended to the path as given, so bookingId 42 sends the PATCH to
                // the base URL plus /bookings/42; a combined string that is not a valid URI makes
                // the Uri constructor throw, and the catch below turns that into "".
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/bookings/" + bookingId);
                var request = new RestRequest(Method.PATCH);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                // With ParameterType.RequestBody, RestSharp uses the parameter name as the
                // Content-Type, so the serialized request goes out as application/json.
                request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
                var response = client.Execute(request);

                var responseStatusCode = response.StatusCode;

                WriteToLog($"EmsPlatform EditBooking responseStatusCode = {responseStatusCode}");

                // Report error and return empty string if the call to the EmsPlatform Api fails!
                if ((int)responseStatusCode == 0 ||
                        responseStatusCode == HttpStatusCode.Forbidden ||
                        responseStatusCode == HttpStatusCode.BadRequest ||
                        responseStatusCode == HttpStatusCode.NotFound ||
                        responseStatusCode == HttpStatusCode.InternalServerError)
                {
                    // Only status 0 (RestSharp's value when no HTTP response arrived, such as on a
                    // timeout or connection failure), 403, 400, 404 and 500 count as failures; any
                    // other status goes to the success path and is parsed as JSON. errorResponse
                    // starts with RestSharp's ErrorMessage, which the 403 and 400 branches then
                    // overwrite.
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    WriteToLog($"EmsPlatform EditBooking errorResponse.message (1) = {errorResponse.message}");

                    if (responseStatusCode == HttpStatusCode.Forbidden)
                    {
                        // The 403 body is parsed as JSON and its top-level "message", if
                        // non-empty, follows a fixed prefix; a body that fails to parse throws
                        // into the outer catch after errorResponse has already been replaced.
                        dynamic responseMessageDyn = JsonConvert.DeserializeObject(response.Content);
                        string responseMessageString = (string)responseMessageDyn.message;
                        if (!string.IsNullOrEmpty(responseMessageString))
                        {
                            errorResponse.message = "Forbidden Request: " + responseMessageString;
                        }
                        else
                        {
                            errorResponse.message = "Forbidden Request";
                        }
                        WriteToLog($"EmsPlatform EditBooking errorResponse.message (2) = {errorResponse.message}");
                    }

                    // Same handling as 403 with a different prefix: a body {"message":"Invalid
                    // time"} gives "Badrequest: Invalid time". A 404, 500 or status 0 keeps only
                    // RestSharp's ErrorMessage.
                    if (responseStatusCode == HttpStatusCode.BadRequest)
                    {
                        dynamic responseMessageDyn = JsonConvert.DeserializeObject(response.Content);
                        string responseMessageString = (string)responseMessageDyn.message;
                        if (!string.IsNullOrEmpty(responseMessageString))
                        {
                            errorResponse.message = "Badrequest: " + responseMessageString;
                        }
                        else
                        {
                            errorResponse.message = "Badrequest";
                        }
                        WriteToLog($"EmsPlatform EditBooking errorResponse.message (3) = {errorResponse.message}");
                    }

                    WriteToLog("EmsPlatform EditBooking Exit (1)");
                    // The return value alone does not say why the call failed; the reason is in
                    // errorResponse.
                    return "";
                }
                // end of check for error

                // else call was successful
                string content = response.Content;
                WriteToLog($"EmsPlatform EditBooking resonse content = {content}");
                // Only the top-level "message" of the success body is returned; the rest is logged
                // and dropped.
                dynamic jobj = JsonConvert.DeserializeObject(content);

                resultMessage = (string)jobj["message"];
                WriteToLog($"EmsPlatform EditBooking resultMessage = {resultMessage}");

            }
            catch (Exception e)
            {
                // Any exception, from URI building, serialization, the request or JSON parsing, is
                // logged and swallowed, and errorResponse is not changed here.
                WriteToLog($"EmsPlatform EditBooking Exception = {e.Message}");
            }

            WriteToLog("EmsPlatform EditBooking Exit (2)");
            return resultMessage;
        } // END of EditBooking

        /// <summary>
        /// The check in endpoint is used to immediately check in a reservation.
        /// </summary>
        public string CheckInBooking(string authToken, string bookingId)
        {

            // Same result pattern as EditBooking: "" unless a successful body yields a "message".
            string resultMessage = "";

            WriteToLog("EmsPlatform CheckInBooking Entry");
            try
            {
                WriteToLog("EmsPlatform CheckInBooking authToken = " + (string.IsNullOrEmpty(authToken) ? "" : "****"));
                WriteToLog($"EmsPlatform CheckInBooking bookingId = {bookingId}");

                var client = new RestSharp.RestClient();
                client.Timeout = nConnectionTimeout; // Milliseconds to wait for a response
                // POST with no body to the base URL plus /bookings/{bookingId}/checkin; the token
                // header is the only thing sent.
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/bookings/" + bookingId + "/checkin");
                var request = new RestRequest(Method.POST);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);

                var responseStatusCode = response.StatusCode;

                WriteToLog($"EmsPlatform CheckInBooking responseStatusCode = {responseStatusCode}");

                // Report error and return empty string if the call to the EmsPlatform Api fails!
                if ((int)responseStatusCode == 0 || responseStatusCode == HttpStatusCode.Forbidden ||
                        responseStatusCode == HttpStatusCode.BadRequest ||
                        responseStatusCode == HttpStatusCode.NotFound ||
                        responseStatusCode == HttpStatusCode.InternalServerError)
                {
                    // Unlike EditBooking, a 403 here ignores the response body and uses a fixed
                    // message, and a 400 keeps RestSharp's ErrorMessage instead of reading the
                    // body.
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    WriteToLog($"EmsPlatform CheckInBooking errorResponse.message (1) = {errorResponse.message}");

                    if (responseStatusCode == HttpStatusCode.Forbidden) // 403 Forbidden request
                    {
                        errorResponse.message = "Forbidden Request";
                        WriteToLog($"EmsPlatform CheckInBooking errorResponse.message (2) = {errorResponse.message}");
                    }

                    WriteToLog("EmsPlatform CheckInBooking Exit (1)");
                    return "";
                }
                // end of check for error

                // else call was successful
                dynamic jobj = JsonConvert.DeserializeObject(response.Content);
                // Reads the top-level "message" of the check-in response; a body that is not a
                // JSON object throws into the catch.
                resultMessage = (string)jobj["message"];
            }
            catch (Exception e)
            {
                // Resets the result so a failure while reading the response reports "" and is
                // logged with the exception text.
                resultMessage = "";
                WriteToLog($"EmsPlatform CheckInBooking Exception = {e.Message}");
            }

            WriteToLog($"EmsPlatform CheckInBooking checkInBookingResult = {resultMessage}");
            WriteToLog("EmsPlatform CheckInBooking Exit (2)");
            return resultMessage;
        } // END of CheckInBooking

        /// <summary>
        /// The end now endpoint is used to immediately end a reservation.
        /// </summary>
        public string EndNowBooking(string authToken, string bookingId)
        {
            string resultMessage = "";

            WriteToLog("EmsPlatform EndNowBooking Entry");
            try
            {
                WriteToLog("EmsPlatform EndNowBooking authToken = " + (string.IsNullOrEmpty(authToken) ? "" : "****"));
                WriteToLog($"EmsPlatform EndNowBooking bookingId = {bookingId}");

                var client = new RestSharp.RestClient();
                client.Timeout = nConnectionTimeout; // Milliseconds to wait for a response
                // POST with no body to the base URL plus /bookings/{bookingId}/endnow, with the
                // same failure statuses as check-in.
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/bookings/" + bookingId + "/endnow");
                var request = new RestRequest(Method.POST);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);

                var responseStatusCode = response.StatusCode;

                WriteToLog($"EmsPlatform EndNowBooking responseStatusCode = {responseStatusCode}");

                // Report error and return empty string if the call to the EmsPlatform Api fails!
                if ((int)responseStatusCode == 0 || responseStatusCode == HttpStatusCode.Forbidden ||
                        responseStatusCode == HttpStatusCode.BadRequest ||
                        responseStatusCode == HttpStatusCode.NotFound ||
                        responseStatusCode == HttpStatusCode.InternalServerError)
                {
                    // The chosen error message is logged once after the 403 override, unlike the
                    // two-step logging in the other methods.
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;

                    if (responseStatusCode == HttpStatusCode.Forbidden ) // 403 Forbidden request 
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog($"EmsPlatform EndNowBooking errorResponse.message = {errorResponse.message}");
                    WriteToLog("EmsPlatform EndNowBooking Exit (1)");
                    return "";
                }
                // end of check for error

                // else call was successful
                string content = response.Content;
                WriteToLog($"EmsPlatform EndNowBooking content = {content}");
                dynamic jobj = JsonConvert.DeserializeObject(content);
                resultMessage = (string)jobj["message"];
            }
            catch (Exception)
            {
                // The exception is swallowed without logging its text; only the empty result shows
                // up in the log line below.
                resultMessage = "";
            }

            WriteToLog($"EmsPlatform EndNowBooking endNowBookingResult = {resultMessage}");
            WriteToLog("EmsPlatform EndNowBooking Exit (2)");
            return resultMessage;
        } // END of EndNowBooking


        /// <summary>
        /// Get the possibles statuses.
        /// </summary>
        public string GetStatuses(string authToken)
        {
            string getStatusesResult = "";
            WriteToLog("EmsPlatform GetStatuses Entry");
            try
            {
                WriteToLog("EmsPlatform GetStatuses authToken = " + (string.IsNullOrEmpty(authToken) ? "" : "****"));

                var client = new RestSharp.RestClient();
                client.Timeout = nConnectionTimeout; // Milliseconds to wait for a response
                // GET to the base URL plus /statuses, with no query parameters.
                client.BaseUrl = new Uri(EmsPlatformServicesUrl + "/statuses");
                var request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);

                var responseStatusCode = response.StatusCode;

                WriteToLog($"EmsPlatform GetStatuses responseStatusCode = {responseStatusCode}");

                // Report error and return empty string if the call to the EmsPlatform Api fails!
                if ((int)responseStatusCode == 0 || responseStatusCode == HttpStatusCode.Forbidden) // 403 Forbidden request
                {
                    // Only status 0 and 403 are treated as failures here; any other status goes on
                    // to parsing, where the resultsCount check decides the outcome.
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;

                    if (responseStatusCode == HttpStatusCode.Forbidden) // 403 Forbidden request
                    {
                        errorResponse.message = "Forbidden Request";
                    }

                    WriteToLog($"EmsPlatform GetStatuses errorResponse.message = {errorResponse.message}");
                    WriteToLog("EmsPlatform GetStatuses Exit (1)");
                    return "";
                }
                // end of check for error

                // else call was successful
                var responseContent = response.Content;
                WriteToLog($"EmsPlatform GetStatuses response content = {responseContent}");

                // get the count
                dynamic jobj = JsonConvert.DeserializeObject(responseContent);
                // A top-level resultsCount is what marks the body as a status list rather than an
                // error payload.
                string resultsCount = jobj.resultsCount;

                // The body is parsed again and turned back into text with Json.NET's ToString, so
                // the caller gets an indented form of the same JSON, not the raw response text.
                getStatusesResult = JsonConvert.DeserializeObject(responseContent).ToString();

                if (string.IsNullOrEmpty(resultsCount))
                {
                    // When resultsCount is missing or empty, the body is read as an error payload
                    // into errorResponse and "" is returned; for example, a body with only a
                    // "message" property ends here.
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(responseContent);
                    getStatusesResult = "";
                }

            }
            catch (Exception e)
            {
                // Covers bodies that are not JSON and any request failure; errorResponse is left
                // as it was.
                getStatusesResult = "";
                WriteToLog($"EmsPlatform GetStatuses Exception = {e.Message}");
            }

            WriteToLog($"EmsPlatform GetStatuses getStatusesResult = {getStatusesResult}");
            WriteToLog("EmsPlatform GetStatuses Exit (2)");
            return getStatusesResult;
        } // End of GetStatuses


        /// <summary>
        /// Get statuses and return the type of status matched on id passed in
        /// </summary>
        public string GetStatusTypeForStatusId(string authToken, string statusId)
        {

            string statusType = "";
            
            // Called outside the try because GetStatuses catches its own exceptions and returns
            // "". Json.NET turns "" into a null CommonResult, and reading resultsCount from it
            // throws into the catch below, so the result stays "".
            string statusesJson = GetStatuses(authToken);

            try
            {
                CommonResult commonResult = JsonConvert.DeserializeObject<CommonResult>(statusesJson);

                // The loop runs to the parsed resultsCount, not to the length of results; a count
                // that is not numeric, or one larger than the array, throws and is caught.
                int count = int.Parse(commonResult.resultsCount);
                dynamic jobj = JsonConvert.DeserializeObject(statusesJson);
                for (int iCt = 0; iCt < count; iCt++)
                {
                    // Ids are compared as strings with a case-sensitive Equals, and the first
                    // match wins; a numeric id 3 in the JSON casts to "3", so statusId "3" matches
                    // it.
                    if (((string)jobj.results[iCt].id).Equals(statusId))
                    {
                        statusType = jobj.results[iCt].statusType;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // A failure to parse, to index or to find the id all give the same empty status
                // type.
                statusType = "";
            }

            return statusType;

        }// end of GetStatusTypeForStatusId

    }
}
