namespace TalveVo
{
    /// <summary>
    /// The hidden status for which CxcloudApp's flash-row handler (CxcloudApp.OptionSelectors.cs) gives the light no preview.
    /// Its text is not in the commit; it gives its own name.
    /// </summary>
    internal static class alredCallsAiwitem
    {
        internal const string qSlo = nameof(qSlo);
    }
}
