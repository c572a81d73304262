namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the Constants members that LorrenexDevices.GenesysPremiumPureConnect.cs and
    /// TeamsServerApp.TimersAndModels.cs call and the Win32 Constants class (Flows.cs) lacks. Their text is not in the commit; each gives its own
    /// name, a token.
    /// </summary>
    public partial class Constants
    {
        /// <summary>
        /// Each member here returns its own identifier, so every value is distinct and non-empty.
        /// No two members compare equal, and outside text matches one only if it spells that
        /// identifier exactly. These are methods rather than constants, so each value is produced
        /// per call and cannot serve as a switch case label or an attribute argument.
        /// </summary>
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

        // TeamsServerApp.TimersAndModels.cs (Teams server)
        internal const string L_EMPTY_STRING = nameof(L_EMPTY_STRING);
        /// <summary>
        /// Unlike the methods, these const values are copied into every calling site at compile
        /// time. L_EMPTY_STRING, declared just above, holds its own name and so is not an empty
        /// string: string.IsNullOrEmpty on it returns false.
        /// </summary>
        internal const string L_MSAPIRESP_NONE = nameof(L_MSAPIRESP_NONE);
        internal const string L_OnQuitThread_MESSAGE = nameof(L_OnQuitThread_MESSAGE);
        internal const string L_OnStartThreadWebexTeams_MESSAGE = nameof(L_OnStartThreadWebexTeams_MESSAGE);
        internal const string L_OnStartThread_MESSAGE = nameof(L_OnStartThread_MESSAGE);
        // LorrenexDevices.GenesysPremiumPureConnect.cs SetGenesysPremiumStatus (Genesys premium)
        internal static string STR상황문자열초기화() { return nameof(STR상황문자열초기화); }
        internal static string STR시황데스드릭스위치셋() { return nameof(STR시황데스드릭스위치셋); }
        internal static string STR시황밀폐라이트셋() { return nameof(STR시황밀폐라이트셋); }
        internal static string STR시황인디컴네오시그니어라이트셋() { return nameof(STR시황인디컴네오시그니어라이트셋); }
        internal static string STR시황인디컴컨트롤라이트셋() { return nameof(STR시황인디컴컨트롤라이트셋); }
        internal static string STR시황인시그니어라이트셋() { return nameof(STR시황인시그니어라이트셋); }

        // CiscoJabberApp.Presence.cs (Cisco Jabber): the option lists, the presence states and the client's
        // colours and activities it compares with, the status log prefix, the incoming-call file and the light tag.
        internal const string red = nameof(red);
        /// <summary>
        /// The constants from red onward are const, so they can be switch case labels. Each equals
        /// its identifier, e.g. yellow is "yellow" and sound11 is "sound11". Equals compares
        /// ordinally and case-sensitively, so "Yellow" from a client would not match.
        /// </summary>
        internal const string yellow = nameof(yellow);
        internal const string green = nameof(green);
        internal const string blue = nameof(blue);
        internal const string purple = nameof(purple);
        internal const string white = nameof(white);
        internal const string orange = nameof(orange);
        internal const string brightness1 = nameof(brightness1);
        internal const string brightness2 = nameof(brightness2);
        internal const string brightness3 = nameof(brightness3);
        internal const string flashSpeed1 = nameof(flashSpeed1);
        internal const string flashSpeed2 = nameof(flashSpeed2);
        internal const string flashSpeed3 = nameof(flashSpeed3);
        internal const string flashSpeed4 = nameof(flashSpeed4);
        internal const string sound1 = nameof(sound1);
        internal const string sound2 = nameof(sound2);
        internal const string sound3 = nameof(sound3);
        internal const string sound4 = nameof(sound4);
        internal const string sound5 = nameof(sound5);
        internal const string sound6 = nameof(sound6);
        internal const string sound7 = nameof(sound7);
        internal const string sound8 = nameof(sound8);
        internal const string sound9 = nameof(sound9);
        internal const string sound10 = nameof(sound10);
        /// <summary>
        /// noSound sits between sound10 and sound11, but const declaration order carries no
        /// meaning; any list order is set where the constants are used.
        /// </summary>
        internal const string noSound = nameof(noSound);
        internal const string sound11 = nameof(sound11);
        internal const string sound12 = nameof(sound12);
        internal const string sound13 = nameof(sound13);
        internal const string sound14 = nameof(sound14);
        internal const string ringtone1 = nameof(ringtone1);
        internal const string ringtone2 = nameof(ringtone2);
        internal const string ringtone3 = nameof(ringtone3);
        internal const string ringtone4 = nameof(ringtone4);
        internal const string ringtone5 = nameof(ringtone5);
        internal const string ringtone6 = nameof(ringtone6);
        internal const string ringtone7 = nameof(ringtone7);
        internal const string ringtone8 = nameof(ringtone8);
        internal const string ringtone9 = nameof(ringtone9);
        internal const string ringtone10 = nameof(ringtone10);
        internal const string ringtone11 = nameof(ringtone11);
        internal const string ringtone12 = nameof(ringtone12);
        internal const string ringtone13 = nameof(ringtone13);
        internal const string ringtone14 = nameof(ringtone14);
        internal const string volume1 = nameof(volume1);
        internal const string volume2 = nameof(volume2);
        internal const string volume3 = nameof(volume3);
        internal const string volume4 = nameof(volume4);
        internal const string volume5 = nameof(volume5);
        internal const string ringMode1 = nameof(ringMode1);
        internal const string ringMode2 = nameof(ringMode2);
        internal const string none = nameof(none);
        internal const string nameDisplayText = nameof(nameDisplayText);
        internal const string userNameDisplayText = nameof(userNameDisplayText);
        internal const string font1 = nameof(font1);
        internal const string font2 = nameof(font2);
        internal const string onCall = nameof(onCall);
        /// <summary>
        /// OutOfOffice is the one presence name here with a leading capital, so its value also
        /// starts with a capital, unlike available, away, busy, onCall and inAMeeting.
        /// </summary>
        internal const string OutOfOffice = nameof(OutOfOffice);
        internal const string available = nameof(available);
        internal const string away = nameof(away);
        internal const string inAMeeting = nameof(inAMeeting);
        internal const string busy = nameof(busy);
        /// <summary>
        /// The k-prefixed values likewise equal their own names, so kActivityAvailable and
        /// available are different strings; mapping one onto the other has to be done explicitly.
        /// </summary>
        internal const string kPresenceAllEmpty = nameof(kPresenceAllEmpty);
        internal const string kJabberNameEmpty = nameof(kJabberNameEmpty);
        internal const string kJabber = nameof(kJabber);
        internal const string kActivityIgnored = nameof(kActivityIgnored);
        internal const string kActivityAvailable = nameof(kActivityAvailable);
        internal const string kActivityBusy = nameof(kActivityBusy);
        internal const string kActivityOutOfOffice = nameof(kActivityOutOfOffice);
        internal const string kActivityOnVacation = nameof(kActivityOnVacation);
        internal const string kActivityInAMeeting = nameof(kActivityInAMeeting);
        internal const string kActivityInACalendarMeeting = nameof(kActivityInACalendarMeeting);
        internal const string kActivityDoNotDisturb = nameof(kActivityDoNotDisturb);
        internal const string kActivityOnACall = nameof(kActivityOnACall);
        internal const string kActivityOffline = nameof(kActivityOffline);
        internal const string kActivityUnavailable = nameof(kActivityUnavailable);
        internal const string kActivityInvisible = nameof(kActivityInvisible);
        internal const string kActivityUnknown = nameof(kActivityUnknown);
        internal const string kJabberStatusLogPrefix = nameof(kJabberStatusLogPrefix);
        internal const string JabberIncomingCallFilePath = nameof(JabberIncomingCallFilePath);
        internal const string kJabberIncomingCallFilename = nameof(kJabberIncomingCallFilename);
        internal const string kQuoteString = nameof(kQuoteString);
    }
}
