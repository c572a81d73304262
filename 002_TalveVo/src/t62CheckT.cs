namespace TalveVo
{
    /// <summary>
    /// The hidden sound names of the lights of types 6 and 14 that CxcloudApp.ChildInDeviceMain (CxcloudApp.OptionSelectors.cs)
    /// numbers 1 to 14, constants for its switch. Their text is not in the commit; each gives its own
    /// name.
    /// </summary>
    internal static class t62CheckT
    {
        internal const string S_MEETING01 = nameof(S_MEETING01);
        internal const string S_MEETING02 = nameof(S_MEETING02);
        internal const string S_MEETING03 = nameof(S_MEETING03);
        internal const string S_MEETING04 = nameof(S_MEETING04);
        internal const string S_MEETING05 = nameof(S_MEETING05);
        internal const string S_MEETING06 = nameof(S_MEETING06);
        internal const string S_MEETING07 = nameof(S_MEETING07);
        internal const string S_MEETING08 = nameof(S_MEETING08);
        internal const string S_MEETING09 = nameof(S_MEETING09);
        internal const string S_MEETING10 = nameof(S_MEETING10);
        internal const string S_MEETING11 = nameof(S_MEETING11);
        internal const string S_MEETING12 = nameof(S_MEETING12);
        internal const string S_MEETING13 = nameof(S_MEETING13);
        internal const string S_MEETING14 = nameof(S_MEETING14);
    }
}
