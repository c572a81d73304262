namespace TalveVo
{
    /// <summary>
    /// Hidden strings (README, "Hidden strings"): the program's texts behind these accessors are not in the
    /// first commit. Each member gives its own name, a token that stays equal to itself; only the members
    /// that built files call are here.
    /// </summary>
    internal static class Strings
    {
        // TeamsIMCallCapture (Teams client, issue 39)
        public static string EmptyString() { return nameof(EmptyString); }
        public static string TeamsIMCallCapture_DeInit_001() { return nameof(TeamsIMCallCapture_DeInit_001); }
        public static string TeamsIMCallCapture_DeInit_002() { return nameof(TeamsIMCallCapture_DeInit_002); }
        public static string TeamsIMCallCapture_Initialize_001() { return nameof(TeamsIMCallCapture_Initialize_001); }
        public static string TeamsIMCallCapture_Initialize_002() { return nameof(TeamsIMCallCapture_Initialize_002); }
        public static string TeamsIMCallCapture_Initialize_003() { return nameof(TeamsIMCallCapture_Initialize_003); }
        public static string TeamsIMCallCapture_Strings_000001() { return nameof(TeamsIMCallCapture_Strings_000001); }
        public static string TeamsIMCallCapture_Strings_000008() { return nameof(TeamsIMCallCapture_Strings_000008); }
        public static string TeamsIMCallCapture_Strings_000009() { return nameof(TeamsIMCallCapture_Strings_000009); }
        public static string TeamsIMCallCapture_Strings_00023() { return nameof(TeamsIMCallCapture_Strings_00023); }
        public static string TeamsIMCallCapture_Strings_00024() { return nameof(TeamsIMCallCapture_Strings_00024); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_001() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_001); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_002() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_002); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_003() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_003); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_004() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_004); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_005() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_005); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_007() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_007); }
        public static string TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_008() { return nameof(TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_008); }
        public static string WebExTeamsClientLib_KeyParameterConstants_sTeams() { return nameof(WebExTeamsClientLib_KeyParameterConstants_sTeams); }
        public static string WebExTeamsClientLib_KeyParameterConstants_sTeamsLight() { return nameof(WebExTeamsClientLib_KeyParameterConstants_sTeamsLight); }
    }
}
