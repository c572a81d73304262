/*
 * Wraps a remote booking and room service reached over HTTP with RestSharp, parsing its JSON with
 * Json.NET. AuthenticateTalveVoClient posts the client id and secret to get a client token, which
 * AuthenticateEverydayUser sends in the x-ems-api-token header to get a web token. The room and
 * booking methods take an auth token in that same header. Every method that sends a request here
 * sets the shared errorResponse field on a transport failure or a 403, and methods report failure
 * as false, an empty string or an unfilled result rather than by throwing. File logging stays off
 * until the public InitLogging is called.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Globalization;
using System.IO;
using System.Net;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        /// <summary>
        /// Base service URL that endpoint paths are appended to. CheckEmsPlatformServicesStatus
        /// strips any "/api/v1" from it, so the value is expected to carry that segment when the
        /// service root differs from the API root.
        /// </summary>
        protected string emsPlatformServicesUrl;
        public string EmsPlatformServicesUrl
        {
            get { return emsPlatformServicesUrl; }
            set { emsPlatformServicesUrl = value; }
        }

        /// <summary>
        /// Sent as clientId in the JSON body posted by AuthenticateTalveVoClient, and written to
        /// the debug log in plain text.
        /// </summary>
        protected string talveVoClientId;
        public string TalveVoClientId
        {
            get { return talveVoClientId; }
            set { talveVoClientId = value; }
        }

        /// <summary>
        /// Sent as secret in the same POST body as the client id. It is never written to the log.
        /// </summary>
        protected string talveVoClientSecret;
        public string TalveVoClientSecret
        {
            get { return talveVoClientSecret; }
            set { talveVoClientSecret = value; }
        }

        /// <summary>
        /// Last failure detail from the service. It holds either a fixed or transport message, or
        /// the service's own error body. Only the status check and the two authentication calls
        /// clear it on entry. After a successful room query it can still hold a value from an
        /// earlier call, so read it only right after a failed result.
        /// </summary>
        public ErrorResponse errorResponse;


        /// <summary>
        /// Gates both InitLogging(bool) and WriteToLog. While false, neither touches the file
        /// system.
        /// </summary>
        private bool bloggingEnabled;

        /// <summary>
        /// Turns logging on and makes sure the log file exists. The existing file is kept, so the
        /// log grows across runs.
        /// </summary>
        public void InitLogging()
        {
            bloggingEnabled = true;
            InitLogging(false);
        }

        /// <summary>
        /// Builds the path AppData\TalveVo\dbglog_emsplatformserviceslib.txt under the user's
        /// roaming application data. When the file is new, it writes a one-line header. Exceptions
        /// are swallowed so a logging problem never reaches the caller.
        /// </summary>
        private void InitLogging(bool bDeleteExistingLogFile)
        {
            if (!bloggingEnabled)
            {
                return;
            }

            // The path fields are assigned here and reused by WriteToLog. A write therefore always
            // goes through this method first.
            strUserAppDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            strUserTalveVoDir = strUserAppDir + "\\TalveVo";
            try
            {
                // check if directory exists & create directories
                if (!Directory.Exists(strUserTalveVoDir)) { Directory.CreateDirectory(strUserTalveVoDir); }

                // check if log file exists & create file
                strLogFile = strUserTalveVoDir + "\\dbglog_emsplatformserviceslib.txt";
                // The public entry point passes false, so deletion happens only if a caller passes
                // true.
                if (bDeleteExistingLogFile && File.Exists(strLogFile)) { File.Delete(strLogFile); }
                if (!File.Exists(strLogFile))
                {
                    // Closing the stream returned by File.Create releases the handle, so the
                    // AppendAllText calls that follow can open the file.
                    File.Create(strLogFile).Close();
                    File.AppendAllText(strLogFile, "Debug Log written by EmsPlatformServices Library:");
                    File.AppendAllText(strLogFile, Environment.NewLine);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Calls InitLogging(false) before every entry, which recreates the folder and file if they
        /// were removed while running. Each entry is prefixed with an invariant-culture
        /// month/day/year, 24-hour time with milliseconds, and four spaces. Write failures are
        /// ignored.
        /// </summary>
        private void WriteToLog(string logText)
        {
            if (!bloggingEnabled)
            {
                return;
            }

            try
            {
                InitLogging(false);
                File.AppendAllText(strLogFile, DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss.fff", System.Globalization.DateTimeFormatInfo.InvariantInfo) + "    ");
                File.AppendAllText(strLogFile, logText);
                File.AppendAllText(strLogFile, Environment.NewLine);
            }
            catch (Exception) { }
        }

        public bool CheckEmsPlatformServicesStatus()
        {
            bool status;
            status = true;
            WriteToLog("EmsPlatform CheckEmsPlatformServicesStatus Entry");
            try
            {
                errorResponse = null;
                // RestSharp's Timeout is in milliseconds and applies to this single request.
                var client = new RestClient() { Timeout = nConnectionTimeout };
                string str = EmsPlatformServicesUrl.Replace("/api/v1", "");
                client.BaseUrl = new Uri(str); 
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = response.StatusCode;
                WriteToLog("EmsPlatform CheckEmsPlatformServicesStatus responseStatusCode = " + responseStatusCode);
                // A status of 0 means RestSharp got no HTTP response at all, for example a refused
                // connection or a timeout. In that case ErrorMessage carries the transport error
                // text. For a 403 that text is replaced with a fixed message.
                if ((responseStatusCode == 0) || (responseStatusCode == HttpStatusCode.Forbidden))
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    WriteToLog("EmsPlatform CheckEmsPlatformServicesStatus errorResponse.message (1) = " + errorResponse.message);
                    if (responseStatusCode == HttpStatusCode.Forbidden) { errorResponse.message = "Forbidden Request"; }
                    WriteToLog("EmsPlatform CheckEmsPlatformServicesStatus errorResponse.message (2) = " + errorResponse.message);
                    WriteToLog("EmsPlatform CheckEmsPlatformServicesStatus Exit (1) status = false");
                    return false;
                }
                string content = response.Content;
                WriteToLog("EmsPlatform CheckEmsPlatformServicesStatus response content = " + content);
                if (String.IsNullOrEmpty(content))
                {
                    status = false;
                }
                else
                {
                    status = true;
                }
            }
            catch (Exception e)
            {
                status = false;
                WriteToLog("EmsPlatform CheckEmsPlatformServicesStatus Exception = " + e.Message);
            }
            WriteToLog("EmsPlatform CheckEmsPlatformServicesStatus Exit (2) status = " + status.ToString());
            return status;
        }

        /// <summary>
        /// Posts the client credentials as JSON to "/clientauthentication" and returns the
        /// clientToken from the reply, or "" on any failure. A reply without a token is parsed
        /// again as an ErrorResponse. If the body cannot be parsed at all, the catch returns "" and
        /// errorResponse stays null.
        /// </summary>
        public string AuthenticateTalveVoClient()
        {
            string clientToken = "";
            try
            {
                WriteToLog("EmsPlatform AuthenticateTalveVoClient Entry");
                errorResponse = null;
                RestSharp.RestClient client = new RestClient();
                client.Timeout = nConnectionTimeout;
                string str = emsPlatformServicesUrl + "/clientauthentication";
                client.BaseUrl = new Uri(str);
                RestSharp.RestRequest request = new RestRequest(Method.POST);
                ClientAuthenticationRequest clientAuthenticationRequest = new ClientAuthenticationRequest() { clientId = talveVoClientId, secret = talveVoClientSecret };
                string jsonString = JsonConvert.SerializeObject(clientAuthenticationRequest);
                // Adding a body parameter named "application/json" makes RestSharp send the string
                // as the raw request body with that content type.
                request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
                WriteToLog("EmsPlatform AuthenticateTalveVoClient request clientId = " + talveVoClientId);
                IRestResponse response = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = response.StatusCode;
                WriteToLog("EmsPlatform AuthenticateTalveVoClient responseStatusCode = " + responseStatusCode);
                if ((responseStatusCode == 0) || (responseStatusCode == HttpStatusCode.Forbidden))
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatusCode == HttpStatusCode.Forbidden) { errorResponse.message = "Forbidden Request"; }
                    WriteToLog("EmsPlatform AuthenticateTalveVoClient errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform AuthenticateTalveVoClient Exit (1) clientToken = empty");
                    return "";
                }
                string content = response.Content;
                // An empty or non-JSON body makes this or the dereference two lines below throw.
                // The catch then yields an empty token.
                ClientAuthenticationResponse clientAuthenticationResponse = JsonConvert.DeserializeObject<ClientAuthenticationResponse>(content);
                WriteToLog("EmsPlatform AuthenticateTalveVoClient content length =" + content.Length.ToString());
                clientToken = clientAuthenticationResponse.clientToken;
                if(String.IsNullOrEmpty(clientToken))
                {
                    // The same body is read a second time as an ErrorResponse, so a service error
                    // message reaches callers through errorResponse.
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                    WriteToLog("EmsPlatform AuthenticateTalveVoClient clientToken = + null or empty");
                }
            }
            catch (Exception e)
            {
                clientToken = "";
                WriteToLog("EmsPlatform AuthenticateTalveVoClient Exception = " + e.Message);
            }
            WriteToLog("EmsPlatform AuthenticateTalveVoClient Exit (2) clientToken received = " + (!String.IsNullOrEmpty(clientToken)).ToString());
            return clientToken;
        }

        /// <summary>
        /// Splits the room's bookings that overlap the requested slot into those owned by webUserId
        /// and those owned by others. Times are strings in "MM/dd/yyyy hh:mm tt" form with the
        /// invariant culture, meaning a 12-hour clock with AM or PM. If the bookings come back
        /// null, or an exception occurs before the arrays are sized, both arrays in the returned
        /// object stay null.
        /// </summary>
        public ConflictingBookings CheckForConflictingBookingsForRoom(string authToken, string webUserId, string roomId, string reservationStartTime, string reservationEndTime)
        {
            ConflictingBookings conflictingBookings = new ConflictingBookings();
            WriteToLog("EmsPlatform CheckForConflictingBookingsForRoom Entry");
            try
            {
                WriteToLog("EmsPlatform CheckForConflictingBookingsForRoom authToken set = " + (!String.IsNullOrEmpty(authToken)).ToString());
                WriteToLog("EmsPlatform CheckForConflictingBookingsForRoom webUserId = " + webUserId);
                WriteToLog("EmsPlatform CheckForConflictingBookingsForRoom roomId = " + roomId);
                WriteToLog("EmsPlatform CheckForConflictingBookingsForRoom reservationStartTime = " + reservationStartTime);
                WriteToLog("EmsPlatform CheckForConflictingBookingsForRoom reservationEndTime = " + reservationEndTime);
                DateTime dtReservationStartTime;
                dtReservationStartTime = new DateTime();
                DateTime.TryParseExact(reservationStartTime, "MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtReservationStartTime);
                TimeSpan ts = (TimeSpan.FromHours(23.99999) - dtReservationStartTime.TimeOfDay);
                DateTime dtStartTime = dtReservationStartTime.Add(ts);
                dtReservationStartTime.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ");
                dtStartTime.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ");
                // The raw time strings are passed on unchanged. A null result skips the
                // classification, leaving both arrays null.
                BookingResult[] bookingResults = GetBookingsForRoomForThisTimePeriod(authToken, roomId, reservationStartTime, reservationEndTime); 
                DateTime dtStart;
                dtStart = new DateTime();
                // TryParseExact leaves DateTime.MinValue when the text does not match. A bad end
                // time makes dtEnd MinValue, so nothing can overlap. A bad start time makes the
                // start test always true, so every booking whose local end is later than MinValue
                // counts.
                DateTime.TryParseExact(reservationStartTime, "MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtStart);
                DateTime dtEnd;
                dtEnd = new DateTime();
                DateTime.TryParseExact(reservationEndTime, "MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtEnd);
                DateTime bookingStartTime;
                DateTime bookingEndTime;
                int numberOfConflictingBookingsOfThisUser = 0;
                int numberOfConflictingBookingsOfOtherUser = 0;
                if (bookingResults != null)
                {
                    // end time of booking is excluded, start time of booking is included
                    for (int i = 0; i < bookingResults.Length; i++)
                    {
                        bookingStartTime = bookingResults[i].reservationStartTimeInDateTimeFormat; 
                        bookingEndTime = bookingResults[i].reservationEndTimeInDateTimeFormat;
                        // Half-open overlap test. For a request from 10:00 to 11:00, a booking
                        // from 11:00 to 12:00 gives 10:00<12:00 true and 11:00<11:00 false, so it
                        // does not conflict. A booking from 10:30 to 11:30 does conflict. Booking
                        // times go through ToLocalTime to match the locally parsed request, which
                        // shifts Utc and Unspecified values and leaves Local ones unchanged.
                        if ((dtStart < bookingEndTime.ToLocalTime()) && (bookingStartTime.ToLocalTime() < dtEnd))
                        {
                            // An ordinal, case-sensitive comparison. If webUserId is null and some
                            // booking overlaps, this throws before the arrays are allocated, so
                            // both come back null.
                            if(webUserId.Equals(bookingResults[i].webuserId))
                            {
                                numberOfConflictingBookingsOfThisUser++;
                            }
                            else
                            {
                                numberOfConflictingBookingsOfOtherUser++;
                            }
                        }
                    }
                    // Two passes are used: the first loop counts matches so each array is sized
                    // exactly, and this second loop fills them. Both loops must use the identical
                    // overlap and owner tests, or the indexes will overrun an array or leave null
                    // slots.
                    conflictingBookings.conflictingBookingsForThisUser = new BookingResult[numberOfConflictingBookingsOfThisUser];
                    conflictingBookings.conflictingBookingsForOtherUser = new BookingResult[numberOfConflictingBookingsOfOtherUser];
                    int thisUserCounter = 0;
                    int otherUserCounter = 0;
                    for (int i = 0; i < bookingResults.Length; i++)
                    {
                        bookingStartTime = bookingResults[i].reservationStartTimeInDateTimeFormat;
                        bookingEndTime = bookingResults[i].reservationEndTimeInDateTimeFormat;
                        if ((dtStart < bookingEndTime.ToLocalTime()) && (bookingStartTime.ToLocalTime() < dtEnd))
                        {
                            if (webUserId.Equals(bookingResults[i].webuserId))
                            {
                                conflictingBookings.conflictingBookingsForThisUser[thisUserCounter] = bookingResults[i];
                                thisUserCounter++;
                            }
                            else
                            {
                                conflictingBookings.conflictingBookingsForOtherUser[otherUserCounter] = bookingResults[i];
                                otherUserCounter++;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                WriteToLog("EmsPlatform CheckForConflictingBookingsForRoom Exception = " + e.Message);
            }
            WriteToLog("EmsPlatform CheckForConflictingBookingsForRoom Exit");
            return conflictingBookings;
        }

        /// <summary>
        /// Posts username and password as JSON to "/authentication", with the client token from
        /// AuthenticateTalveVoClient in the x-ems-api-token header. It returns the webToken from
        /// the reply, or "". The password is logged only as set or not set. A reply without a token
        /// is stored as an ErrorResponse, and any exception yields "".
        /// </summary>
        public string AuthenticateEverydayUser(string clientToken, string userName, string password)
        {
            string webToken = "";
            WriteToLog("EmsPlatform AuthenticateEverydayUser Entry");
            try
            {
                WriteToLog("EmsPlatform AuthenticateEverydayUser clientToken set = " + (!String.IsNullOrEmpty(clientToken)).ToString());
                WriteToLog("EmsPlatform AuthenticateEverydayUser userName = " + userName);
                WriteToLog("EmsPlatform AuthenticateEverydayUser password set = " + (!String.IsNullOrEmpty(password)).ToString());
                errorResponse = null;
                AuthenticationRequest authenticationRequest = new AuthenticationRequest() { username = userName, password = password };
                string userJson = JsonConvert.SerializeObject(authenticationRequest);
                WriteToLog("EmsPlatform AuthenticateEverydayUser request prepared for userName = " + userName);
                RestSharp.RestClient client = new RestClient();
                client.Timeout = nConnectionTimeout;
                string str = emsPlatformServicesUrl + "/authentication";
                client.BaseUrl = new Uri(str); 
                RestSharp.RestRequest request = new RestRequest(Method.POST);
                request.AddParameter("application/json", userJson, ParameterType.RequestBody);
                // RestSharp sends an HttpHeader parameter as a request header, here carrying the
                // client token.
                request.AddParameter("x-ems-api-token", clientToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = response.StatusCode;
                WriteToLog("EmsPlatform AuthenticateEverydayUser responseStatusCode = " + responseStatusCode);
                if ((responseStatusCode == 0) || (responseStatusCode == HttpStatusCode.Forbidden))
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatusCode == HttpStatusCode.Forbidden) { errorResponse.message = "Forbidden Request"; }
                    WriteToLog("EmsPlatform AuthenticateEverydayUser errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform AuthenticateEverydayUser Exit (1)");
                    return "";
                }
                string content = response.Content;
                WriteToLog("EmsPlatform AuthenticateEverydayUser content length = " + (content == null ? 0 : content.Length));
                // Dynamic access on the parsed JObject returns null for a missing webToken
                // property instead of throwing. That null routes the reply into the error branch
                // below.
                dynamic stuff = JsonConvert.DeserializeObject(content);
                webToken = stuff.webToken;
                if (String.IsNullOrEmpty(webToken))
                {
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                }
            }
            catch (Exception e)
            {
                webToken = "";
            }
            WriteToLog("EmsPlatform AuthenticateEverydayUser webToken received = " + (!String.IsNullOrEmpty(webToken)).ToString());
            WriteToLog("EmsPlatform AuthenticateEverydayUser Exit (2)");
            return webToken;
        }

        /// <summary>
        /// Sends a GET to "/rooms" with the auth token header and returns the reply as
        /// re-serialized JSON text. Success is decided by the presence of resultsCount in the body,
        /// not by the HTTP status. Any failure returns "".
        /// </summary>
        public string GetAllRooms(string authToken)
        {
            string getRoomsResult = "";
            try
            {
                RestSharp.RestClient client = new RestClient();
                client.Timeout = nConnectionTimeout;
                string str = emsPlatformServicesUrl + "/rooms";
                client.BaseUrl = new Uri(str);
                RestSharp.RestRequest request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = response.StatusCode;
                if ((responseStatusCode == 0) || (responseStatusCode == HttpStatusCode.Forbidden))
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatusCode == HttpStatusCode.Forbidden) { errorResponse.message = "Forbidden Request"; }
                    return "";
                }
                string content = response.Content;
                dynamic stuff = JsonConvert.DeserializeObject(content);
                // A numeric resultsCount converts to its text, so a count of 0 becomes "0".
                // Because that is non-empty, an empty room list still counts as success.
                string resultsCount = stuff.resultsCount;
                // The body is parsed again only to turn it back into text. JToken.ToString emits
                // indented JSON, so callers get reformatted, not byte-identical, content.
                getRoomsResult = JsonConvert.DeserializeObject(content).ToString();
                if (String.IsNullOrEmpty(resultsCount))
                {
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                    getRoomsResult = "";
                }
            }
            catch (Exception e)
            {
                getRoomsResult = "";
            }
            return getRoomsResult;
        }

        /// <summary>
        /// Same request and result handling as GetAllRooms, but filtered by the udf query parameter
        /// so only rooms tagged with this device id are returned.
        /// </summary>
        public string GetRoomByUdfLorrenexDeviceId(string authToken, string deviceId)
        {
            string getRoomsResult = "";
            try
            {
                RestSharp.RestClient client = new RestClient();
                client.Timeout = nConnectionTimeout;
                string str = emsPlatformServicesUrl + "/rooms";
                client.BaseUrl = new Uri(str);
                RestSharp.RestRequest request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                // Rooms are matched on a user-defined field whose value is the fixed "Lorrenex
                // ID:" prefix followed by the device id. For example, device 42 is sent as
                // udf=Lorrenex ID:42.
                string udfDeviceId = "Lorrenex ID:" + deviceId;
                // AddQueryParameter encodes the value, so the space and colon in the prefix are
                // sent URL-encoded.
                request.AddQueryParameter("udf", udfDeviceId);
                IRestResponse response = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = response.StatusCode;
                if ((responseStatusCode == 0) || (responseStatusCode == HttpStatusCode.Forbidden))
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatusCode == HttpStatusCode.Forbidden) { errorResponse.message = "Forbidden Request"; }
                    return "";
                }
                string content = response.Content;
                dynamic stuff = JsonConvert.DeserializeObject(content);
                string resultsCount = stuff.resultsCount;
                getRoomsResult = JsonConvert.DeserializeObject(content).ToString();
                if (String.IsNullOrEmpty(resultsCount))
                {
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                    getRoomsResult = "";
                }
            }
            catch (Exception e)
            {
                getRoomsResult = "";
            }
            return getRoomsResult;
        }

        /// <summary>
        /// Runs the same udf-filtered room query and returns only the id of the first matching
        /// room. It returns "" when no room matches, when the service reports an error, or when any
        /// step throws. Unlike the two methods above, it logs each step, including the full reply
        /// body.
        /// </summary>
        public string GetRoomIdByUdfLorrenexDeviceId(string authToken, string deviceId)
        {
            string roomId = "";
            string getRoomsResult = "";
            WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId Entry");
            try
            {
                WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId authToken set = " + (!String.IsNullOrEmpty(authToken)).ToString());
                WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId deviceId = " + deviceId);
                RestSharp.RestClient client = new RestClient();
                client.Timeout = nConnectionTimeout;
                string str = emsPlatformServicesUrl + "/rooms";
                client.BaseUrl = new Uri(str);
                RestSharp.RestRequest request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                string udfDeviceId = "Lorrenex ID:" + deviceId;
                request.AddQueryParameter("udf", udfDeviceId);
                IRestResponse response = client.Execute(request);
                System.Net.HttpStatusCode responseStatusCode = response.StatusCode;
                WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId responseStatusCode = " + responseStatusCode);
                if ((responseStatusCode == 0) || (responseStatusCode == HttpStatusCode.Forbidden))
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatusCode == HttpStatusCode.Forbidden) { errorResponse.message = "Forbidden Request"; }
                    WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId Exit (1)");
                    return "";
                }
                string content = response.Content;
                WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId content = " + content);
                dynamic stuff = JsonConvert.DeserializeObject(content);
                string resultsCount = stuff.resultsCount;
                getRoomsResult = JsonConvert.DeserializeObject(content).ToString();
                WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId getRoomsResult = " + getRoomsResult);
                if (String.IsNullOrEmpty(resultsCount))
                {
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                    getRoomsResult = "";
                    WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId Exit (2)");
                    return "";
                }
                // The "results" array is indexed only after resultsCount has been checked, which
                // guards the [0] access below.
                JToken tkResults = JObject.Parse(getRoomsResult)["results"];
                // The decision uses the reported count, not the array length. A non-numeric count,
                // or a positive count with a missing or empty results array, throws, and the catch
                // turns that into "".
                if (int.Parse(resultsCount) > 0)
                {
                    // Only the first match is used. If two rooms carry the same device tag, the
                    // one listed first in the reply wins.
                    dynamic roomData = JObject.Parse(tkResults[0].ToString());
                    roomId = (string)roomData["id"];
                }
            }
            catch (Exception e)
            {
                getRoomsResult = "";
                roomId = "";
                WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId Exception = " + e.Message);
            }
            WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId roomId = " + roomId);
            WriteToLog("EmsPlatform GetRoomIdByUdfLorrenexDeviceId Exit (3)");
            return roomId;
        }
    }
}
