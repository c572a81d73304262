namespace TalveVo
{
    /// <summary>
    /// Hidden strings that CiscoJabberApp.cs takes in with `using static TalveVo.SkypeApp;`: the line
    /// types its channel settings compare with. Their data is not in the commit; each member gives its own name, a
    /// token.
    /// </summary>
    internal static class SkypeApp
    {
        internal static class LINE2_TYPE_INDEX
        {
            internal const string LINE2_TYPE_BLFDIAL = nameof(LINE2_TYPE_BLFDIAL);
            internal const string LINE2_TYPE_GENERIC = nameof(LINE2_TYPE_GENERIC);
        }

        internal static class LINE5_TYPE_INDEX
        {
            internal const string LINE5_TYPE_NONE = nameof(LINE5_TYPE_NONE);
        }
    }
}
