/*
 * Looks up a room's name, a room's building name and a web user's ID through the EMS Platform REST
 * API using RestSharp. Each method builds its own RestClient from the shared
 * EmsPlatformServicesUrl and nConnectionTimeout, sends the token in the x-ems-api-token header,
 * and logs each step through WriteToLog. A missing response or a 403 puts a message in the shared
 * errorResponse field and returns ""; a body without resultsCount is read into errorResponse
 * instead, and any exception also ends in "". Since errorResponse is only assigned on those
 * failure paths, after a successful call it still holds whatever an earlier call left there.
 */
using System;
using System.Linq;
using RestSharp;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EmsPlatformServicesApi
{
    /// <summary>
    /// Class provides methods to call EMS Platform API
    /// Written using RestSharp
    /// Initialize this class with EmsPlatformServicesUrl appropriately
    /// </summary>
    public partial class EmsPlatformServices
    {
        #region Public Methods

        /// <summary>
        /// Search Ems-Platform for a Unique ID attached to a room object as an UDF. This can be attached either to a building/ floor/ room object. 
        /// The web service expects a GUID, CSN, AssetNumber or Hashcode to be attached as a UDF item and it returns the roomName.
        /// </summary>
        /// <param name="authToken"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public string GetRoomNameByUdfLorrenexDeviceId(string authToken, string deviceId)
        {
            // Starts empty so every early exit and the catch path return "" rather than null.
            string roomName = ""; 
            string getRoomsResult = "";
            WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId Entry");
            try
            {
                // Only whether a token was given is logged, never its value.
                WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId authToken = " + (string.IsNullOrEmpty(authToken) ? "<none>" : "<provided>"));
                WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId deviceId = " + deviceId);
                // A new client per call; nothing carries over between calls except this class's
                // fields.
                var client = new RestClient();
                // RestSharp's Timeout is in milliseconds and covers the whole request.
                client.Timeout = nConnectionTimeout;
                //set mandatory values here
                client.BaseUrl = new Uri(this.EmsPlatformServicesUrl + "/rooms");
                var request = new RestRequest(Method.GET);
                // The API token travels as a request header, not as a query parameter.
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                // The udf filter is "field name:value", for example deviceId "A1B2" is sent as
                // udf=Lorrenex ID:A1B2; RestSharp URL-encodes the space and colon.
                request.AddQueryParameter("udf", ("Lorrenex ID:" + deviceId));
                // RestSharp's Execute reports transport failures through StatusCode 0 and
                // ErrorMessage instead of throwing.
                IRestResponse response = client.Execute(request);
                var responseStatus = response.StatusCode;
                WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId responseStatusCode = " + responseStatus);
                // Status 0 means no HTTP response arrived at all (timeout, DNS or connection
                // failure); other error statuses such as 401, 404 or 500 fall through and are
                // handled by parsing the body.
                if (responseStatus == 0 || responseStatus == HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    // For a 403 RestSharp's ErrorMessage is replaced just below with a fixed text.
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatus == HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }
                    WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId Exit (2)");
                    return "";
                }
                var content = response.Content;
                WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId response content = " + content);
                // An empty body deserializes to null and a non-JSON body fails to parse; either
                // way this or the next line throws and the catch returns "".
                dynamic responseBody = JsonConvert.DeserializeObject(content);
                // The dynamic read turns a numeric count into text, so {"resultsCount":2,...}
                // gives "2"; a JSON object with no resultsCount gives null.
                string resultsCount = responseBody.resultsCount;
                //deserialize the responseBody content
                getRoomsResult = JsonConvert.DeserializeObject(content).ToString();
                WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId getRoomsResult = " + getRoomsResult);
                // A body without resultsCount is taken to be the service's error payload and
                // mapped onto ErrorResponse for the caller to inspect.
                if (string.IsNullOrEmpty(resultsCount))
                {
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(content);              
                    getRoomsResult = "";
                    WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId Exit (1)");
                    return "";
                }
                // JObject.Parse needs an object at the root; an array body would throw and end in
                // the catch.
                var obj = JObject.Parse(getRoomsResult);
                JToken jResults = obj["results"];
                // Only the first match is used, so if several rooms carry the same Lorrenex ID the
                // one listed first by the service wins. A resultsCount of "0" leaves roomName as
                // "".
                if (int.Parse(resultsCount) > 0)
                {
                    // The first result is re-parsed so its fields can be read by name.
                    dynamic jResult = JObject.Parse(jResults[0].ToString());
                    // If the result has no description the cast yields null, so the method can
                    // return null on this path.
                    roomName = (string)jResult["description"];
                }
            }
            catch (System.Exception exception)
            {
                // The exception text is logged below, but errorResponse is not set, so callers see
                // only "".
                getRoomsResult = "";
                roomName = "";
                WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId Exception = " + exception.Message);
            }
            WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId roomName = " + roomName);
            WriteToLog("EmsPlatform GetRoomNameByUdfLorrenexDeviceId Exit (2)");
            return roomName;
        }

        /// <summary>
        /// This method returns the room name (description) of the room with the given roomId from Ems-Platform.
        /// </summary>
        /// <param name="authToken"></param>
        /// <param name="roomId"></param>
        /// <returns></returns>
        public string GetRoomNameById(string authToken, string roomId)
        {
            // Starts empty so early exits and the catch return "".
            string roomName = "";
            string getRoomResult = "";
            WriteToLog("EmsPlatform GetRoomNameById Entry");
            try
            {
                WriteToLog("EmsPlatform GetRoomNameById authToken = " + (string.IsNullOrEmpty(authToken) ? "<none>" : "<provided>"));
                WriteToLog("EmsPlatform GetRoomNameById roomId = " + roomId);
                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                //set mandatory values here
                client.BaseUrl = new Uri(this.EmsPlatformServicesUrl + "/rooms/" + roomId);
                var request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);
                var responseStatus = response.StatusCode;
                WriteToLog("EmsPlatform GetRoomNameById responseStatusCode = " + responseStatus);
                // Same handling as the UDF lookups: no response or a 403 fills errorResponse and
                // returns "".
                if (responseStatus == 0 || responseStatus == HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatus == HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }
                    WriteToLog("EmsPlatform GetRoomNameById errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetRoomNameById Exit (2)");
                    return "";
                }
                var content = response.Content;
                WriteToLog("EmsPlatform GetRoomNameById response content = " + content);
                //deserialize the responseBody content
                getRoomResult = JsonConvert.DeserializeObject(content).ToString();
                WriteToLog("EmsPlatform GetRoomNameById getRoomResult = " + getRoomResult);
                // Re-serialized JSON is normally non-empty, so this mainly guards the parse; an
                // error body that is a JSON object without description leaves roomName null and
                // does not touch errorResponse.
                if (!string.IsNullOrEmpty(getRoomResult))
                {
                    roomName = (string)JObject.Parse(getRoomResult)["description"];
                }
            }
            catch (System.Exception exception)
            {
                getRoomResult = "";
                roomName = "";
                WriteToLog("EmsPlatform GetRoomNameById Exception = " + exception.Message);
            }
            WriteToLog("EmsPlatform GetRoomNameById roomName = " + roomName);
            WriteToLog("EmsPlatform GetRoomNameById Exit (2)");
            return roomName;
        }

        /// <summary>
        /// Search Ems-Platform for a Unique ID attached to a room object as an UDF. This can be attached either to a building/ floor/ room object. 
        /// The web service expects a GUID, CSN, AssetNumber or Hashcode to be attached as a UDF item and it returns the building name.
        /// </summary>
        /// <param name="authToken"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public string GetBuildingNameOfRoomByUdfLorrenexDeviceId(string authToken, string deviceId)
        {
            // Starts empty so early exits and the catch return "".
            string buildingName = "";
            string getRoomsResult = "";
            WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId Entry");
            try
            {
                WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId authToken = " + (string.IsNullOrEmpty(authToken) ? "<none>" : "<provided>"));
                WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId deviceId = " + deviceId);
                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                //set mandatory values here
                client.BaseUrl = new Uri(this.EmsPlatformServicesUrl + "/rooms");
                var request = new RestRequest(Method.GET);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                // Same udf filter as the room-name lookup, so both methods resolve the same room
                // for a given device ID.
                request.AddQueryParameter("udf", ("Lorrenex ID:" + deviceId));
                IRestResponse response = client.Execute(request);
                var responseStatus = response.StatusCode;
                WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId responseStatusCode = " + responseStatus);
                // No response or a 403 fills errorResponse and returns "".
                if (responseStatus == 0 || responseStatus == HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatus == HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }
                    WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId Exit (1)");
                    return "";
                }
                var content = response.Content;
                WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId content = " + content);
                // An empty or non-JSON body throws here or on the next line and ends in the catch
                // with "".
                dynamic responseBody = JsonConvert.DeserializeObject(content);
                string resultsCount = responseBody.resultsCount;
                //deserialize the responseBody content
                getRoomsResult = JsonConvert.DeserializeObject(content).ToString();
                WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId getRoomsResult = " + getRoomsResult);
                // A body without resultsCount is read as the service's error payload into
                // errorResponse.
                if (string.IsNullOrEmpty(resultsCount))
                {
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                    getRoomsResult = "";
                    WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId Exit (2)");
                    return "";
                }

                var obj = JObject.Parse(getRoomsResult);
                JToken jResults = obj["results"];
                // A resultsCount of "0" leaves buildingName as ""; with several matches only the
                // first room's building is used.
                if (int.Parse(resultsCount) > 0)
                {
                    dynamic jResult = JObject.Parse(jResults[0].ToString());
                    // The building is a nested object on the room; if it is absent, indexing it
                    // below throws and the catch returns "".
                    dynamic jBuilding = jResult["building"];
                    // A building without description yields null rather than "".
                    buildingName = (string) jBuilding["description"];
                }
            }
            catch (System.Exception)
            {
                // Unlike the room lookups, the exception is neither logged nor stored in
                // errorResponse.
                getRoomsResult = "";
                buildingName = "";
            }
            // The building name itself is not logged, only the exit.
            WriteToLog("EmsPlatform GetBuildingNameOfRoomByUdfLorrenexDeviceId Exit (3)");
            return buildingName;
        }

        /// <summary>
        /// Uses the web user search API call to search for a web user in the Ems-Platform web user database. This method returns the webUserId from Ems-Platform. 
        /// The webUserEmailId is sent as the search text and matched against the returned e-mail addresses. Every portal web user is uniquely identified by webUserId(ID).
        /// </summary>
        /// <param name="authToken"></param>
        /// <param name="webUserEmailId"></param>
        /// <returns></returns>
        public string GetWebUserIdByEmail(string authToken, string webUserEmailId)
        {
            // Starts empty so a failed call or an unmatched search returns "".
            string webUserId = "";
            WriteToLog("EmsPlatform GetWebUserIdByEmail Entry");
            try
            {
                WriteToLog("EmsPlatform GetWebUserIdByEmail authToken = " + (string.IsNullOrEmpty(authToken) ? "<none>" : "<provided>"));
                WriteToLog("EmsPlatform GetWebUserIdByEmail webUserEmailId = " + webUserEmailId);
                var client = new RestClient();
                client.Timeout = nConnectionTimeout;
                //set mandatory values here
                string json = JsonConvert.SerializeObject(new SearchWebUserRequest
                {
                    searchText = webUserEmailId
                });
                WriteToLog("EmsPlatform GetWebUserIdByEmail request jsonString = " + json);
                client.BaseUrl = new Uri(this.EmsPlatformServicesUrl + "/webusers/actions/search");
                var request = new RestRequest(Method.POST);
                // With ParameterType.RequestBody RestSharp uses the parameter name as the
                // Content-Type, so the JSON is posted as application/json.
                request.AddParameter("application/json", json, ParameterType.RequestBody);
                request.AddParameter("x-ems-api-token", authToken, ParameterType.HttpHeader);
                IRestResponse response = client.Execute(request);
                var responseStatus = response.StatusCode;
                WriteToLog("EmsPlatform GetWebUserIdByEmail responseStatusCode = " + responseStatus);
                // No response or a 403 fills errorResponse and returns "".
                if (responseStatus == 0 || responseStatus == HttpStatusCode.Forbidden)
                {
                    errorResponse = new ErrorResponse();
                    errorResponse.message = response.ErrorMessage;
                    if (responseStatus == HttpStatusCode.Forbidden)
                    {
                        errorResponse.message = "Forbidden Request";
                    }
                    WriteToLog("EmsPlatform GetWebUserIdByEmail errorResponse.message = " + errorResponse.message);
                    WriteToLog("EmsPlatform GetWebUserIdByEmail Exit (1)");
                    return "";
                }
                var content = response.Content;
                WriteToLog("EmsPlatform GetWebUserIdByEmail response content = " + content);
                // An empty or non-JSON body throws here or on the next line and ends in the catch
                // with "".
                dynamic responseBody = JsonConvert.DeserializeObject(content);
                string resultsCount = responseBody.resultsCount;
                //deserialize the responseBody content
                string getWebUsersResult = JsonConvert.DeserializeObject(content).ToString();
                WriteToLog("EmsPlatform GetWebUserIdByEmail getWebUsersResult = " + getWebUsersResult);
                // A body without resultsCount is read as the service's error payload into
                // errorResponse.
                if (string.IsNullOrEmpty(resultsCount))
                {
                    errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                    getWebUsersResult = "";
                    WriteToLog("EmsPlatform GetWebUserIdByEmail Exit (2)");
                    return "";
                }
                var obj = JObject.Parse(getWebUsersResult);
                JToken jResults = obj["results"];
                // The loop trusts resultsCount; if it exceeds the number of entries in results and
                // no match comes first, indexing past the end throws and the catch returns "".
                int nResultsCount = int.Parse(resultsCount);
                if (nResultsCount > 0)
                {
                    // Results are scanned in the order the service returns them and the first
                    // exact match wins.
                    for (int ci = 0; ci < nResultsCount; ci++)
                    {
                        dynamic jResult = JObject.Parse(jResults[ci].ToString());
                        string sEmail = (string)jResult["emailAddress"];
                        if (webUserEmailId.ToLower().Equals(sEmail.ToLower()))
                        {
                            // The id is read as text, so a numeric id of 17 is returned as "17".
                            webUserId = (string)jResult["id"];
                            break;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // The exception is neither logged nor stored in errorResponse, so this path looks
                // the same to callers as "no user found".
                webUserId = "";
            }
            WriteToLog("EmsPlatform GetWebUserIdByEmail webUserId = " + webUserId);
            WriteToLog("EmsPlatform GetWebUserIdByEmail Exit (3)");
            return webUserId;
        }

        #endregion
    }
}
