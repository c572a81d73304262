namespace TalveVo
{
    /// <summary>
    /// Hidden strings of Flow's option lists and status texts (Flows.cs): their data is not in the
    /// first commit. Each member gives its own name, a token that stays equal to itself; only the members that
    /// built files call are here.
    /// </summary>
    internal static class TextTable
    {
        /// <summary>
        /// These are methods rather than constants, so a call is not a constant expression. It
        /// cannot serve as a case label, attribute argument or default parameter value. The
        /// returned literal is interned, so every call yields the same instance, never null or
        /// empty. The numbers are two digits with a leading zero, so every result is six characters
        /// long and an ordinal sort of Text01 to Text60 follows numeric order.
        /// </summary>
        public static string Text01() { return nameof(Text01); }
        public static string Text02() { return nameof(Text02); }
        public static string Text03() { return nameof(Text03); }
        public static string Text04() { return nameof(Text04); }
        public static string Text05() { return nameof(Text05); }
        public static string Text06() { return nameof(Text06); }
        public static string Text07() { return nameof(Text07); }
        public static string Text08() { return nameof(Text08); }
        public static string Text09() { return nameof(Text09); }
        public static string Text10() { return nameof(Text10); }
        public static string Text11() { return nameof(Text11); }
        public static string Text12() { return nameof(Text12); }
        public static string Text13() { return nameof(Text13); }
        public static string Text14() { return nameof(Text14); }
        public static string Text15() { return nameof(Text15); }
        public static string Text16() { return nameof(Text16); }
        public static string Text17() { return nameof(Text17); }
        public static string Text18() { return nameof(Text18); }
        public static string Text19() { return nameof(Text19); }
        public static string Text20() { return nameof(Text20); }
        public static string Text21() { return nameof(Text21); }
        public static string Text22() { return nameof(Text22); }
        public static string Text23() { return nameof(Text23); }
        public static string Text24() { return nameof(Text24); }
        public static string Text25() { return nameof(Text25); }
        public static string Text26() { return nameof(Text26); }
        public static string Text27() { return nameof(Text27); }
        public static string Text28() { return nameof(Text28); }
        public static string Text29() { return nameof(Text29); }
        public static string Text30() { return nameof(Text30); }
        public static string Text31() { return nameof(Text31); }
        public static string Text32() { return nameof(Text32); }
        public static string Text33() { return nameof(Text33); }
        public static string Text34() { return nameof(Text34); }
        public static string Text35() { return nameof(Text35); }
        public static string Text36() { return nameof(Text36); }
        public static string Text37() { return nameof(Text37); }
        public static string Text38() { return nameof(Text38); }
        public static string Text39() { return nameof(Text39); }
        public static string Text40() { return nameof(Text40); }
        public static string Text41() { return nameof(Text41); }
        public static string Text42() { return nameof(Text42); }
        public static string Text43() { return nameof(Text43); }
        public static string Text44() { return nameof(Text44); }
        public static string Text45() { return nameof(Text45); }
        public static string Text46() { return nameof(Text46); }
        public static string Text47() { return nameof(Text47); }
        public static string Text48() { return nameof(Text48); }
        public static string Text49() { return nameof(Text49); }
        public static string Text50() { return nameof(Text50); }
        public static string Text51() { return nameof(Text51); }
        public static string Text52() { return nameof(Text52); }
        public static string Text53() { return nameof(Text53); }
        public static string Text54() { return nameof(Text54); }
        public static string Text55() { return nameof(Text55); }
        public static string Text56() { return nameof(Text56); }
        public static string Text57() { return nameof(Text57); }
        public static string Text58() { return nameof(Text58); }
        public static string Text59() { return nameof(Text59); }
        /// <summary>
        /// Text60 is the last entry. A three-digit entry would break the equal-length ordering:
        /// ordinally "Text100" sorts before "Text99", because '1' comes before '9'.
        /// </summary>
        public static string Text60() { return nameof(Text60); }
    }
}
