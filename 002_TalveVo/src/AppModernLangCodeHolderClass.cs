namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the app and request names LorrenexDevices.BriaRequests.cs switches on. Their
    /// text is not in the commit; each constant is a token, its own name.
    /// </summary>
    internal static class AppModernLangCodeHolderClass
    {
        internal const string appIsWeb = nameof(appIsWeb);
        internal const string appIsZoom = nameof(appIsZoom);
        internal const string appIsSkype = nameof(appIsSkype);
        internal const string appIsLync = nameof(appIsLync);
        internal const string appIsWebex = nameof(appIsWebex);
        internal const string appIsTeams = nameof(appIsTeams);
        internal const string appIsBriaSoftPhoneOpen = nameof(appIsBriaSoftPhoneOpen);
        internal const string StopHID = nameof(StopHID);
        internal const string appRequestRed = nameof(appRequestRed);
        internal const string appRequestGreen = nameof(appRequestGreen);
        internal const string appRequestBlue = nameof(appRequestBlue);
    }
}
