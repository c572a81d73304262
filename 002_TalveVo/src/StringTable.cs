namespace TalveVo
{
    /// <summary>
    /// Hidden strings (PLAN rule 5) of Cisco Jabber's light reset (CiscoJabberApp.6.cs): the status text it shows and
    /// the key of the lights it turns off. Their data is not in the commit; each member gives its own name, a token.
    /// </summary>
    internal static class StringTable
    {
        internal static class Values
        {
            internal static string StatusText() { return nameof(StatusText); }
            internal static string DeviceFilter() { return nameof(DeviceFilter); }
        }
    }
}
