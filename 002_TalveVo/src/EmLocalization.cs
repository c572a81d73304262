namespace TalveVo
{
    /// <summary>
    /// Hidden strings that CxcloudApp's settings-row handlers (CxcloudApp.OptionSelectors.cs) compare the rows' choices with and
    /// hand to the light as its source. Their text is not in the commit; each gives its own name.
    /// </summary>
    internal static class EmLocalization
    {
        internal const string N_none = nameof(N_none);
        internal const string N_tiny = nameof(N_tiny);
        internal const string N_boss = nameof(N_boss);
        internal const string N_mini = nameof(N_mini);
        internal const string N_always = nameof(N_always);
        internal const string N_6second = nameof(N_6second);
        internal const string N_20second = nameof(N_20second);
        internal const string N_40second = nameof(N_40second);
        internal const string N_white = nameof(N_white);
        internal const string N_canada = nameof(N_canada);
        internal const string N_quiet = nameof(N_quiet);
        internal const string N_long = nameof(N_long);
        internal const string N_default = nameof(N_default);
        internal const string N_passive = nameof(N_passive);
        internal const string N_priority = nameof(N_priority);
    }
}
