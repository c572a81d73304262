namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the accessors TeamsServerApp.ConnectAndPresence.cs calls as <c>TalveVo19.eName.Value</c>.
    /// Their text is not in the commit; each gives its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class TalveVo19
    {
        /// <summary>
        /// Value is a const set by nameof, so it equals the class name and is fixed at compile
        /// time: eData40.Value is "eData40". Every Value is unique because the class names are.
        /// </summary>
        internal static class eData40 { internal const string Value = nameof(eData40); }
        internal static class eData41 { internal const string Value = nameof(eData41); }
        /// <summary>
        /// Names jump from eData41 to eData47. Each Value depends only on its own name, so adding
        /// or removing a class changes no other Value.
        /// </summary>
        internal static class eData47 { internal const string Value = nameof(eData47); }
        internal static class eData48 { internal const string Value = nameof(eData48); }
        internal static class eData49 { internal const string Value = nameof(eData49); }
        internal static class eData50 { internal const string Value = nameof(eData50); }
        internal static class eData51 { internal const string Value = nameof(eData51); }
        internal static class eData52 { internal const string Value = nameof(eData52); }
        internal static class eData53 { internal const string Value = nameof(eData53); }
        internal static class eData54 { internal const string Value = nameof(eData54); }
        internal static class eData55 { internal const string Value = nameof(eData55); }
        internal static class eData56 { internal const string Value = nameof(eData56); }
        internal static class eData57 { internal const string Value = nameof(eData57); }
        internal static class eData58 { internal const string Value = nameof(eData58); }
        internal static class eData59 { internal const string Value = nameof(eData59); }
        internal static class eData60 { internal const string Value = nameof(eData60); }
        internal static class eData61 { internal const string Value = nameof(eData61); }
        internal static class eData62 { internal const string Value = nameof(eData62); }
        internal static class eData63 { internal const string Value = nameof(eData63); }
        internal static class eData64 { internal const string Value = nameof(eData64); }
        internal static class eData65 { internal const string Value = nameof(eData65); }
        internal static class eData66 { internal const string Value = nameof(eData66); }
        internal static class eData67 { internal const string Value = nameof(eData67); }
        internal static class eData68 { internal const string Value = nameof(eData68); }
        internal static class eData69 { internal const string Value = nameof(eData69); }
    }
}
