namespace TalveVo
{
    /// <summary>
    /// Hidden strings of the main window's hot-key, identify and support pieces (PLAN rule 5): their texts are
    /// not in the commit. Each member gives its own name, a token; only the members built files call
    /// (MainConfigureForm.29.cs). 005's Localization.StringTable is the library's own, another class.
    /// </summary>
    internal static class StringTable
    {
        public static string ClearedHotkeyChar() { return nameof(ClearedHotkeyChar); }
        public static string IdentifyColor() { return nameof(IdentifyColor); }
        public static string InvalidHotkeyCharMessage() { return nameof(InvalidHotkeyCharMessage); }
        public static string MessageBoxTitle() { return nameof(MessageBoxTitle); }
        public static string PingHost() { return nameof(PingHost); }
        public static string SupportPageUrl() { return nameof(SupportPageUrl); }
    }
}
