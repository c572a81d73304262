namespace TalveVo
{
    /// <summary>
    /// Hidden strings that ReasonCodesForm reads through LocalizationVariables: its texts, control names and font
    /// name. Their data is not in the code; each member gives its own name as a token.
    /// </summary>
    internal static class LocalizationVariables
    {
        internal static string SourceSansPro_Regular { get { return nameof(SourceSansPro_Regular); } }
        internal static string NameButtonDelete215 { get { return nameof(NameButtonDelete215); } }
        internal static string NameBtnEdit215 { get { return nameof(NameBtnEdit215); } }
        internal static string NameButtonAdd215 { get { return nameof(NameButtonAdd215); } }
        internal static string NameLbReasonCodes215 { get { return nameof(NameLbReasonCodes215); } }
        internal static string Name_ReasonCodesForm215 { get { return nameof(Name_ReasonCodesForm215); } }
        internal static string eDelete { get { return nameof(eDelete); } }
        internal static string eEdit { get { return nameof(eEdit); } }
        internal static string eClose { get { return nameof(eClose); } }
        internal static string eAvailable { get { return nameof(eAvailable); } }
        internal static string eInAndOutCodes { get { return nameof(eInAndOutCodes); } }
        internal static string eError_ReasonCodeAlreadyInList { get { return nameof(eError_ReasonCodeAlreadyInList); } }
        internal static string eTitleError { get { return nameof(eTitleError); } }
        internal static string eQuestion_DeleteReasonCode { get { return nameof(eQuestion_DeleteReasonCode); } }
        internal static string eQuestion_DeleteReasonCode_2 { get { return nameof(eQuestion_DeleteReasonCode_2); } }
        internal static string eTitleQuestion { get { return nameof(eTitleQuestion); } }
    }
}
