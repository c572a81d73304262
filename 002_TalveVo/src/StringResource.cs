namespace TalveVo
{
    /// <summary>
    /// Hidden strings of the message box CustomMessageBox: its button captions and the keystroke
    /// it sends are not in the commit. Each member gives its own name, a token; only the members it reads.
    /// </summary>
    internal static class StringResource
    {
        internal static string Cancel { get { return nameof(Cancel); } }
        internal static string MouseMove { get { return nameof(MouseMove); } }
        internal static string No { get { return nameof(No); } }
        internal static string OK { get { return nameof(OK); } }
        internal static string Yes { get { return nameof(Yes); } }
    }
}
