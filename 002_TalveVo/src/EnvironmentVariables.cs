namespace TalveVo
{
    /// <summary>
    /// Hidden strings (README, "Hidden strings"): UniteApp.GridSelection.cs calls the light tag of Unite through this accessor class,
    /// which no file declares. The member gives its own name, a token that stays equal to itself (the same token as
    /// a.eg's accessor of the same name); only the members that built files call are here.
    /// </summary>
    internal static class EnvironmentVariables
    {
        public static string 뻽뽝() { return nameof(뻽뽝); }
    }
}
