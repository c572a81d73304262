namespace TalveVo
{
    /// <summary>
    /// Hidden strings that SlackApp.cs reads through StringKeys: the Slack page's status captions and help texts,
    /// and the option texts its settings grid compares; and those of Cisco Jabber's light step (CiscoJabberApp.ChosenLightStep.cs):
    /// the key a light's app list carries for it and the idle status. Their data is not in the code; each member gives
    /// its own name as a token.
    /// </summary>
    internal static class StringKeys
    {
        internal static string StatusTitle0() { return nameof(StatusTitle0); }
        internal static string StatusTitle1() { return nameof(StatusTitle1); }
        internal static string StatusTitle2() { return nameof(StatusTitle2); }
        internal static string StatusTitle3() { return nameof(StatusTitle3); }
        internal static string StatusTitle4() { return nameof(StatusTitle4); }
        internal static string StatusTitle5() { return nameof(StatusTitle5); }
        internal static string StatusDescription0() { return nameof(StatusDescription0); }
        internal static string StatusDescription1() { return nameof(StatusDescription1); }
        internal static string StatusDescription2() { return nameof(StatusDescription2); }
        internal static string StatusDescription3() { return nameof(StatusDescription3); }
        internal static string StatusDescription4() { return nameof(StatusDescription4); }
        internal static string StatusDescription5() { return nameof(StatusDescription5); }
        internal static string ReplacedColorOption() { return nameof(ReplacedColorOption); }
        internal static string DefaultColorOption() { return nameof(DefaultColorOption); }
        internal static string ToneUnavailable() { return nameof(ToneUnavailable); }
        internal static string CustomOption() { return nameof(CustomOption); }
        // CiscoJabberApp.ChosenLightStep.cs (Cisco Jabber)
        internal static string DeviceKey() { return nameof(DeviceKey); }
        internal static string IdleStatus() { return nameof(IdleStatus); }
    }
}
