/*
 * Two lookups against the EMS platform REST service follow the same path. Each builds a new
 * RestClient with the shared nConnectionTimeout and base URL, sends the token in the
 * x-ems-api-token header, and treats status 0 or 403 as failure. Otherwise it reads the JSON body
 * and uses the presence of resultsCount to tell results from an error payload. Failures go into
 * the shared errorResponse field, and the caller gets an empty string. One call matches a web
 * user's email to a userName; the other returns that user's bookings within a start-time window as
 * indented JSON text.
 */
using System;
using Newtonsoft.Json;
using RestSharp;
using System.Net;
using Newtonsoft.Json.Linq;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        /// <summary>
        /// Returns the userName of the first search result whose emailAddress equals
        /// webUserEmailId, ignoring case. Returns "" when nothing matches, when the response has no
        /// resultsCount, on status 0 or 403, or on any exception.
        /// </summary>
        public string GetWebUserNameByEmail(string authToken, string webUserEmailId)
        {
            string webUserName = "";
            WriteToLog("EmsPlatform GetWebUserNameByEmail Entry");
            try
            {
                WriteToLog("EmsPlatform GetWebUserNameByEmail authToken supplied = " + !string.IsNullOrEmpty(authToken));
                WriteToLog("EmsPlatform GetWebUserNameByEmail webUserEmailId = " + webUserEmailId);
                var emsPlatformClient = new RestClient();
                emsPlatformClient.Timeout = nConnectionTimeout;

                SearchWebUserRequest webUserIdRequest = new SearchWebUserRequest();
                webUserIdRequest.searchText = webUserEmailId;

                string jsonString;
                jsonString = JsonConvert.SerializeObject(webUserIdRequest);
                WriteToLog("EmsPlatform GetWebUserNameByEmail webUserIdRequest jsonString = " + jsonString);
                // The email goes to POST /webusers/actions/search as the JSON body's searchText
                // field. The method then filters the results itself for an exact match, so a
                // partial hit on the search text is not accepted.
                emsPlatformClient.BaseUrl = new Uri(EmsPlatformServicesUrl + "/webusers/actions/search");
                var searchWebUserIdRequest = new RestRequest(Method.POST);
                searchWebUserIdRequest.AddParameter("application/json", jsonString, ParameterType.RequestBody);
                searchWebUserIdRequest.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse searchVenueIdResponse = emsPlatformClient.Execute(searchWebUserIdRequest);

                HttpStatusCode responseStatusCode = searchVenueIdResponse.StatusCode;
                WriteToLog("EmsPlatform GetWebUserNameByEmail responseStatusCode = " + responseStatusCode);

                // StatusCode 0 means RestSharp got no HTTP response at all, such as on a timeout,
                // so ErrorMessage holds the transport error. For 403 that text is replaced with a
                // fixed message. Any other status, including other errors, falls through to body
                // parsing.
                if (responseStatusCode == 0 || responseStatusCode == HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = searchVenueIdResponse.ErrorMessage;
                    if (responseStatusCode == HttpStatusCode.Forbidden) errorResponse.message = "Forbidden Request";
                    WriteToLog("EmsPlatform GetWebUserNameByEmail errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetWebUserNameByEmail Exit (1)");
                    return "";
                }

                string responseContent = searchVenueIdResponse.Content;
                WriteToLog("EmsPlatform GetWebUserNameByEmail response content = " + responseContent);

                // resultsCount is read through dynamic as a string and is null when the body has
                // no such property. A body that is not JSON throws here and ends in the catch
                // block.
                dynamic data = JsonConvert.DeserializeObject(responseContent);
                string resultsCount = data.resultsCount;

                // The body is parsed a second time and written back out as indented text, which is
                // logged and then parsed into a JObject.
                string getWebUsersResult = JsonConvert.DeserializeObject(responseContent).ToString();
                WriteToLog("EmsPlatform GetWebUserNameByEmail getWebUsersResult = " + getWebUsersResult);

                // A body without resultsCount is taken to be the service's error shape and is
                // deserialized straight into errorResponse.
                if (string.IsNullOrEmpty(resultsCount))
                {
                    errorResponse = JsonConvert.DeserializeObject<EmsPlatformServices.ErrorResponse>(responseContent);
                    getWebUsersResult = "";
                    WriteToLog("EmsPlatform GetWebUserNameByEmail Exit (2)");
                    return "";
                }

                var GetWebUsersResponseJsonObject = JObject.Parse(getWebUsersResult);
                var webusersList = GetWebUsersResponseJsonObject["results"];

                // resultsCount sets how many entries are visited. For example, "3" reads
                // results[0] through results[2]. If results holds fewer entries, the indexing
                // throws and the method returns "".
                int getWebUsersResultsCount = Int32.Parse(resultsCount);
                if (getWebUsersResultsCount > 0)
                {
                    for (int i = 0; i < getWebUsersResultsCount; i++)
                    {
                        data = JObject.Parse(webusersList[i].ToString());
                        string emailAddress = (string)data["emailAddress"];
                        if (webUserEmailId.ToLower().Equals(emailAddress.ToLower()))
                        {
                            webUserName = (string)data["userName"];
                            // Stopping here keeps the first match when several results share the
                            // same address.
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Unlike the bookings call, this path leaves errorResponse as it was. Callers
                // cannot tell an exception from "no match" by errorResponse alone.
                webUserName = "";
                WriteToLog("EmsPlatform GetWebUserNameByEmail Exception = " + ex.Message);
            }
            WriteToLog("EmsPlatform GetWebUserNameByEmail Exit (3)");
            return webUserName;
        }

        /// <summary>
        /// Returns the service's bookings JSON, reformatted as indented text, unparsed. Returns ""
        /// on transport failure, 403, a body without resultsCount, or any exception; each also sets
        /// errorResponse.
        /// </summary>
        public string GetBookingsForWebUser (string authToken, string webUserId, string minReserveStartTime, string maxReserveStartTime)
        {
            string getBookingsForWebUser = "";
        
            WriteToLog("EmsPlatform GetBookingsForWebUser Entry");
            try
            {
                WriteToLog("EmsPlatform GetBookingsForWebUser authToken supplied = " + !string.IsNullOrEmpty(authToken));
                WriteToLog("EmsPlatform GetBookingsForWebUser webUserId = " + webUserId);
                WriteToLog("EmsPlatform GetBookingsForWebUser minReserveStartTime = " + minReserveStartTime);
                WriteToLog("EmsPlatform GetBookingsForWebUser maxReserveStartTime = " + maxReserveStartTime);

                var emsPlatformClient = new RestClient();
                emsPlatformClient.Timeout = nConnectionTimeout;

                // GET /bookings filtered by webUserId and the two reserve start times. These
                // values are added as query parameters exactly as the caller passed them, with no
                // parsing or validation here.
                emsPlatformClient.BaseUrl = new Uri(EmsPlatformServicesUrl + "/bookings");

                var getBookingsForWebUserRequest = new RestRequest(Method.GET);
                getBookingsForWebUserRequest.AddQueryParameter("webUserId", webUserId);
                getBookingsForWebUserRequest.AddQueryParameter("minReserveStartTime", minReserveStartTime);
                getBookingsForWebUserRequest.AddQueryParameter("maxReserveStartTime", maxReserveStartTime);
                // userBookingsOnly is always sent as "true", so the service is asked only for this
                // user's own bookings.
                getBookingsForWebUserRequest.AddQueryParameter("userBookingsOnly", "true");
                getBookingsForWebUserRequest.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse getBookingsForWebUserResponse = emsPlatformClient.Execute(getBookingsForWebUserRequest);

                HttpStatusCode responseStatusCode = getBookingsForWebUserResponse.StatusCode;
                WriteToLog("EmsPlatform GetBookingsForWebUser responseStatusCode = " + responseStatusCode);

                if (responseStatusCode == 0 || responseStatusCode == HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = getBookingsForWebUserResponse.ErrorMessage;
                    if (responseStatusCode == HttpStatusCode.Forbidden) errorResponse.message = "Forbidden Request";
                    WriteToLog("EmsPlatform GetBookingsForWebUser errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetBookingsForWebUser Exit (1)");
                    return "";
                }

                string content = getBookingsForWebUserResponse.Content;
                WriteToLog("EmsPlatform GetBookingsForWebUser content = " + content);

                // As in the lookup, a missing resultsCount comes back as null and marks the body
                // as an error payload.
                dynamic data = JsonConvert.DeserializeObject(content);
                string resultsCount = data.resultsCount;

                //Get bookings list
                getBookingsForWebUser = JsonConvert.DeserializeObject(content).ToString();
                // The indented text is stored as the return value before resultsCount is checked.
                // This is why the error branch below must clear it again.
                WriteToLog("EmsPlatform GetBookingsForWebUser getBookingsForWebUser = " + getBookingsForWebUser);

                if (string.IsNullOrEmpty(resultsCount))
                {
                    errorResponse = JsonConvert.DeserializeObject<EmsPlatformServices.ErrorResponse>(content);
                    // Without this reset, the error payload's text would stay in the variable. The
                    // return below does not use it, but the catch and the final return do rely on
                    // the variable.
                    getBookingsForWebUser = "";
                    WriteToLog("EmsPlatform GetBookingsForWebUser Exit (2)");
                    return "";
                }
            }
            catch (Exception ex)
            {
                getBookingsForWebUser = "";
                // Here the exception message is recorded in errorResponse, so after a "" result
                // callers can read why the call failed.
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;
                WriteToLog("EmsPlatform GetBookingsForWebUser Exception = " + ex.Message);
            }
            WriteToLog("EmsPlatform GetBookingsForWebUser Exit (3)");
            // On success the caller receives the whole response body, including resultsCount and
            // the bookings. It is reformatted but not otherwise parsed or filtered.
            return getBookingsForWebUser;
        }
    }
}
