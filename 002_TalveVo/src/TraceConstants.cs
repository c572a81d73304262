namespace TalveVo
{
    /// <summary>
    /// Hidden strings, one of DeskSign's *Constants: the log lines of DeskSignApp (LogToFile).
    /// Declared in no first-commit file; only the members DeskSignApp.cs calls are here. Their text is not in the
    /// commit; each gives its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class TraceConstants
    {
        /// <summary>
        /// Each log text is its member name in Method_Event form, so a line in the log file can be
        /// searched for verbatim here. Renaming a member changes the logged text and stops such
        /// searches from finding older log lines. Members stay in ordinal order, where '_' (95)
        /// sorts after upper-case letters and before lower-case ones; that is why
        /// ConnectButton_OnClickHandler_* comes before ConnectButton_OnClick_*.
        /// </summary>
        internal const string Authenticate_AuthenticationSuccess = nameof(Authenticate_AuthenticationSuccess);
        internal const string Authenticate_AuthenticationTokenCaption = nameof(Authenticate_AuthenticationTokenCaption);
        internal const string Authenticate_End = nameof(Authenticate_End);
        /// <summary>
        /// Exception members are numbered per prefix. SendBookingEventOnMonitorConnection has three
        /// and every other prefix has one, so a new entry takes the next free number under its own
        /// prefix.
        /// </summary>
        internal const string Authenticate_Exception1 = nameof(Authenticate_Exception1);
        internal const string Authenticate_JsonAuthenticationRequest = nameof(Authenticate_JsonAuthenticationRequest);
        internal const string Authenticate_JsonAuthenticationResponse = nameof(Authenticate_JsonAuthenticationResponse);
        /// <summary>
        /// Every *_Start here has a matching *_End under the same prefix. Keep them paired so entry
        /// and exit lines in the log can be matched up.
        /// </summary>
        internal const string Authenticate_Start = nameof(Authenticate_Start);
        /// <summary>
        /// ConnectButton_OnClick is a substring of ConnectButton_OnClickHandler, so a log search
        /// for it also returns the handler lines. Search for "ConnectButton_OnClick_" to get only
        /// the lines below.
        /// </summary>
        internal const string ConnectButton_OnClickHandler_End = nameof(ConnectButton_OnClickHandler_End);
        internal const string ConnectButton_OnClickHandler_Start = nameof(ConnectButton_OnClickHandler_Start);
        internal const string ConnectButton_OnClick_End = nameof(ConnectButton_OnClick_End);
        internal const string ConnectButton_OnClick_Exception1 = nameof(ConnectButton_OnClick_Exception1);
        internal const string ConnectButton_OnClick_Start = nameof(ConnectButton_OnClick_Start);
        /// <summary>
        /// GetSerialNumberFrom (singular) and GetSerialNumbersFrom (plural) are separate groups
        /// that differ by one s placed before From. A search for either prefix does not find the
        /// other group.
        /// </summary>
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_CatchingFirstNonNullMonitor = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_CatchingFirstNonNullMonitor);
        /// <summary>
        /// CatchingFirstNonNullMonitor is a prefix of CatchingFirstNonNullMonitorIfAny, so only the
        /// whole value tells these two lines apart.
        /// </summary>
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_CatchingFirstNonNullMonitorIfAny = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_CatchingFirstNonNullMonitorIfAny);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_CheckingForEmptyMonitorDatas = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_CheckingForEmptyMonitorDatas);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_End = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_End);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_Exception1 = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_Exception1);
        /// <summary>
        /// NoMonitorEmptyFound contains MonitorEmptyFound, so a Contains search for this value's
        /// suffix also returns the NoMonitorEmptyFound line.
        /// </summary>
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_MonitorEmptyFound = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_MonitorEmptyFound);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_MoreThanOneMonitor = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_MoreThanOneMonitor);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_NoGettingClassForFinalChecking = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_NoGettingClassForFinalChecking);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_NoMonitorEmptyFound = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_NoMonitorEmptyFound);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_NoMonitors = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_NoMonitors);
        /// <summary>
        /// MoreThanOneMonitor contains OneMonitor. Searching for "_OneMonitor" with the underscore
        /// matches only this line, since the other value has "_MoreThan" after its underscore.
        /// </summary>
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_OneMonitor = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_OneMonitor);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_SerialNumberRetrievalCaption = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_SerialNumberRetrievalCaption);
        internal const string GetSerialNumberFromMonitorsConnectedInMyMachine_Start = nameof(GetSerialNumberFromMonitorsConnectedInMyMachine_Start);
        internal const string GetSerialNumbersFromMonitorsConnectedInMyMachine_End = nameof(GetSerialNumbersFromMonitorsConnectedInMyMachine_End);
        internal const string GetSerialNumbersFromMonitorsConnectedInMyMachine_Exception1 = nameof(GetSerialNumbersFromMonitorsConnectedInMyMachine_Exception1);
        internal const string GetSerialNumbersFromMonitorsConnectedInMyMachine_SerialNumberRetrievalCaption = nameof(GetSerialNumbersFromMonitorsConnectedInMyMachine_SerialNumberRetrievalCaption);
        internal const string GetSerialNumbersFromMonitorsConnectedInMyMachine_Start = nameof(GetSerialNumbersFromMonitorsConnectedInMyMachine_Start);
        internal const string OnAvailableReleasedReportUserStatus_End = nameof(OnAvailableReleasedReportUserStatus_End);
        internal const string OnAvailableReleasedReportUserStatus_Start = nameof(OnAvailableReleasedReportUserStatus_Start);
        internal const string OnAvailableRequestedReportUserStatus_End = nameof(OnAvailableRequestedReportUserStatus_End);
        internal const string OnAvailableRequestedReportUserStatus_Start = nameof(OnAvailableRequestedReportUserStatus_Start);
        internal const string OnAvailableResetReportUserStatus_End = nameof(OnAvailableResetReportUserStatus_End);
        internal const string OnAvailableResetReportUserStatus_Start = nameof(OnAvailableResetReportUserStatus_Start);
        internal const string OnDoNotDisturbReleasedReportUserStatus_End = nameof(OnDoNotDisturbReleasedReportUserStatus_End);
        internal const string OnDoNotDisturbReleasedReportUserStatus_Start = nameof(OnDoNotDisturbReleasedReportUserStatus_Start);
        internal const string OnDoNotDisturbRequestedReportUserStatus_End = nameof(OnDoNotDisturbRequestedReportUserStatus_End);
        internal const string OnDoNotDisturbRequestedReportUserStatus_Start = nameof(OnDoNotDisturbRequestedReportUserStatus_Start);
        /// <summary>
        /// Each of the four *ConnectDesktopToCloudDetected groups has exactly a Start, an End and
        /// an Exception1.
        /// </summary>
        internal const string OnMonitorConnectedConnectDesktopToCloudDetected_End = nameof(OnMonitorConnectedConnectDesktopToCloudDetected_End);
        internal const string OnMonitorConnectedConnectDesktopToCloudDetected_Exception1 = nameof(OnMonitorConnectedConnectDesktopToCloudDetected_Exception1);
        internal const string OnMonitorConnectedConnectDesktopToCloudDetected_Start = nameof(OnMonitorConnectedConnectDesktopToCloudDetected_Start);
        internal const string OnMonitorDisconnectedConnectDesktopToCloudDetected_End = nameof(OnMonitorDisconnectedConnectDesktopToCloudDetected_End);
        internal const string OnMonitorDisconnectedConnectDesktopToCloudDetected_Exception1 = nameof(OnMonitorDisconnectedConnectDesktopToCloudDetected_Exception1);
        internal const string OnMonitorDisconnectedConnectDesktopToCloudDetected_Start = nameof(OnMonitorDisconnectedConnectDesktopToCloudDetected_Start);
        internal const string OnUnlockConnectDesktopToCloudDetected_End = nameof(OnUnlockConnectDesktopToCloudDetected_End);
        internal const string OnUnlockConnectDesktopToCloudDetected_Exception1 = nameof(OnUnlockConnectDesktopToCloudDetected_Exception1);
        internal const string OnUnlockConnectDesktopToCloudDetected_Start = nameof(OnUnlockConnectDesktopToCloudDetected_Start);
        internal const string OnUsbArrivalEventConnectDesktopToCloudDetected_End = nameof(OnUsbArrivalEventConnectDesktopToCloudDetected_End);
        internal const string OnUsbArrivalEventConnectDesktopToCloudDetected_Exception1 = nameof(OnUsbArrivalEventConnectDesktopToCloudDetected_Exception1);
        internal const string OnUsbArrivalEventConnectDesktopToCloudDetected_Start = nameof(OnUsbArrivalEventConnectDesktopToCloudDetected_Start);
        internal const string ReportUserStatus_End = nameof(ReportUserStatus_End);
        internal const string ReportUserStatus_JabberCallStatusCaption = nameof(ReportUserStatus_JabberCallStatusCaption);
        internal const string ReportUserStatus_Start = nameof(ReportUserStatus_Start);
        internal const string RunConnectToDeskSignCloudForBooking_End = nameof(RunConnectToDeskSignCloudForBooking_End);
        internal const string RunConnectToDeskSignCloudForBooking_Start = nameof(RunConnectToDeskSignCloudForBooking_Start);
        internal const string RunConnectToDeskSignCloudForMonitorConnect_End = nameof(RunConnectToDeskSignCloudForMonitorConnect_End);
        internal const string RunConnectToDeskSignCloudForMonitorConnect_Exception1 = nameof(RunConnectToDeskSignCloudForMonitorConnect_Exception1);
        internal const string RunConnectToDeskSignCloudForMonitorConnect_MonitorBookingFailMessageCaption = nameof(RunConnectToDeskSignCloudForMonitorConnect_MonitorBookingFailMessageCaption);
        internal const string RunConnectToDeskSignCloudForMonitorConnect_MonitorBookingSuccessCaption = nameof(RunConnectToDeskSignCloudForMonitorConnect_MonitorBookingSuccessCaption);
        internal const string RunConnectToDeskSignCloudForMonitorConnect_MonitorsAlreadyBookedSet = nameof(RunConnectToDeskSignCloudForMonitorConnect_MonitorsAlreadyBookedSet);
        internal const string RunConnectToDeskSignCloudForMonitorConnect_Start = nameof(RunConnectToDeskSignCloudForMonitorConnect_Start);
        internal const string RunConnectToDeskSignCloudForMonitorRemovalConnect_End = nameof(RunConnectToDeskSignCloudForMonitorRemovalConnect_End);
        internal const string RunConnectToDeskSignCloudForMonitorRemovalConnect_Exception1 = nameof(RunConnectToDeskSignCloudForMonitorRemovalConnect_Exception1);
        internal const string RunConnectToDeskSignCloudForMonitorRemovalConnect_MonitorReleaseFailMessageCaption = nameof(RunConnectToDeskSignCloudForMonitorRemovalConnect_MonitorReleaseFailMessageCaption);
        internal const string RunConnectToDeskSignCloudForMonitorRemovalConnect_Start = nameof(RunConnectToDeskSignCloudForMonitorRemovalConnect_Start);
        internal const string RunConnectToDeskSignCloudOnUnlock_End = nameof(RunConnectToDeskSignCloudOnUnlock_End);
        internal const string RunConnectToDeskSignCloudOnUnlock_Start = nameof(RunConnectToDeskSignCloudOnUnlock_Start);
        /// <summary>
        /// RunConnectToDeskSignCloud is a prefix of every RunConnectToDeskSignCloud* group. Lines
        /// from the plain method are the ones with "RunConnectToDeskSignCloud_", with the
        /// underscore directly after Cloud.
        /// </summary>
        internal const string RunConnectToDeskSignCloud_ConnectionSucceed = nameof(RunConnectToDeskSignCloud_ConnectionSucceed);
        internal const string RunConnectToDeskSignCloud_Disconnected = nameof(RunConnectToDeskSignCloud_Disconnected);
        internal const string RunConnectToDeskSignCloud_End = nameof(RunConnectToDeskSignCloud_End);
        internal const string RunConnectToDeskSignCloud_SendingUserConnectionRequest = nameof(RunConnectToDeskSignCloud_SendingUserConnectionRequest);
        internal const string RunConnectToDeskSignCloud_Start = nameof(RunConnectToDeskSignCloud_Start);
        internal const string SendBookingEventOnMonitorConnection_End = nameof(SendBookingEventOnMonitorConnection_End);
        internal const string SendBookingEventOnMonitorConnection_Exception1 = nameof(SendBookingEventOnMonitorConnection_Exception1);
        internal const string SendBookingEventOnMonitorConnection_Exception2 = nameof(SendBookingEventOnMonitorConnection_Exception2);
        internal const string SendBookingEventOnMonitorConnection_Exception3 = nameof(SendBookingEventOnMonitorConnection_Exception3);
        /// <summary>
        /// Both SendBookingEventOnMonitorConnection and SendBookingFromECRequest log a
        /// JsonbookingFromECRequest and a JsonbookingFromECResponse line, so the prefix, not the
        /// suffix, tells which method wrote a line. Jsonbooking has a lower-case b, unlike
        /// JsonUserConnectionRequest, and an ordinal search must match that case.
        /// </summary>
        internal const string SendBookingEventOnMonitorConnection_JsonbookingFromECRequest = nameof(SendBookingEventOnMonitorConnection_JsonbookingFromECRequest);
        internal const string SendBookingEventOnMonitorConnection_JsonbookingFromECResponse = nameof(SendBookingEventOnMonitorConnection_JsonbookingFromECResponse);
        internal const string SendBookingEventOnMonitorConnection_RequestUrl = nameof(SendBookingEventOnMonitorConnection_RequestUrl);
        internal const string SendBookingEventOnMonitorConnection_Start = nameof(SendBookingEventOnMonitorConnection_Start);
        internal const string SendBookingFromECRequest_End = nameof(SendBookingFromECRequest_End);
        internal const string SendBookingFromECRequest_Exception1 = nameof(SendBookingFromECRequest_Exception1);
        internal const string SendBookingFromECRequest_JsonbookingFromECRequest = nameof(SendBookingFromECRequest_JsonbookingFromECRequest);
        internal const string SendBookingFromECRequest_JsonbookingFromECResponse = nameof(SendBookingFromECRequest_JsonbookingFromECResponse);
        internal const string SendBookingFromECRequest_Start = nameof(SendBookingFromECRequest_Start);
        internal const string SendUserConnectionRequest_End = nameof(SendUserConnectionRequest_End);
        internal const string SendUserConnectionRequest_Exception1 = nameof(SendUserConnectionRequest_Exception1);
        internal const string SendUserConnectionRequest_JsonUserConnectionRequest = nameof(SendUserConnectionRequest_JsonUserConnectionRequest);
        internal const string SendUserConnectionRequest_JsonUserConnectionResponse = nameof(SendUserConnectionRequest_JsonUserConnectionResponse);
        internal const string SendUserConnectionRequest_Start = nameof(SendUserConnectionRequest_Start);
        internal const string SendUserStatusRequest_End = nameof(SendUserStatusRequest_End);
        internal const string SendUserStatusRequest_Exception1 = nameof(SendUserStatusRequest_Exception1);
        internal const string SendUserStatusRequest_JsonUserStatusRequest = nameof(SendUserStatusRequest_JsonUserStatusRequest);
        internal const string SendUserStatusRequest_JsonUserStatusResponse = nameof(SendUserStatusRequest_JsonUserStatusResponse);
        internal const string SendUserStatusRequest_Start = nameof(SendUserStatusRequest_Start);
    }
}
