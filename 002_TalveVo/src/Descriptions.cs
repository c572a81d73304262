namespace TalveVo
{
    /// <summary>
    /// Hidden strings that ExchangeApp.cs reads through Descriptions: the caption and the help text the
    /// Exchange page shows for each row of its status grid. Their data is not in the code; each member gives
    /// its own name as a token.
    /// </summary>
    internal static class Descriptions
    {
        internal static string LED() { return nameof(LED); }
        internal static string LED_Properties() { return nameof(LED_Properties); }
        internal static string SPEAKER() { return nameof(SPEAKER); }
        internal static string SPEAKER_Properties() { return nameof(SPEAKER_Properties); }
        internal static string BUTTON_5() { return nameof(BUTTON_5); }
        internal static string Button_Properties() { return nameof(Button_Properties); }
        internal static string Button_8() { return nameof(Button_8); }
        internal static string Button8_Properties() { return nameof(Button8_Properties); }
        internal static string MUSIC() { return nameof(MUSIC); }
        internal static string MUSIC_Properties() { return nameof(MUSIC_Properties); }
    }
}
