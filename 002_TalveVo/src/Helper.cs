namespace TalveVo
{
    /// <summary>
    /// Hidden strings that PhubApp.LoadSettings.cs reads through Helper: the app tag its lights carry. Their data is not in the
    /// code; each member gives its own name as a token (so Helper.뻽뼠() and a.eg.뻽뼠() give the same token).
    /// </summary>
    internal static class Helper
    {
        internal static string 뻽뼠() { return nameof(뻽뼠); }
    }
}
