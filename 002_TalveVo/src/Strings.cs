namespace TalveVo
{
    /// <summary>
    /// Hidden strings (README, "Hidden strings"): the program's texts behind these accessors are not in the
    /// first commit. Each member gives its own name, a token that stays equal to itself; only the members
    /// that built files call are here.
    /// </summary>
    internal static class Strings
    {
        // TeamsIMCallCapture (Teams client)
        public static string EmptyString() { return nameof(EmptyString); }
        /// <summary>
        /// nameof is a compile-time constant, so every call returns the same interned string
        /// instance. Renaming a member changes the text it returns. Any value that was logged,
        /// stored or compared under the old name then stops matching.
        /// </summary>
        public static string TeamsIMCallCapture_DeInit_001() { return nameof(TeamsIMCallCapture_DeInit_001); }
        public static string TeamsIMCallCapture_DeInit_002() { return nameof(TeamsIMCallCapture_DeInit_002); }
        public static string TeamsIMCallCapture_Initialize_001() { return nameof(TeamsIMCallCapture_Initialize_001); }
        public static string TeamsIMCallCapture_Initialize_002() { return nameof(TeamsIMCallCapture_Initialize_002); }
        public static string TeamsIMCallCapture_Initialize_003() { return nameof(TeamsIMCallCapture_Initialize_003); }
        public static string TeamsIMCallCapture_Strings_000001() { return nameof(TeamsIMCallCapture_Strings_000001); }
        public static string TeamsIMCallCapture_Strings_000008() { return nameof(TeamsIMCallCapture_Strings_000008); }
        public static string TeamsIMCallCapture_Strings_000009() { return nameof(TeamsIMCallCapture_Strings_000009); }
        public static string TeamsIMCallCapture_Strings_00023() { return nameof(TeamsIMCallCapture_Strings_00023); }
        public static string TeamsIMCallCapture_Strings_00024() { return nameof(TeamsIMCallCapture_Strings_00024); }
        /// <summary>
        /// Within one class no two members share a name, and none of these methods takes
        /// parameters, so no overloads exist. The returned tokens are therefore distinct, and keys
        /// built from them never collide.
        /// </summary>
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_001() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_001); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_002() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_002); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_003() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_003); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_004() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_004); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_005() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_005); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_007() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_007); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_008() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_008); }
        /// <summary>
        /// Equality keeps sTeams and sTeamsLight apart, but the sTeamsLight value begins with the
        /// whole sTeams value. A StartsWith or Contains test against the sTeams token is therefore
        /// also true for sTeamsLight.
        /// </summary>
        public static string WebExTeamsClientLib_KeyParameterConstants_sTeams() { return nameof(WebExTeamsClientLib_KeyParameterConstants_sTeams); }
        public static string WebExTeamsClientLib_KeyParameterConstants_sTeamsLight() { return nameof(WebExTeamsClientLib_KeyParameterConstants_sTeamsLight); }

        // Genesys premium: GenesysPremiumApp.SettingsAndChannel.cs
        public static string AddNotificationSubscription_ended { get { return nameof(AddNotificationSubscription_ended); } }
        /// <summary>
        /// This group and the Unite group are properties, read without parentheses. The Teams, EMS
        /// and Text groups are methods. Moving a member from one shape to the other breaks every
        /// call site at compile time.
        /// </summary>
        public static string AddNotificationSubscription_started { get { return nameof(AddNotificationSubscription_started); } }
        public static string Add_Subscription_Exception_during_response_ { get { return nameof(Add_Subscription_Exception_during_response_); } }
        public static string Added_Subscription { get { return nameof(Added_Subscription); } }
        public static string ApplicationJson { get { return nameof(ApplicationJson); } }
        /// <summary>
        /// Under ordinal comparison, text from elsewhere matches these state tokens only when it
        /// equals the member name exactly, case included.
        /// </summary>
        public static string Available { get { return nameof(Available); } }
        public static string Away { get { return nameof(Away); } }
        public static string Busy { get { return nameof(Busy); } }
        public static string Calling { get { return nameof(Calling); } }
        public static string Client_disconnected_during_post { get { return nameof(Client_disconnected_during_post); } }
        public static string CloseSquareBrace { get { return nameof(CloseSquareBrace); } }
        /// <summary>
        /// Joining "ContentType" + "ColonSpace" + "ApplicationJson" gives a 36-character run of 11
        /// + 10 + 15 letters with no colon or space in it.
        /// </summary>
        public static string ColonSpace { get { return nameof(ColonSpace); } }
        public static string Connection { get { return nameof(Connection); } }
        public static string ContentLengthText { get { return nameof(ContentLengthText); } }
        public static string ContentType { get { return nameof(ContentType); } }
        public static string Continuous_On { get { return nameof(Continuous_On); } }
        /// <summary>
        /// The name is spelled like the HTTP method token, so an ordinal comparison with the method
        /// "DELETE" succeeds. GET and POST below work the same way.
        /// </summary>
        public static string DELETE { get { return nameof(DELETE); } }
        /// <summary>
        /// The value is letters only, so int.Parse on it throws FormatException and int.TryParse
        /// returns false.
        /// </summary>
        public static string DefaultFlashTime { get { return nameof(DefaultFlashTime); } }
        public static string Fast { get { return nameof(Fast); } }
        public static string FindAllServers_ended { get { return nameof(FindAllServers_ended); } }
        public static string FindAllServers_started { get { return nameof(FindAllServers_started); } }
        public static string GET { get { return nameof(GET); } }
        public static string GetUserPresence { get { return nameof(GetUserPresence); } }
        public static string GetUserPresence_Exit { get { return nameof(GetUserPresence_Exit); } }
        public static string GetUserRoutingStatus_ended { get { return nameof(GetUserRoutingStatus_ended); } }
        public static string GetUserRoutingStatus_started { get { return nameof(GetUserRoutingStatus_started); } }
        public static string GetUsersMeResponse_ended { get { return nameof(GetUsersMeResponse_ended); } }
        public static string GetUsersMeResponse_started { get { return nameof(GetUsersMeResponse_started); } }
        public static string GetWebSocketCreationResponse_ended { get { return nameof(GetWebSocketCreationResponse_ended); } }
        public static string GetWebSocketCreationResponse_started { get { return nameof(GetWebSocketCreationResponse_started); } }
        public static string Get_post_data { get { return nameof(Get_post_data); } }
        public static string Got_Request_Headers { get { return nameof(Got_Request_Headers); } }
        /// <summary>
        /// The result is 14 characters with underscores and no line break. A caller building a
        /// status line must append any CRLF itself.
        /// </summary>
        public static string HTTP_11_200_OK { get { return nameof(HTTP_11_200_OK); } }
        public static string HTTP_11_400_BAD_REQUEST { get { return nameof(HTTP_11_400_BAD_REQUEST); } }
        /// <summary>
        /// The name holds no {0} or {1} format item. string.Format with this text returns the name
        /// unchanged and ignores every argument. For example,
        /// string.Format(Header___0___Value_____1_, "a", "b") gives "Header___0___Value_____1_".
        /// </summary>
        public static string Header___0___Value_____1_ { get { return nameof(Header___0___Value_____1_); } }
        public static string Info_ { get { return nameof(Info_); } }
        public static string Invalid_http_header_line { get { return nameof(Invalid_http_header_line); } }
        public static string Invalid_http_request { get { return nameof(Invalid_http_request); } }
        public static string Medium { get { return nameof(Medium); } }
        public static string Meeting { get { return nameof(Meeting); } }
        public static string Not_Responding { get { return nameof(Not_Responding); } }
        public static string NotificationApiExtension { get { return nameof(NotificationApiExtension); } }
        public static string NotificationUrlExtension { get { return nameof(NotificationUrlExtension); } }
        /// <summary>
        /// The result is the non-null, 10-character text "NullString". A null check on it is false,
        /// and so is string.IsNullOrEmpty.
        /// </summary>
        public static string NullString { get { return nameof(NullString); } }
        public static string OAUTH_is_being_triggered { get { return nameof(OAUTH_is_being_triggered); } }
        public static string OAuthClientOverride { get { return nameof(OAuthClientOverride); } }
        public static string On_Queue { get { return nameof(On_Queue); } }
        /// <summary>
        /// Wrapping "7" as OpenSquareBrace + "7" + CloseSquareBrace gives
        /// "OpenSquareBrace7CloseSquareBrace", 32 characters with no bracket characters.
        /// </summary>
        public static string OpenSquareBrace { get { return nameof(OpenSquareBrace); } }
        public static string POST { get { return nameof(POST); } }
        /// <summary>
        /// Like Header___0___Value_____1_, this has no format item, so string.Format returns the
        /// name and drops the argument.
        /// </summary>
        public static string POST_Content_Length_too_big__0_ { get { return nameof(POST_Content_Length_too_big__0_); } }
        public static string Ping { get { return nameof(Ping); } }
        public static string Presence_ { get { return nameof(Presence_); } }
        /// <summary>
        /// No format item is present, so string.Format returns the name and drops the argument.
        /// Starting_Read_____0__ behaves the same.
        /// </summary>
        public static string Read_____0__ { get { return nameof(Read_____0__); } }
        public static string Readheaders { get { return nameof(Readheaders); } }
        public static string RemoveNotificationSubscription_ended { get { return nameof(RemoveNotificationSubscription_ended); } }
        public static string RemoveNotificationSubscription_started { get { return nameof(RemoveNotificationSubscription_started); } }
        public static string Remove_subscription_url_ { get { return nameof(Remove_subscription_url_); } }
        public static string Routing_url_ { get { return nameof(Routing_url_); } }
        public static string Slow { get { return nameof(Slow); } }
        public static string Starting_ { get { return nameof(Starting_); } }
        public static string Starting_Read_____0__ { get { return nameof(Starting_Read_____0__); } }
        public static string SubscriptionExtension { get { return nameof(SubscriptionExtension); } }
        public static string Subscription_url_ { get { return nameof(Subscription_url_); } }
        public static string UrlUsers { get { return nameof(UrlUsers); } }
        public static string Url_ { get { return nameof(Url_); } }
        public static string User_presence_request_Exception_during_response_ { get { return nameof(User_presence_request_Exception_during_response_); } }
        public static string User_routing_state_request_Exception_during_response_ { get { return nameof(User_routing_state_request_Exception_during_response_); } }
        public static string UsersMeUrlExtension { get { return nameof(UsersMeUrlExtension); } }
        public static string UsersPresensceUrlExtension { get { return nameof(UsersPresensceUrlExtension); } }
        public static string UsersRoutingStatusUrlExtension { get { return nameof(UsersRoutingStatusUrlExtension); } }
        public static string Users_Me_ { get { return nameof(Users_Me_); } }
        public static string Users_Me_request_Exception_during_response_ { get { return nameof(Users_Me_request_Exception_during_response_); } }
        public static string Validate_Numeric_Value_Only_ { get { return nameof(Validate_Numeric_Value_Only_); } }
        public static string Validate_Subscription_Id_ { get { return nameof(Validate_Subscription_Id_); } }
        public static string url_ { get { return nameof(url_); } }

        // Unite: UniteApp.cs, the page grids' captions, help texts and choices
        public static string CURRENT_ACCESS_IP_1 { get { return nameof(CURRENT_ACCESS_IP_1); } }
        /// <summary>
        /// The eight names differ, so a choice list built from CURRENT_ACCESS_IP_1 to _8 holds
        /// eight distinct entries. A selected value maps back to exactly one member.
        /// </summary>
        public static string CURRENT_ACCESS_IP_2 { get { return nameof(CURRENT_ACCESS_IP_2); } }
        public static string CURRENT_ACCESS_IP_3 { get { return nameof(CURRENT_ACCESS_IP_3); } }
        public static string CURRENT_ACCESS_IP_4 { get { return nameof(CURRENT_ACCESS_IP_4); } }
        public static string CURRENT_ACCESS_IP_5 { get { return nameof(CURRENT_ACCESS_IP_5); } }
        public static string CURRENT_ACCESS_IP_6 { get { return nameof(CURRENT_ACCESS_IP_6); } }
        public static string CURRENT_ACCESS_IP_7 { get { return nameof(CURRENT_ACCESS_IP_7); } }
        public static string CURRENT_ACCESS_IP_8 { get { return nameof(CURRENT_ACCESS_IP_8); } }
        /// <summary>
        /// Port and time members hold letters only, so int.Parse on them throws FormatException and
        /// int.TryParse returns false.
        /// </summary>
        public static string CURRENT_PORT_0 { get { return nameof(CURRENT_PORT_0); } }
        public static string CURRENT_PORT_1 { get { return nameof(CURRENT_PORT_1); } }
        public static string CURRENT_SUBNET_MASK_0 { get { return nameof(CURRENT_SUBNET_MASK_0); } }
        public static string CURRENT_SUBNET_MASK_1 { get { return nameof(CURRENT_SUBNET_MASK_1); } }
        public static string CURRENT_SUBNET_MASK_2 { get { return nameof(CURRENT_SUBNET_MASK_2); } }
        public static string DEVICEUNIT_CLIENTNAME { get { return nameof(DEVICEUNIT_CLIENTNAME); } }
        public static string DEVICEUNIT_CLIENTTYPE { get { return nameof(DEVICEUNIT_CLIENTTYPE); } }
        public static string DEVICEUNIT_FIXED_BACKUP_IP { get { return nameof(DEVICEUNIT_FIXED_BACKUP_IP); } }
        public static string DEVICEUNIT_FIXED_CURRENT_SETTINGS_IP { get { return nameof(DEVICEUNIT_FIXED_CURRENT_SETTINGS_IP); } }
        public static string DEVICEUNIT_FIXED_INTRANET_IP { get { return nameof(DEVICEUNIT_FIXED_INTRANET_IP); } }
        public static string DEVICEUNIT_FIXED_IP { get { return nameof(DEVICEUNIT_FIXED_IP); } }
        public static string DEVICEUNIT_FIXED_SUBNETMASK { get { return nameof(DEVICEUNIT_FIXED_SUBNETMASK); } }
        public static string DEVICEUNIT_FIXED_TCPPORT { get { return nameof(DEVICEUNIT_FIXED_TCPPORT); } }
        public static string DEVICEUNIT_GROUPNAME { get { return nameof(DEVICEUNIT_GROUPNAME); } }
        public static string NEXPECT_CLIENTNAME_0 { get { return nameof(NEXPECT_CLIENTNAME_0); } }
        public static string NEXPECT_CURRENT_SETTINGS_IP { get { return nameof(NEXPECT_CURRENT_SETTINGS_IP); } }
        public static string NEXPECT_FIXED_IP_0 { get { return nameof(NEXPECT_FIXED_IP_0); } }
        public static string NEXPECT_GROUP_NAME_0 { get { return nameof(NEXPECT_GROUP_NAME_0); } }
        public static string SERVER_VERSION { get { return nameof(SERVER_VERSION); } }
        public static string SERVER_VERSION_BAK { get { return nameof(SERVER_VERSION_BAK); } }
        public static string SEVER_VERSION_PUBLIC { get { return nameof(SEVER_VERSION_PUBLIC); } }
        public static string TCP_PORT { get { return nameof(TCP_PORT); } }
        public static string TIP_BACKUP { get { return nameof(TIP_BACKUP); } }
        public static string UNIT_INEFFICACY_TIME { get { return nameof(UNIT_INEFFICACY_TIME); } }
        public static string UNIT_INEFFICACY_TIME_4 { get { return nameof(UNIT_INEFFICACY_TIME_4); } }
        public static string UNIT_INEFFICACY_TIME_5 { get { return nameof(UNIT_INEFFICACY_TIME_5); } }
        public static string UNIT_INEFFICACY_TIME_6 { get { return nameof(UNIT_INEFFICACY_TIME_6); } }
        public static string UNKNOWN { get { return nameof(UNKNOWN); } }
        public static string VT_LAN { get { return nameof(VT_LAN); } }
        public static string VT_NETSERV { get { return nameof(VT_NETSERV); } }

        // EMS: EmsApp.cs
        public static string alreadyCheckedIn() { return nameof(alreadyCheckedIn); }
        /// <summary>
        /// The EMS group is made of methods again, called with parentheses.
        /// </summary>
        public static string bookingCanBeCheckedInAlreadyAllowedCreateBookingFormVisibleFunction() { return nameof(bookingCanBeCheckedInAlreadyAllowedCreateBookingFormVisibleFunction); }
        public static string bookingCanNotBeCheckedInAllowedCreateBookingFormVisibleFunction() { return nameof(bookingCanNotBeCheckedInAllowedCreateBookingFormVisibleFunction); }
        /// <summary>
        /// Used as a custom DateTime format, letters such as d, h, m, s, f, t and g in this token
        /// are read as format specifiers and the rest are copied. The output is therefore not the
        /// name, and ParseExact of ordinary date text with it fails. dateTimeString and
        /// hourMinuteString behave the same way.
        /// </summary>
        public static string bookingDateTimeFormat() { return nameof(bookingDateTimeFormat); }
        public static string bookingIsAlreadyAllowedCheckInBooking() { return nameof(bookingIsAlreadyAllowedCheckInBooking); }
        public static string bookingOk() { return nameof(bookingOk); }
        public static string building() { return nameof(building); }
        public static string buildingName() { return nameof(buildingName); }
        public static string checkCanBookingBeCheckedIn() { return nameof(checkCanBookingBeCheckedIn); }
        public static string checkCanBookingBeCheckedInResult() { return nameof(checkCanBookingBeCheckedInResult); }
        public static string checkConflictingBooking() { return nameof(checkConflictingBooking); }
        public static string checkConflictingBookingDone() { return nameof(checkConflictingBookingDone); }
        public static string checkInBooking() { return nameof(checkInBooking); }
        public static string checkInBookingEnd() { return nameof(checkInBookingEnd); }
        public static string configureCouldNotCreateBooking() { return nameof(configureCouldNotCreateBooking); }
        public static string conflictingBookingForSameUser() { return nameof(conflictingBookingForSameUser); }
        public static string conflictingBookingOtherUser() { return nameof(conflictingBookingOtherUser); }
        public static string connectToEmsPlatformServicesEnd() { return nameof(connectToEmsPlatformServicesEnd); }
        public static string connectToEmsPlatformServicesStart() { return nameof(connectToEmsPlatformServicesStart); }
        public static string connectionIssue() { return nameof(connectionIssue); }
        public static string createBooking() { return nameof(createBooking); }
        public static string createBookingCheckAfterFunction() { return nameof(createBookingCheckAfterFunction); }
        public static string createBookingCheckBaseConnectorClientSessionKey() { return nameof(createBookingCheckBaseConnectorClientSessionKey); }
        public static string createBookingCheckBookingId() { return nameof(createBookingCheckBookingId); }
        public static string createBookingCheckCheckInBookingWithId() { return nameof(createBookingCheckCheckInBookingWithId); }
        public static string createBookingCheckCheckInCreatedBooking() { return nameof(createBookingCheckCheckInCreatedBooking); }
        public static string createBookingCheckCheckInCreatedBookingIsSuccessful() { return nameof(createBookingCheckCheckInCreatedBookingIsSuccessful); }
        public static string createBookingCheckConflictingBookingChooseShowTheBookingForm() { return nameof(createBookingCheckConflictingBookingChooseShowTheBookingForm); }
        public static string createBookingCheckCreate15MinuteBookingAddedIfSmaller15MinutesRemaining() { return nameof(createBookingCheckCreate15MinuteBookingAddedIfSmaller15MinutesRemaining); }
        public static string createBookingCheckDisplayCreateBookingFormVisible() { return nameof(createBookingCheckDisplayCreateBookingFormVisible); }
        public static string createBookingCheckEventTypeId() { return nameof(createBookingCheckEventTypeId); }
        public static string createBookingCheckEverydayUserSessionKey() { return nameof(createBookingCheckEverydayUserSessionKey); }
        public static string createBookingCheckGroupId() { return nameof(createBookingCheckGroupId); }
        public static string createBookingCheckNoCurrentBooking() { return nameof(createBookingCheckNoCurrentBooking); }
        public static string createBookingCheckUserId() { return nameof(createBookingCheckUserId); }
        public static string createBookingEndTime() { return nameof(createBookingEndTime); }
        public static string createBookingEndTimeFormatted() { return nameof(createBookingEndTimeFormatted); }
        public static string createBookingException() { return nameof(createBookingException); }
        public static string createBookingStartTime() { return nameof(createBookingStartTime); }
        public static string createBookingStartTimeFormatted() { return nameof(createBookingStartTimeFormatted); }
        public static string createTalveVoClientSessionFail() { return nameof(createTalveVoClientSessionFail); }
        public static string createWebUserSessionFail() { return nameof(createWebUserSessionFail); }
        public static string dateTimeString() { return nameof(dateTimeString); }
        public static string deleteBooking() { return nameof(deleteBooking); }
        public static string deleteBookingDone() { return nameof(deleteBookingDone); }
        public static string device() { return nameof(device); }
        public static string deviceId() { return nameof(deviceId); }
        /// <summary>
        /// doublePoint returns letters only, so text joined with it gets no colon.
        /// </summary>
        public static string doublePoint() { return nameof(doublePoint); }
        public static string editBooking() { return nameof(editBooking); }
        public static string editBookingDone() { return nameof(editBookingDone); }
        public static string editBookingFail() { return nameof(editBookingFail); }
        public static string editBookingOk() { return nameof(editBookingOk); }
        /// <summary>
        /// The result is "empty", 5 characters, so string.IsNullOrEmpty on it is false.
        /// </summary>
        public static string empty() { return nameof(empty); }
        public static string ems() { return nameof(ems); }
        public static string emsConnection() { return nameof(emsConnection); }
        public static string emsStatus() { return nameof(emsStatus); }
        public static string emsWebUserName() { return nameof(emsWebUserName); }
        public static string endBooking() { return nameof(endBooking); }
        public static string endBookingDone() { return nameof(endBookingDone); }
        public static string endBookingException() { return nameof(endBookingException); }
        public static string errorMessage() { return nameof(errorMessage); }
        public static string failedToCreateBooking() { return nameof(failedToCreateBooking); }
        public static string from() { return nameof(from); }
        public static string getBookingInformationOccupied() { return nameof(getBookingInformationOccupied); }
        public static string getBookingInformations() { return nameof(getBookingInformations); }
        public static string getBookingInformationsDone() { return nameof(getBookingInformationsDone); }
        public static string getRoomIdByUdfLorrenexDeviceId() { return nameof(getRoomIdByUdfLorrenexDeviceId); }
        public static string getRoomIdByUdfLorrenexDeviceIdFailed() { return nameof(getRoomIdByUdfLorrenexDeviceIdFailed); }
        public static string hourMinuteString() { return nameof(hourMinuteString); }
        public static string inUse() { return nameof(inUse); }
        public static string informationBoxTitle() { return nameof(informationBoxTitle); }
        public static string lastEmsCall() { return nameof(lastEmsCall); }
        /// <summary>
        /// newLine1 and newLine3 contain no line break, so text joined with them stays on one line.
        /// </summary>
        public static string newLine1() { return nameof(newLine1); }
        public static string newLine3() { return nameof(newLine3); }
        public static string noDeviceSelected() { return nameof(noDeviceSelected); }
        public static string noValidBookingTemplates() { return nameof(noValidBookingTemplates); }
        public static string occupied() { return nameof(occupied); }
        public static string on() { return nameof(on); }
        public static string onUsageIdChanges() { return nameof(onUsageIdChanges); }
        public static string onUsageIdChangesDone() { return nameof(onUsageIdChangesDone); }
        public static string outOfHours() { return nameof(outOfHours); }
        public static string paxCountWhenCreatingBooking() { return nameof(paxCountWhenCreatingBooking); }
        public static string room() { return nameof(room); }
        public static string roomName() { return nameof(roomName); }
        public static string roomStatus() { return nameof(roomStatus); }
        public static string sent() { return nameof(sent); }
        public static string until() { return nameof(until); }
        public static string updateDevices() { return nameof(updateDevices); }
        public static string updateDevicesDone() { return nameof(updateDevicesDone); }
        public static string updateDevicesProblem() { return nameof(updateDevicesProblem); }
        public static string updateUiInformation() { return nameof(updateUiInformation); }
        public static string updateUiInformationDone() { return nameof(updateUiInformationDone); }
        public static string user() { return nameof(user); }
        // Genesys premium: GenesysPremiumApp.WebSocket.cs
        internal static class Text
        {
            /// <summary>
            /// The nested class is reached as Strings.Text.Blank(). Blank returns the 5-character
            /// text "Blank", so a separator built from it adds five letters rather than whitespace.
            /// A member declared here with the same name as an outer member would return an equal
            /// token.
            /// </summary>
            public static string Blank() { return nameof(Blank); }
            public static string ChannelIdLabel() { return nameof(ChannelIdLabel); }
            public static string CloseBegin() { return nameof(CloseBegin); }
            public static string CloseCodeLabel() { return nameof(CloseCodeLabel); }
            public static string CloseEnd() { return nameof(CloseEnd); }
            public static string ConnectBegin() { return nameof(ConnectBegin); }
            public static string ConnectEnd() { return nameof(ConnectEnd); }
            public static string ConnectFailed() { return nameof(ConnectFailed); }
            public static string ConnectUriLabel() { return nameof(ConnectUriLabel); }
            public static string Connected() { return nameof(Connected); }
            public static string CreatingChannel() { return nameof(CreatingChannel); }
            public static string ErrorBegin() { return nameof(ErrorBegin); }
            public static string ErrorEnd() { return nameof(ErrorEnd); }
            public static string NoAccessToken() { return nameof(NoAccessToken); }
            public static string NoConnectUri() { return nameof(NoConnectUri); }
            public static string NoInternet() { return nameof(NoInternet); }
        }
    }
}
