namespace TalveVo
{
    /// <summary>
    /// Hidden strings that ReasonCodesForm and PureConnectLoginForm read through LocalizationVariables: their texts,
    /// control names, font names, the sign-in window's icon key and its message for blank fields. Their data is not in
    /// the code; each member gives its own name as a token.
    /// </summary>
    internal static class LocalizationVariables
    {
        /// <summary>
        /// Unlike LocalizationStrings, these are get-only properties rather than constants, so none
        /// of them can be used in a case label, an attribute argument or a default parameter value.
        /// Each getter returns nameof of itself, so renaming a property changes the string that
        /// ReasonCodesForm and PureConnectLoginForm receive.
        /// </summary>
        internal static string SourceSansPro_Regular { get { return nameof(SourceSansPro_Regular); } }
        internal static string NameButtonDelete215 { get { return nameof(NameButtonDelete215); } }
        internal static string NameBtnEdit215 { get { return nameof(NameBtnEdit215); } }
        internal static string NameButtonAdd215 { get { return nameof(NameButtonAdd215); } }
        internal static string NameLbReasonCodes215 { get { return nameof(NameLbReasonCodes215); } }
        internal static string Name_ReasonCodesForm215 { get { return nameof(Name_ReasonCodesForm215); } }
        /// <summary>
        /// The e-prefixed text members and the Name-prefixed control members can share words, as
        /// eConnect and NameConnect22 do, but they always return different strings.
        /// </summary>
        internal static string eDelete { get { return nameof(eDelete); } }
        internal static string eEdit { get { return nameof(eEdit); } }
        internal static string eClose { get { return nameof(eClose); } }
        internal static string eAvailable { get { return nameof(eAvailable); } }
        internal static string eInAndOutCodes { get { return nameof(eInAndOutCodes); } }
        internal static string eError_ReasonCodeAlreadyInList { get { return nameof(eError_ReasonCodeAlreadyInList); } }
        internal static string eTitleError { get { return nameof(eTitleError); } }
        internal static string eQuestion_DeleteReasonCode { get { return nameof(eQuestion_DeleteReasonCode); } }
        /// <summary>
        /// eQuestion_DeleteReasonCode and eQuestion_DeleteReasonCode_2 return different strings, so
        /// a caller that uses both gets two separate tokens.
        /// </summary>
        internal static string eQuestion_DeleteReasonCode_2 { get { return nameof(eQuestion_DeleteReasonCode_2); } }
        internal static string eTitleQuestion { get { return nameof(eTitleQuestion); } }
        internal static string eError_RequiredFieldsCannotBeBlank { get { return nameof(eError_RequiredFieldsCannotBeBlank); } }
        internal static string NameGroupBox1 { get { return nameof(NameGroupBox1); } }
        internal static string eConnection { get { return nameof(eConnection); } }
        internal static string NameLabel16 { get { return nameof(NameLabel16); } }
        internal static string ePort { get { return nameof(ePort); } }
        internal static string NameCICPort { get { return nameof(NameCICPort); } }
        internal static string NameCICPassword { get { return nameof(NameCICPassword); } }
        internal static string NameLabel24 { get { return nameof(NameLabel24); } }
        internal static string eAddress { get { return nameof(eAddress); } }
        internal static string NameGroupBox5 { get { return nameof(NameGroupBox5); } }
        internal static string eAuthentication { get { return nameof(eAuthentication); } }
        internal static string NameLabel20 { get { return nameof(NameLabel20); } }
        internal static string eUserName { get { return nameof(eUserName); } }
        /// <summary>
        /// NameCICPassword2 returns a different value from NameCICPassword, so code that reads both
        /// never gets the same name twice.
        /// </summary>
        internal static string NameCICPassword2 { get { return nameof(NameCICPassword2); } }
        internal static string NameCICUserName { get { return nameof(NameCICUserName); } }
        internal static string NameLabel22 { get { return nameof(NameLabel22); } }
        internal static string ePassword { get { return nameof(ePassword); } }
        internal static string NameChkUseConnectedUser { get { return nameof(NameChkUseConnectedUser); } }
        internal static string eUseConnectedUser { get { return nameof(eUseConnectedUser); } }
        internal static string NameConnect22 { get { return nameof(NameConnect22); } }
        internal static string eConnect { get { return nameof(eConnect); } }
        internal static string NamePanelConnectPureConnect { get { return nameof(NamePanelConnectPureConnect); } }
        internal static string NamePbHelp { get { return nameof(NamePbHelp); } }
        internal static string SegoeUi { get { return nameof(SegoeUi); } }
        internal static string NameLblIPAutoFill23 { get { return nameof(NameLblIPAutoFill23); } }
        internal static string eExample { get { return nameof(eExample); } }
        internal static string IconTwo { get { return nameof(IconTwo); } }
        internal static string Name_LoginPureConnectForm219 { get { return nameof(Name_LoginPureConnectForm219); } }
    }
}
