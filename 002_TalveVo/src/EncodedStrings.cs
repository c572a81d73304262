namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the log texts TeamsServerApp.LoadSettings.cs calls as <c>EncodedStrings.Log.Name()</c>.
    /// Their text is not in the commit; each gives its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class EncodedStrings
    {
        internal static class Log
        {
            internal static string SettingsLoadDone() { return nameof(SettingsLoadDone); }
            internal static string SettingsLoadStart() { return nameof(SettingsLoadStart); }
        }
    }
}
