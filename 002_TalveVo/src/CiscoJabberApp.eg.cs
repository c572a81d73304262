namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        /// <summary>
        /// Hidden strings that CiscoJabberApp.ConfigGrid.cs calls as eg.*: the settings grid's help texts and the
        /// choices its handlers compare with. Their data is not in the commit; each member gives its own name, a token.
        /// Declared inside CiscoJabberApp, the only class that calls these: a class eg in namespace TalveVo would hide
        /// a.eg from the files that name it as eg (`using a;`).
        /// </summary>
        internal static class eg
        {
            /// <summary>
            /// nameof is fixed at compile time to the bare member name, so each method returns
            /// exactly its own identifier, never null or blank. Renaming a member through a
            /// refactoring tool also changes the text that callers show or compare with.
            /// </summary>
            internal static string description_0000() { return nameof(description_0000); }
            /// <summary>
            /// The numbering is not in order, and the returned text follows only the member name.
            /// Moving or re-sorting these lines changes no value.
            /// </summary>
            internal static string description_0028() { return nameof(description_0028); }
            internal static string description_0001() { return nameof(description_0001); }
            internal static string description_0029() { return nameof(description_0029); }
            internal static string description_0003() { return nameof(description_0003); }
            internal static string description_0030() { return nameof(description_0030); }
            internal static string description_0004() { return nameof(description_0004); }
            internal static string description_0031() { return nameof(description_0031); }
            internal static string description_0006() { return nameof(description_0006); }
            internal static string description_0032() { return nameof(description_0032); }
            internal static string description_0007() { return nameof(description_0007); }
            internal static string description_0033() { return nameof(description_0033); }
            internal static string description_0009() { return nameof(description_0009); }
            internal static string description_0034() { return nameof(description_0034); }
            internal static string description_0014() { return nameof(description_0014); }
            internal static string description_0035() { return nameof(description_0035); }
            internal static string description_0036() { return nameof(description_0036); }
            internal static string description_0037() { return nameof(description_0037); }
            internal static string description_0038() { return nameof(description_0038); }
            internal static string description_0039() { return nameof(description_0039); }
            internal static string description_0040() { return nameof(description_0040); }
            internal static string description_0041() { return nameof(description_0041); }
            internal static string description_0042() { return nameof(description_0042); }
            internal static string description_0043() { return nameof(description_0043); }
            internal static string description_0044() { return nameof(description_0044); }
            internal static string description_0045() { return nameof(description_0045); }
            internal static string description_0046() { return nameof(description_0046); }
            internal static string description_0047() { return nameof(description_0047); }
            internal static string description_0048() { return nameof(description_0048); }
            internal static string description_0049() { return nameof(description_0049); }
            internal static string description_0050() { return nameof(description_0050); }
            internal static string description_0051() { return nameof(description_0051); }
            internal static string description_0052() { return nameof(description_0052); }
            internal static string description_0053() { return nameof(description_0053); }
            internal static string description_0054() { return nameof(description_0054); }
            internal static string description_0055() { return nameof(description_0055); }
            internal static string description_0056() { return nameof(description_0056); }
            internal static string description_0057() { return nameof(description_0057); }
            internal static string description_0058() { return nameof(description_0058); }
            internal static string description_0059() { return nameof(description_0059); }
            internal static string description_0060() { return nameof(description_0060); }
            internal static string description_0061() { return nameof(description_0061); }
            internal static string description_0062() { return nameof(description_0062); }
            internal static string description_0063() { return nameof(description_0063); }
            internal static string description_0064() { return nameof(description_0064); }
            internal static string description_0065() { return nameof(description_0065); }
            internal static string description_0066() { return nameof(description_0066); }
            internal static string description_0067() { return nameof(description_0067); }
            internal static string description_0068() { return nameof(description_0068); }
            internal static string description_0069() { return nameof(description_0069); }
            internal static string description_0070() { return nameof(description_0070); }
            /// <summary>
            /// The handlers compare a choice with these values, so a stored or typed setting
            /// matches only if it spells the identifier exactly, underscores included, for example
            /// change_password_encrypted.
            /// </summary>
            internal static string change_password_at_the_next_sign_in() { return nameof(change_password_at_the_next_sign_in); }
            internal static string change_password_encrypted() { return nameof(change_password_encrypted); }
            internal static string change_password_encoded() { return nameof(change_password_encoded); }
            /// <summary>
            /// The value is the upper-case text NTLM. Changing the member's case changes the value,
            /// and any comparison against a differently cased setting would then depend on how the
            /// caller compares.
            /// </summary>
            internal static string NTLM() { return nameof(NTLM); }
            internal static string bind() { return nameof(bind); }
            /// <summary>
            /// The value is the seven characters empty_A, so a check against a blank or missing
            /// choice does not match it.
            /// </summary>
            internal static string empty_A() { return nameof(empty_A); }
        }
    }
}
