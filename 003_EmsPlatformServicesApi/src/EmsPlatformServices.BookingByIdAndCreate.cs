/*
 * Fetches bookings from and creates reservations on a REST service, using RestSharp for HTTP and
 * Json.NET for JSON. The two-argument GetBookingForBookingId returns the response body as
 * re-serialized JSON text, or an empty string on failure. GetStatusTypeForBooking,
 * CanBookingBeCheckedIn and CanBookingBeEndNow each make their own call to it, read one field, and
 * fall back to "" or false on any exception. The three-argument overload reads the same response
 * into a BookingResult with local-time display strings. CreateBooking first looks up the status id
 * for "BookedSpace", then posts a reservation and returns the new booking id; failures in every
 * method are reported through the shared errorResponse field, which success paths leave untouched.
 */
using System;
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        // GET /bookings/{bookingId}
        public string GetBookingForBookingId(string authToken, string bookingId)
        {
            // Stays empty unless parsing succeeds, so callers can only tell failure from success
            // by the empty string and by checking errorResponse.
            string getBookingResult = "";
            WriteToLog("EmsPlatform GetBookingForBookingId Entry");

            try
            {
                WriteToLog("EmsPlatform GetBookingForBookingId bookingId = " + bookingId);

                // A new client is built per call; the timeout and base URL come from shared class
                // state, and bookingId is appended to the path as given.
                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                client.BaseUrl = new System.Uri(EmsPlatformServicesUrl + "/bookings/" + bookingId);
                var request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse restResponse = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = restResponse.StatusCode;
                  
                WriteToLog("EmsPlatform GetBookingForBookingId responseStatusCode = " + responseStatusCode);

                // Status 0 means RestSharp got no HTTP response at all, such as a timeout or
                // refused connection, so ErrorMessage carries the transport error. Any other
                // status, including other 4xx and 5xx codes, continues to the parsing step below.
                if (responseStatusCode == 0 || responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    if (responseStatusCode == System.Net.HttpStatusCode.Forbidden) {
                        errorResponse.message = "Forbidden Request";
                    }
                    else {
                        errorResponse.message = restResponse.ErrorMessage;
                    }
                    WriteToLog("EmsPlatform GetBookingForBookingId errorResponse.message = " + errorResponse.message);

                    WriteToLog("EmsPlatform GetBookingForBookingId Exit (1)");
                    return "";
                }

                var content = restResponse.Content;

                // DeserializeObject without a target type yields a JSON token whose ToString
                // writes it back out as indented JSON; a body that is not valid JSON throws and
                // the catch below turns that into an empty result.
                getBookingResult = JsonConvert.DeserializeObject(content).ToString();
                WriteToLog("EmsPlatform GetBookingForBookingId getBookingResult = " + getBookingResult);
            }
            catch (Exception ex)
            {
                // Any exception, from the request or the parse, ends in an empty result with the
                // exception text in errorResponse.
                getBookingResult = "";
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;

                WriteToLog("EmsPlatform GetBookingForBookingId Exception = " + ex.Message);
            }

            WriteToLog("EmsPlatform GetBookingForBookingId Exit (2)");
            return getBookingResult;
        }

        // Returns a BookingResult
        public BookingResult GetBookingForBookingId(string authToken, string bookingId, string rsvd)
        {
            // Stays null on every failure path, including a response whose body turns into empty
            // text.
            BookingResult bookingResult = null;
            string getBookingResult = "";

            try
            {
                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                client.BaseUrl = new System.Uri(EmsPlatformServicesUrl + "/bookings/" + bookingId);
                var request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse restResponse = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = restResponse.StatusCode;

                // Same failure rule as the string overload: only status 0 and 403 stop here, and
                // errorResponse gets the message.
                if (responseStatusCode == 0 || responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    if (responseStatusCode == System.Net.HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }
                    else
                    {
                        errorResponse.message = restResponse.ErrorMessage;
                    }
                    return null;
                }

                var content = restResponse.Content;

                getBookingResult = JsonConvert.DeserializeObject(content).ToString();
                // Only non-empty text is parsed; a missing field in the steps below throws, and
                // the catch turns that into a null result.
                if (!string.IsNullOrEmpty(getBookingResult))
                {
                    // Parse getBookingResult
                    JObject o = JObject.Parse(getBookingResult);

                    // Json.NET reads an ISO date string into a DateTime whose Kind follows the
                    // offset in the text; ToLocalTime treats an Unspecified value as UTC. For
                    // example, 14:30 UTC shown on a machine at UTC+2 becomes "04:30 PM".
                    DateTime reservationStartTime = (DateTime)o["reserveStartTime"];
                    DateTime reservationEndTime = (DateTime)o["reserveEndTime"];
                    // "hh" gives a zero-padded 12-hour value and "tt" the current culture's AM/PM
                    // designator, so the text depends on the machine's culture settings.
                    string reservationStartTimeFormatted = reservationStartTime.ToLocalTime().ToString("hh:mm tt");
                    string reservationEndTimeFormatted = reservationEndTime.ToLocalTime().ToString("hh:mm tt");
                    // The dates are taken after ToLocalTime, so the shown date is the local date
                    // of the shown time.
                    string reservationStartDateFormatted = reservationStartTime.ToLocalTime().Date.ToLongDateString();
                    string reservationEndDateFormatted = reservationEndTime.ToLocalTime().Date.ToLongDateString();

                    // Nested objects are read through dynamic indexing; if "status", "room" or
                    // "reservation" is absent the parent is null and indexing it throws.
                    dynamic statusParent = o["status"];
                    string statusType = (string)(statusParent["statusType"]);

                    dynamic roomParent = o["room"];
                    string roomName = roomParent["description"];
                    string roomId = roomParent["id"];

                    string id = (string)o["id"];

                    dynamic reservationParent = o["reservation"];
                    string webUserId = (string)(reservationParent["webUserId"]);

                    // These flags are kept as strings, so callers of BookingResult compare text
                    // rather than bool values; an absent field gives null.
                    string canCancel = (string)o["canCancel"];
                    string canCheckIn = (string)o["canCheckIn"];
                    string canEndNow = (string)o["canEndNow"];
                    string checkedIn = (string)o["checkedIn"];
                    string canEdit = (string)o["canEdit"];
                    
                    // Create the result to return
                    bookingResult = new BookingResult();
                    // bookingId on the result is the id the caller asked for.
                    bookingResult.bookingId = bookingId;
                    bookingResult.roomName = roomName;
                    bookingResult.roomId = roomId;
                    bookingResult.statusType = statusType;
                    bookingResult.reservationStartTime = reservationStartTimeFormatted;
                    bookingResult.reservationStartDate = reservationStartDateFormatted;
                    bookingResult.reservationEndTime = reservationEndTimeFormatted;
                    bookingResult.reservationEndDate = reservationEndDateFormatted;
                    bookingResult.webuserId = webUserId;
                    // The raw DateTime values are stored as parsed, without the local-time
                    // conversion applied to the display strings.
                    bookingResult.reservationStartTimeInDateTimeFormat = reservationStartTime;
                    bookingResult.reservationEndTimeInDateTimeFormat = reservationEndTime;
                    bookingResult.canCancel = canCancel;
                    bookingResult.canCheckIn = canCheckIn;
                    bookingResult.canEndNow = canEndNow;
                    bookingResult.checkedIn = checkedIn;
                    bookingResult.canEdit = canEdit;
                    
                }
                else {
                    // Reached when the re-serialized text is empty; errorResponse is not set on
                    // this path.
                    bookingResult = null;
                }

            }
            catch (Exception ex)
            {
                // Any exception yields null, with the exception text in errorResponse.
                getBookingResult = "";
                bookingResult = null;
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;
            }

            return bookingResult;
        }

        /// <summary>
        /// Makes its own request through the string overload, so each call costs one HTTP round
        /// trip and can set errorResponse.
        /// </summary>
        public string GetStatusTypeForBooking(string authToken, string bookingId)
        {
            string statusType = "";

            try
            {
                // When the fetch fails its empty text leads to an exception here, either in
                // deserializing or in reading status from a null value.
                dynamic o = JsonConvert.DeserializeObject(GetBookingForBookingId(authToken, bookingId));
                dynamic status = o.status;
                statusType = status.statusType;
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so "" means both a failed fetch and a booking
                // without a readable status type.
                statusType = "";
            }

            return statusType;
        }

        // If the booking can be checked in then returns true
        // otherwise false
        public bool CanBookingBeCheckedIn(string authToken, string bookingId)
        {
            bool bCanBeCheckedIn = false;

            WriteToLog("EmsPlatform CanBookingBeCheckedIn Entry");

            try
            {
                // The raw booking text is logged before parsing so a failed parse can be matched
                // to the body that caused it.
                string getBookingResult = GetBookingForBookingId(authToken, bookingId);
                WriteToLog("EmsPlatform getBookingResult = " + getBookingResult);
                dynamic o = JsonConvert.DeserializeObject(getBookingResult);
                
                // The dynamic cast needs canCheckIn to be a JSON boolean; a missing or non-boolean
                // value throws and the result falls back to false.
                bCanBeCheckedIn = (bool)o.canCheckIn;
            }
            catch (Exception ex)
            {
                // A failed fetch, a bad body and a false flag all return false, so callers cannot
                // tell them apart.
                bCanBeCheckedIn = false;
                WriteToLog("EmsPlatform getBookingResult Exception = " + ex.Message);
            }

            WriteToLog("EmsPlatform CanBookingBeCheckedIn bCanBeCheckedIn = " + bCanBeCheckedIn.ToString());
            WriteToLog("EmsPlatform CanBookingBeCheckedIn Exit");

            return bCanBeCheckedIn;
        }

        // If the booking can be ended now then returns true
        // otherwise false
        public bool CanBookingBeEndNow(string authToken, string bookingId)
        {
            bool bCanBeEndNow = false;

            try
            {
                // Same pattern as CanBookingBeCheckedIn, but without logging: one fetch, then a
                // cast of canEndNow to bool.
                dynamic o = JsonConvert.DeserializeObject(GetBookingForBookingId(authToken, bookingId));
                bCanBeEndNow = (bool)o.canEndNow;
            }
            catch (Exception ex)
            {
                // Every exception becomes false, so false does not imply the server said the
                // booking cannot end.
                bCanBeEndNow = false;
            }

            return bCanBeEndNow;
        }

        // Creates a booking with the status id of the "BookedSpace" status type
        // and returns the new bookingId, or an empty string if it fails
        public string CreateBooking(string authToken,
                                    string webUserId,
                                    string reservationStartTime,
                                    string reservationEndTime,
                                    string roomId,
                                    string groupId,
                                    string eventName,
                                    string eventTypeId,
                                    string processTemplateId)
        {
            string createBookingResult = "";
            string bookingId = "";

            WriteToLog("EmsPlatform CreateBooking Entry");

            try
            {
                WriteToLog("EmsPlatform CreateBooking webUserId = " + webUserId);
                WriteToLog("EmsPlatform CreateBooking reservationStartTime = " + reservationStartTime);
                WriteToLog("EmsPlatform CreateBooking reservationEndTime = " + reservationEndTime);
                WriteToLog("EmsPlatform CreateBooking roomId = " + roomId);
                WriteToLog("EmsPlatform CreateBooking groupId = " + groupId);
                WriteToLog("EmsPlatform CreateBooking eventName = " + eventName);
                WriteToLog("EmsPlatform CreateBooking eventTypeId = " + eventTypeId);
                WriteToLog("EmsPlatform CreateBooking processTemplateId = " + processTemplateId);

                // Resolved on every call with the same token; int.Parse below throws if this is
                // not a number, ending in the catch with an empty id.
                string statusId = GetStatusIdForStatusType(authToken, "BookedSpace");

                WriteToLog("EmsPlatform CreateBooking statusId = " + statusId);

                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                // The request object must already hold a bookings array with at least one slot,
                // since only slot 0 is filled here.
                CreateReservationRequest createReservationRequest = new CreateReservationRequest();
                createReservationRequest.eventName = eventName;
                // Each numeric argument goes through int.Parse, so a null or non-numeric value
                // throws and the method returns "" with the parse error in errorResponse.
                createReservationRequest.eventTypeId = int.Parse(eventTypeId);
                createReservationRequest.bookings[0] = new Bookings();
                // Start and end times are passed through as the caller's strings with no parsing
                // or time-zone conversion.
                createReservationRequest.bookings[0].startTime = reservationStartTime;
                createReservationRequest.bookings[0].endTime = reservationEndTime;
                createReservationRequest.bookings[0].roomId = int.Parse(roomId);
                createReservationRequest.bookings[0].roomRecordType = "ReservableRoom";
                createReservationRequest.groupId = int.Parse(groupId);
                createReservationRequest.statusId = int.Parse(statusId);
                createReservationRequest.processTemplateId = int.Parse(processTemplateId);
                // The JSON is built before the URL is set so it can be logged even if the request
                // later fails.
                string jsonString = JsonConvert.SerializeObject(createReservationRequest);

                WriteToLog("EmsPlatform CreateBooking createReservationRequest jsonString = " + jsonString);

                client.BaseUrl = new System.Uri(EmsPlatformServicesUrl + "/reservations/actions/create");

                var request = new RestRequest(Method.POST);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                // In RestSharp a RequestBody parameter uses its name as the content type, so this
                // sends the JSON as application/json.
                request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
                IRestResponse restResponse = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = restResponse.StatusCode;

                WriteToLog("EmsPlatform CreateBooking responseStatusCode = " + responseStatusCode);

                // A missing response and any 4xx or 5xx status are treated as errors; 403 and 400
                // additionally read the server's message field.
                if (responseStatusCode == 0 || responseStatusCode == System.Net.HttpStatusCode.Forbidden || responseStatusCode == System.Net.HttpStatusCode.BadRequest || (int)responseStatusCode >= 400)
                {
                    // A fresh ErrorResponse replaces any earlier one so a stale message from
                    // another call is not reported.
                    errorResponse = new ErrorResponse();
                    // The transport message (or the status description) is the fallback; for 403
                    // and 400 it is replaced by the server's message field when the body holds one.
                    errorResponse.message = restResponse.ErrorMessage ?? restResponse.StatusDescription;

                    WriteToLog("EmsPlatform CreateBooking errorResponse.message (1) = " + errorResponse.message);

                    if (responseStatusCode == System.Net.HttpStatusCode.Forbidden) {
                        // If the 403 body is not JSON this throws, and the catch replaces the
                        // message with the parse exception's text.
                        dynamic rc = JsonConvert.DeserializeObject(restResponse.Content); 
                        string restResponseContentMessage = (string)rc.message;
                        if (!string.IsNullOrEmpty(restResponseContentMessage)) {
                            errorResponse.message = "Forbidden Request: " + restResponseContentMessage;
                        }
                        else {
                            errorResponse.message = "Forbidden Request";
                        }

                        WriteToLog("EmsPlatform CreateBooking errorResponse.message (2) = " + errorResponse.message);
                    }

                    if (responseStatusCode == System.Net.HttpStatusCode.BadRequest)
                    {
                        // Same handling as 403; a non-JSON 400 body also ends in the catch.
                        dynamic rc = JsonConvert.DeserializeObject(restResponse.Content); 
                        string restResponseContentMessage = (string)rc.message;
                        if (!string.IsNullOrEmpty(restResponseContentMessage)) {
                            errorResponse.message = "Badrequest: " + restResponseContentMessage;
                        }
                        else {
                            errorResponse.message = "Badrequest";
                        }

                        WriteToLog("EmsPlatform CreateBooking errorResponse.message (3) = " + errorResponse.message);
                    }

                    WriteToLog("EmsPlatform CreateBooking Exit (1)");
                    // Returns "" for every error status, with the detail left in errorResponse.
                    return "";
                }

                var content = restResponse.Content;

                WriteToLog("EmsPlatform CreateBooking response content = " + content);

                // The body is parsed twice, once as a dynamic object to read id and once to build
                // the logged text.
                dynamic o = JsonConvert.DeserializeObject(content);
                createBookingResult = JsonConvert.DeserializeObject(content).ToString();

                WriteToLog("EmsPlatform CreateBooking createBookingResult = " + createBookingResult);
                // The new booking id is read from the id field of the create response; a body
                // without that field throws or leaves no usable id.
                bookingId = o.id;
            }
            catch (Exception ex)
            {
                // An exception at any step, including the status lookup and the integer parsing,
                // returns an empty id.
                createBookingResult = "";
                bookingId = "";

                // errorResponse may still be null here (a successful sign-in clears it), so a new
                // one takes the message.
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;

                WriteToLog("EmsPlatform CreateBooking Exception = " + ex.Message);
            }

            WriteToLog("EmsPlatform CreateBooking Exit (2) - BookingID = " + bookingId);
            // The caller gets the new id or "", and must read errorResponse for the reason when it
            // is empty.
            return bookingId;
        }
    }
}
