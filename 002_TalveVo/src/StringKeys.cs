namespace TalveVo
{
    /// <summary>
    /// Hidden strings (PLAN rule 5) of Cisco Jabber's light step (CiscoJabberApp.8.cs): the key a light's app list
    /// carries for it and the idle status. Their data is not in the commit; each member gives its own name, a token.
    /// </summary>
    internal static class StringKeys
    {
        internal static string DeviceKey() { return nameof(DeviceKey); }
        internal static string IdleStatus() { return nameof(IdleStatus); }
    }
}
