namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the accessors TeamsServerApp.UpdateDeviceStatuses.cs calls as <c>TextResources.Default.Name()</c>
    /// (the light step's log texts). Their text is not in the commit; each gives its own name, a token (README,
    /// "Hidden strings"). The light step's tags and unknown status are joined to the a.eg accessors its Hangul copy
    /// (TeamsServerApp.RunStop.cs) and the window's pairing use for them.
    /// </summary>
    internal sealed class TextResources
    {
        internal static readonly TextResources Default = new TextResources();

        internal string UpdateFinishedMessage() { return nameof(UpdateFinishedMessage); }
        internal string UpdateStartedMessage() { return nameof(UpdateStartedMessage); }
    }
}
