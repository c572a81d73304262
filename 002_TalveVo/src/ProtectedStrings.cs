namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the log texts TeamsServerApp.SaveSettings.cs calls as <c>ProtectedStrings.Name()</c>.
    /// Their text is not in the commit; each gives its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class ProtectedStrings
    {
        internal static string SaveSettingsEndMessage() { return nameof(SaveSettingsEndMessage); }
        internal static string SaveSettingsStartMessage() { return nameof(SaveSettingsStartMessage); }
    }
}
