namespace TalveVo
{
    /// <summary>
    /// Hidden strings (PLAN rule 5): the Constants members that LorrenexDevices.8.cs and
    /// TeamsServerApp.13.cs call and the Win32 Constants class (Flows.cs) lacks. Their text is not in the commit; each gives its own
    /// name, a token.
    /// </summary>
    public partial class Constants
    {
        internal static string STR사용여부값() { return nameof(STR사용여부값); }
        internal static string STR상황문자열해제() { return nameof(STR상황문자열해제); }
        internal static string STR시황데스드릭스위치오프() { return nameof(STR시황데스드릭스위치오프); }
        internal static string STR시황뮨광무드라이트셋() { return nameof(STR시황뮨광무드라이트셋); }
        internal static string STR시황뮨광무드라이트오프() { return nameof(STR시황뮨광무드라이트오프); }
        internal static string STR시황블린라이트셋() { return nameof(STR시황블린라이트셋); }
        internal static string STR시황블린미니라이트셋() { return nameof(STR시황블린미니라이트셋); }
        internal static string STR시황블린미니라이트오프() { return nameof(STR시황블린미니라이트오프); }
        internal static string STR시황블린컨트롤라이트셋() { return nameof(STR시황블린컨트롤라이트셋); }
        internal static string STR시황삼보건강보조제무선푸시폰충전기위치셋() { return nameof(STR시황삼보건강보조제무선푸시폰충전기위치셋); }
        internal static string STR시황스위치셋() { return nameof(STR시황스위치셋); }
        internal static string STR시황스위치오프() { return nameof(STR시황스위치오프); }
        internal static string STR시황인디케이라이트셋() { return nameof(STR시황인디케이라이트셋); }

        // TeamsServerApp.13.cs (Teams server, issue 40)
        internal const string L_EMPTY_STRING = nameof(L_EMPTY_STRING);
        internal const string L_MSAPIRESP_NONE = nameof(L_MSAPIRESP_NONE);
        internal const string L_OnQuitThread_MESSAGE = nameof(L_OnQuitThread_MESSAGE);
        internal const string L_OnStartThreadWebexTeams_MESSAGE = nameof(L_OnStartThreadWebexTeams_MESSAGE);
        internal const string L_OnStartThread_MESSAGE = nameof(L_OnStartThread_MESSAGE);
        // LorrenexDevices.8.cs SetGenesysPremiumStatus (Genesys premium, issue 50)
        internal static string STR상황문자열초기화() { return nameof(STR상황문자열초기화); }
        internal static string STR시황데스드릭스위치셋() { return nameof(STR시황데스드릭스위치셋); }
        internal static string STR시황밀폐라이트셋() { return nameof(STR시황밀폐라이트셋); }
        internal static string STR시황인디컴네오시그니어라이트셋() { return nameof(STR시황인디컴네오시그니어라이트셋); }
        internal static string STR시황인디컴컨트롤라이트셋() { return nameof(STR시황인디컴컨트롤라이트셋); }
        internal static string STR시황인시그니어라이트셋() { return nameof(STR시황인시그니어라이트셋); }
    }
}
