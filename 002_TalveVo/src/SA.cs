namespace TalveVo
{
    /// <summary>
    /// Hidden strings that ManualApp.cs reads through SA.CMServices: the help texts and titles its grids show,
    /// the colour text's message, and the colour, effect and brightness texts it compares and sets. Their data is
    /// not in the code; each member gives its own name as a token.
    /// </summary>
    internal static class SA
    {
        internal static class CMServices
        {
            internal static string GCCM() { return nameof(GCCM); }
            internal static string GNMC() { return nameof(GNMC); }
            internal static string GNPC() { return nameof(GNPC); }
            internal static string GNRB() { return nameof(GNRB); }
            internal static string ICDB() { return nameof(ICDB); }
            internal static string ITRR() { return nameof(ITRR); }
            internal static string LMFF() { return nameof(LMFF); }
            internal static string LMFT() { return nameof(LMFT); }
            internal static string LMLF() { return nameof(LMLF); }
            internal static string LMMD() { return nameof(LMMD); }
            internal static string LMNL() { return nameof(LMNL); }
            internal static string LMRC() { return nameof(LMRC); }
            internal static string LMST() { return nameof(LMST); }
            internal static string LMTR() { return nameof(LMTR); }
            internal static string LOCT() { return nameof(LOCT); }
            internal static string LOET() { return nameof(LOET); }
            internal static string LOTT() { return nameof(LOTT); }
            internal static string MDOB() { return nameof(MDOB); }
            internal static string WBOG() { return nameof(WBOG); }
            internal static string WBRR() { return nameof(WBRR); }
            internal static string WBWO() { return nameof(WBWO); }
            internal static string WITW() { return nameof(WITW); }
            internal static string WWCS() { return nameof(WWCS); }
        }
    }
}
