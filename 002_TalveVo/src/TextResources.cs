namespace TalveVo
{
    /// <summary>
    /// Hidden strings (PLAN rule 5): the accessors TeamsServerApp.9.cs calls as <c>TextResources.Default.Name()</c>
    /// (the light step's tags, its unknown status and its log texts). Their text is not in the commit; each gives its
    /// own name, a token (README, "Hidden strings").
    /// </summary>
    internal sealed class TextResources
    {
        internal static readonly TextResources Default = new TextResources();

        internal string ConnectorTag07() { return nameof(ConnectorTag07); }
        internal string TeamsTag() { return nameof(TeamsTag); }
        internal string TeamsUnknownStatus() { return nameof(TeamsUnknownStatus); }
        internal string UpdateFinishedMessage() { return nameof(UpdateFinishedMessage); }
        internal string UpdateStartedMessage() { return nameof(UpdateStartedMessage); }
    }
}
