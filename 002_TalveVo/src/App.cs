namespace TalveVo
{
    /// <summary>
    /// Hidden strings that BroadSoft's row handlers (BroadsoftApp.RowOptions.cs) compare and hand to the lights under the
    /// accessor name App (README, "Hidden strings"): their text is not in the commit, each gives its own name.
    /// </summary>
    internal static class App
    {
        internal const string Activities = nameof(Activities);
        internal const string Excluded = nameof(Excluded);
    }
}
