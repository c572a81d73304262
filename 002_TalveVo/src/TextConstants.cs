namespace TalveVo
{
    /// <summary>
    /// Hidden strings, one of DeskSign's *Constants: the texts DeskSignApp compares, sends and shows (presence names, sign statuses, reply IDs, request flags,
    /// HTTP method, content type and header name, localization keys, toast texts).
    /// Declared in no first-commit file; only the members DeskSignApp.cs calls are here. Their text is not in the
    /// commit; each gives its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class TextConstants
    {
        /// <summary>
        /// Members stay in ordinal (case-sensitive, code-point) order, which puts upper-case names
        /// such as BOOKED and BUSY ahead of Block. Adding new ones in that order places a clashing
        /// name next to its twin. Every value is its own member name, so renaming a member changes
        /// its text, and a copy of the old text kept outside the build will no longer compare
        /// equal.
        /// </summary>
        internal const string AuthenticationHeaderName = nameof(AuthenticationHeaderName);
        internal const string Available = nameof(Available);
        internal const string Away = nameof(Away);
        /// <summary>
        /// BOOKED is a prefix of BOOKED_MONITOR, so StartsWith(BOOKED) matches both; only equality
        /// tells them apart.
        /// </summary>
        internal const string BOOKED = nameof(BOOKED);
        internal const string BOOKED_MONITOR = nameof(BOOKED_MONITOR);
        internal const string BUSY = nameof(BUSY);
        internal const string Block = nameof(Block);
        internal const string Connect = nameof(Connect);
        internal const string ContentTypeApplicationJson = nameof(ContentTypeApplicationJson);
        /// <summary>
        /// The four delimiters are multi-character texts. Only string-separator overloads, such as
        /// Split with a string array, treat each one as a single unit.
        /// </summary>
        internal const string DELIMITER_BETWEEN_BOOKING_MESSAGE_AND_BOOKING_NAME = nameof(DELIMITER_BETWEEN_BOOKING_MESSAGE_AND_BOOKING_NAME);
        internal const string DELIMITER_BETWEEN_MESSAGE = nameof(DELIMITER_BETWEEN_MESSAGE);
        internal const string DELIMITER_BETWEEN_NAME_PARTS = nameof(DELIMITER_BETWEEN_NAME_PARTS);
        internal const string DELIMITER_BETWEEN_SCREEN_TYPE_AND_MESSAGE = nameof(DELIMITER_BETWEEN_SCREEN_TYPE_AND_MESSAGE);
        internal const string DND = nameof(DND);
        /// <summary>
        /// DeskSign is a prefix of DeskSignStatusDefault and DeskSignToastTitle, so a StartsWith or
        /// Contains test on it hits those as well.
        /// </summary>
        internal const string DeskSign = nameof(DeskSign);
        internal const string DeskSignStatusDefault = nameof(DeskSignStatusDefault);
        internal const string DeskSignToastTitle = nameof(DeskSignToastTitle);
        /// <summary>
        /// The Desksign members spell the prefix with a lower-case s. An ignore-case
        /// StartsWith(DeskSign) matches them, but the default ordinal compare does not.
        /// </summary>
        internal const string DesksignConnectedState = nameof(DesksignConnectedState);
        internal const string DesksignDisconnectedState = nameof(DesksignDisconnectedState);
        internal const string DesksignIdediMessage = nameof(DesksignIdediMessage);
        internal const string Disconnect = nameof(Disconnect);
        /// <summary>
        /// ERROR, FORCE and SUCCESS are upper case. Default string equality is ordinal and
        /// case-sensitive, so "Success" or "success" will not match.
        /// </summary>
        internal const string ERROR = nameof(ERROR);
        internal const string EXTERNAL_MONITOR = nameof(EXTERNAL_MONITOR);
        internal const string FORCE = nameof(FORCE);
        /// <summary>
        /// The text is "False", the same as bool.FalseString and false.ToString(), so bool.Parse
        /// reads it as false.
        /// </summary>
        internal const string False = nameof(False);
        internal const string HD_SCREEN_MESSAGE = nameof(HD_SCREEN_MESSAGE);
        internal const string INBUILT_SCREEN = nameof(INBUILT_SCREEN);
        internal const string IN_TEAMS_AVAILABLE = nameof(IN_TEAMS_AVAILABLE);
        internal const string IN_TEAMS_AWAY = nameof(IN_TEAMS_AWAY);
        internal const string IN_TEAMS_BLOCKED_LOGGED_STATUS = nameof(IN_TEAMS_BLOCKED_LOGGED_STATUS);
        internal const string IN_TEAMS_BLOCKED_UNLOGGED_STATUS = nameof(IN_TEAMS_BLOCKED_UNLOGGED_STATUS);
        /// <summary>
        /// IN_TEAMS_BUSY is a prefix of IN_TEAMS_BUSY_LOGGED_STATUS and
        /// IN_TEAMS_BUSY_UNLOGGED_STATUS, so telling them apart needs equality, not StartsWith.
        /// </summary>
        internal const string IN_TEAMS_BUSY = nameof(IN_TEAMS_BUSY);
        internal const string IN_TEAMS_BUSY_LOGGED_STATUS = nameof(IN_TEAMS_BUSY_LOGGED_STATUS);
        internal const string IN_TEAMS_BUSY_UNLOGGED_STATUS = nameof(IN_TEAMS_BUSY_UNLOGGED_STATUS);
        internal const string IN_TEAMS_DND = nameof(IN_TEAMS_DND);
        internal const string IN_TEAMS_IMINACALL = nameof(IN_TEAMS_IMINACALL);
        internal const string IN_TEAMS_INCONF = nameof(IN_TEAMS_INCONF);
        internal const string IN_TEAMS_INEVENT = nameof(IN_TEAMS_INEVENT);
        internal const string IN_TEAMS_INMEETING = nameof(IN_TEAMS_INMEETING);
        internal const string IN_TEAMS_OFFLINE = nameof(IN_TEAMS_OFFLINE);
        internal const string IN_TEAMS_OUTOFOFFICE = nameof(IN_TEAMS_OUTOFOFFICE);
        internal const string IN_TEAMS_PRESENTING = nameof(IN_TEAMS_PRESENTING);
        internal const string MonitorBookingFailedToastCaption = nameof(MonitorBookingFailedToastCaption);
        internal const string MonitorBookingReleasedToast = nameof(MonitorBookingReleasedToast);
        internal const string MonitorReleaseFailedToastCaption = nameof(MonitorReleaseFailedToastCaption);
        internal const string Offline = nameof(Offline);
        internal const string OnCall = nameof(OnCall);
        internal const string OperatorBookedButYouCanInterrupt = nameof(OperatorBookedButYouCanInterrupt);
        internal const string PleaseEnterDesksignId = nameof(PleaseEnterDesksignId);
        internal const string PleaseEnterFirstName = nameof(PleaseEnterFirstName);
        internal const string PleaseEnterLastName = nameof(PleaseEnterLastName);
        internal const string PostMethodName = nameof(PostMethodName);
        internal const string SUCCESS = nameof(SUCCESS);
        internal const string TEAMS_STATUSMESSAGE_AVAILABLE = nameof(TEAMS_STATUSMESSAGE_AVAILABLE);
        internal const string TEAMS_STATUSMESSAGE_AWAY = nameof(TEAMS_STATUSMESSAGE_AWAY);
        /// <summary>
        /// TEAMS_STATUSMESSAGE_BUSY is a prefix of TEAMS_STATUSMESSAGE_BUSYIDLE.
        /// </summary>
        internal const string TEAMS_STATUSMESSAGE_BUSY = nameof(TEAMS_STATUSMESSAGE_BUSY);
        internal const string TEAMS_STATUSMESSAGE_BUSYIDLE = nameof(TEAMS_STATUSMESSAGE_BUSYIDLE);
        internal const string TEAMS_STATUSMESSAGE_DB = nameof(TEAMS_STATUSMESSAGE_DB);
        internal const string TEAMS_STATUSMESSAGE_INACALL = nameof(TEAMS_STATUSMESSAGE_INACALL);
        internal const string TEAMS_STATUSMESSAGE_INACONFERENCE = nameof(TEAMS_STATUSMESSAGE_INACONFERENCE);
        internal const string TEAMS_STATUSMESSAGE_INAMEETING = nameof(TEAMS_STATUSMESSAGE_INAMEETING);
        internal const string TEAMS_STATUSMESSAGE_OFFLINE = nameof(TEAMS_STATUSMESSAGE_OFFLINE);
        internal const string TEAMS_STATUSMESSAGE_ONTHEPHONE = nameof(TEAMS_STATUSMESSAGE_ONTHEPHONE);
        internal const string TEAMS_STATUSMESSAGE_OUTOFOFFICE = nameof(TEAMS_STATUSMESSAGE_OUTOFOFFICE);
        internal const string TEAMS_STATUSMESSAGE_PRESENTING = nameof(TEAMS_STATUSMESSAGE_PRESENTING);
        internal const string TEAMS_STATUSMESSAGE_URGENTINTERRUPTSONLY = nameof(TEAMS_STATUSMESSAGE_URGENTINTERRUPTSONLY);
        /// <summary>
        /// The text is "True", equal to bool.TrueString and true.ToString(), and bool.Parse returns
        /// true for it. A case-sensitive compare with "true" fails.
        /// </summary>
        internal const string True = nameof(True);
        /// <summary>
        /// UnableToConnectDeskSign is a prefix of both UnableToConnectDeskSignServer and
        /// UnableToConnectDeskSignServerToast.
        /// </summary>
        internal const string UnableToConnectDeskSign = nameof(UnableToConnectDeskSign);
        internal const string UnableToConnectDeskSignServer = nameof(UnableToConnectDeskSignServer);
        internal const string UnableToConnectDeskSignServerToast = nameof(UnableToConnectDeskSignServerToast);
    }
}
