namespace TalveVo
{
    /// <summary>
    /// Hidden strings, one of DeskSign's *Constants: the console lines of DeskSignApp.
    /// Declared in no first-commit file; only the members DeskSignApp.cs calls are here. Their text is not in the
    /// commit; each gives its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class ConsoleTextConstants
    {
        internal const string ConsoleBookingFromECRequest = nameof(ConsoleBookingFromECRequest);
        internal const string ConsoleBookingFromECResponse = nameof(ConsoleBookingFromECResponse);
        internal const string ConsoleBookingFromECResponseCode = nameof(ConsoleBookingFromECResponseCode);
        internal const string ConsoleConnected = nameof(ConsoleConnected);
        internal const string ConsoleConnecting = nameof(ConsoleConnecting);
        internal const string ConsoleDisconnected = nameof(ConsoleDisconnected);
        internal const string ConsoleFirstNameCaption = nameof(ConsoleFirstNameCaption);
        internal const string ConsoleLastNameCaption = nameof(ConsoleLastNameCaption);
        internal const string ConsoleUserStatusRequest = nameof(ConsoleUserStatusRequest);
        internal const string ConsoleUserStatusResponse = nameof(ConsoleUserStatusResponse);
    }
}
