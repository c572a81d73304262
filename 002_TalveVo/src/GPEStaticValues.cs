namespace TalveVo
{
    /// <summary>
    /// Hidden strings (README, "Hidden strings"): the captions of the Genesys premium page's settings grid
    /// (GenesysPremiumApp.SettingsRowChoice.cs). Their texts are not in the first commit; each member gives its own name, a token.
    /// </summary>
    internal static class GPEStaticValues
    {
        /// <summary>
        /// Each getter returns its own member name through nameof, so the value is the identifier
        /// text itself, for example "STR_GENSET_CAP02". Renaming a member changes the string it
        /// yields.
        /// </summary>
        public static string STR_GENSET_CAP02 { get { return nameof(STR_GENSET_CAP02); } }
        public static string STR_GENSET_CAP03 { get { return nameof(STR_GENSET_CAP03); } }
        public static string STR_GENSET_CAP04 { get { return nameof(STR_GENSET_CAP04); } }
        public static string STR_GENSET_CAP05 { get { return nameof(STR_GENSET_CAP05); } }
        public static string STR_GENSET_CAP06 { get { return nameof(STR_GENSET_CAP06); } }
        public static string STR_GENSET_CAP07 { get { return nameof(STR_GENSET_CAP07); } }
        public static string STR_GENSET_CAP08 { get { return nameof(STR_GENSET_CAP08); } }
        public static string STR_GENSET_CAP09 { get { return nameof(STR_GENSET_CAP09); } }
        public static string STR_GENSET_CAP10 { get { return nameof(STR_GENSET_CAP10); } }
        public static string STR_GENSET_CAP11 { get { return nameof(STR_GENSET_CAP11); } }
        public static string STR_GENSET_CAP12 { get { return nameof(STR_GENSET_CAP12); } }
        /// <summary>
        /// The ROW members follow the CAP members with the same numbering, 02 through 12, eleven of
        /// each, and neither set has a 01.
        /// </summary>
        public static string STR_GENSET_ROW02 { get { return nameof(STR_GENSET_ROW02); } }
        public static string STR_GENSET_ROW03 { get { return nameof(STR_GENSET_ROW03); } }
        public static string STR_GENSET_ROW04 { get { return nameof(STR_GENSET_ROW04); } }
        public static string STR_GENSET_ROW05 { get { return nameof(STR_GENSET_ROW05); } }
        public static string STR_GENSET_ROW06 { get { return nameof(STR_GENSET_ROW06); } }
        public static string STR_GENSET_ROW07 { get { return nameof(STR_GENSET_ROW07); } }
        public static string STR_GENSET_ROW08 { get { return nameof(STR_GENSET_ROW08); } }
        public static string STR_GENSET_ROW09 { get { return nameof(STR_GENSET_ROW09); } }
        public static string STR_GENSET_ROW10 { get { return nameof(STR_GENSET_ROW10); } }
        public static string STR_GENSET_ROW11 { get { return nameof(STR_GENSET_ROW11); } }
        public static string STR_GENSET_ROW12 { get { return nameof(STR_GENSET_ROW12); } }
    }
}
