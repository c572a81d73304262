namespace TalveVo
{
    /// <summary>
    /// Hidden strings of Cisco Jabber's light functions (CiscoJabberApp.DeviceFunctions.cs): the texts of a light's
    /// enabled and disabled states. Their data is not in the commit; each member gives its own name, a token.
    /// </summary>
    internal static class LocalizeString
    {
        internal const string STRING_ID_13 = nameof(STRING_ID_13);
        internal const string STRING_ID_14 = nameof(STRING_ID_14);
    }
}
