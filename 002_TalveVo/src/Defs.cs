namespace TalveVo
{
    /// <summary>
    /// Hidden strings of the Skype add-in: the pipe's base address and endpoint name, the prefix of
    /// its error lines, the add-in's process name and its program's path (SkypeAddIn). Their data is not in the
    /// commit; each member gives its own name, a token. Only the members that built files call.
    /// </summary>
    internal static class Defs
    {
        internal const string PipeBaseAddress = nameof(PipeBaseAddress);
        internal const string PipeEndpointName = nameof(PipeEndpointName);
        internal const string PipeErrorPrefix = nameof(PipeErrorPrefix);
        internal const string AddinProcessName = nameof(AddinProcessName);
        internal const string AddinExecutablePath = nameof(AddinExecutablePath);
    }
}
