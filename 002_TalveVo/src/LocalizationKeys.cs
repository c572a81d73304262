namespace TalveVo
{
    /// <summary>
    /// Hidden strings that CiscoFinesseApp.cs reads through LocalizationKeys.Options: the texts of the
    /// option drop-downs. Their data is not in the code; each member gives its own name as a token.
    /// </summary>
    internal static class LocalizationKeys
    {
        internal static class Options
        {
            internal static string Enabled() { return nameof(Enabled); }
            internal static string Disabled() { return nameof(Disabled); }
            internal static string ModeNone() { return nameof(ModeNone); }
            internal static string ModeDefault() { return nameof(ModeDefault); }
            internal static string ModeAlternate() { return nameof(ModeAlternate); }
        }
    }
}
