namespace TalveVo
{
    /// <summary>
    /// Hidden strings, one of DeskSign's *Constants: the addresses of the DeskSign service's official endpoints.
    /// Declared in no first-commit file; only the members DeskSignApp.cs calls are here. Their text is not in the
    /// commit; each gives its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class OfficialUrlConstants
    {
        internal const string URL_AUTHENTICATION = nameof(URL_AUTHENTICATION);
        internal const string URL_BOOKING_EVENT_ON_MONITOR_CONNECTION = nameof(URL_BOOKING_EVENT_ON_MONITOR_CONNECTION);
        internal const string URL_BOOKING_FROM_EC = nameof(URL_BOOKING_FROM_EC);
        internal const string URL_USER_CONNECTION = nameof(URL_USER_CONNECTION);
        internal const string URL_USER_STATUS = nameof(URL_USER_STATUS);
    }
}
