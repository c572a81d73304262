namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the accessors TeamsServerApp.ConnectAndPresence.cs calls as <c>TalveVo18.eName.Value</c>.
    /// Their text is not in the commit; each gives its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class TalveVo18
    {
        /// <summary>
        /// Each Value is a const built with nameof, so it always equals its nested class name
        /// exactly: eAvailable.Value is the text "eAvailable". Renaming a class changes what every
        /// caller receives and compares against, with no other edit.
        /// </summary>
        internal static class eAPPICATION_JSON { internal const string Value = nameof(eAPPICATION_JSON); }
        internal static class eAvailable { internal const string Value = nameof(eAvailable); }
        internal static class eAway { internal const string Value = nameof(eAway); }
        internal static class eBusy { internal const string Value = nameof(eBusy); }
        internal static class eDoNotDisturb { internal const string Value = nameof(eDoNotDisturb); }
        internal static class eGET { internal const string Value = nameof(eGET); }
        internal static class eGetContentType { internal const string Value = nameof(eGetContentType); }
        internal static class eInACall { internal const string Value = nameof(eInACall); }
        internal static class eNotificationIncomingCallMessage { internal const string Value = nameof(eNotificationIncomingCallMessage); }
        internal static class eNotificationIncomingIMMessage { internal const string Value = nameof(eNotificationIncomingIMMessage); }
        internal static class eNotificationNoCallOrIM { internal const string Value = nameof(eNotificationNoCallOrIM); }
        internal static class eOffline { internal const string Value = nameof(eOffline); }
        internal static class eOutOfOffice { internal const string Value = nameof(eOutOfOffice); }
        internal static class ePOST { internal const string Value = nameof(ePOST); }
        internal static class ePresenceUnknown { internal const string Value = nameof(ePresenceUnknown); }
        internal static class ePresenting { internal const string Value = nameof(ePresenting); }
        /// <summary>
        /// eStatusAvailable and eAvailable are separate classes, so their Values differ and a
        /// comparison written against one never matches the other.
        /// </summary>
        internal static class eStatusAvailable { internal const string Value = nameof(eStatusAvailable); }
        internal static class eStatusAway { internal const string Value = nameof(eStatusAway); }
        internal static class eStatusBusy { internal const string Value = nameof(eStatusBusy); }
        internal static class eStatusDoNotDisturb { internal const string Value = nameof(eStatusDoNotDisturb); }
        /// <summary>
        /// eStatusInACall and eStatusInCall differ only in spelling, and each Value carries its own
        /// spelling, so the two never compare equal.
        /// </summary>
        internal static class eStatusInACall { internal const string Value = nameof(eStatusInACall); }
        internal static class eStatusInCall { internal const string Value = nameof(eStatusInCall); }
        internal static class eStatusOffline { internal const string Value = nameof(eStatusOffline); }
        internal static class eStatusPending { internal const string Value = nameof(eStatusPending); }
        internal static class eStatusPresenting { internal const string Value = nameof(eStatusPresenting); }
        internal static class eTeamsDeviceFilter { internal const string Value = nameof(eTeamsDeviceFilter); }
    }
}
