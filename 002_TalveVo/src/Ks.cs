namespace TalveVo
{
    /// <summary>
    /// Hidden strings of SpaceConnectApp: the service's address, request fields and header, the error
    /// words compared with a failed request's status, the culture names and the message texts. Their data is not in
    /// the commit; each member gives its own name, a token. Only the members that built files call (SpaceConnectApp.cs).
    /// </summary>
    internal static class Ks
    {
        public static string 뼾() { return nameof(뼾); }
        public static string 뻾뼔() { return nameof(뻾뼔); }
        public static string 뻾뻮() { return nameof(뻾뻮); }
        public static string 뼦뼑() { return nameof(뼦뼑); }
        public static string 뽓() { return nameof(뽓); }
        public static string 뼦뽇() { return nameof(뼦뽇); }
        public static string 뻶뽒() { return nameof(뻶뽒); }
        public static string 뼦뼴() { return nameof(뼦뼴); }
        public static string 뼳뽕() { return nameof(뼳뽕); }
        public static string 뻶뻿() { return nameof(뻶뻿); }
        public static string 뼦뽛() { return nameof(뼦뽛); }
        public static string 뼦뼅() { return nameof(뼦뼅); }
        public static string 뼦뽖() { return nameof(뼦뽖); }
        public static string 뼦뽅() { return nameof(뼦뽅); }
        public static string 뼦뼠() { return nameof(뼦뼠); }
        public static string 뼳뼬() { return nameof(뼳뼬); }
        public static string 뽐뻽() { return nameof(뽐뻽); }
        public static string 뽐뼆() { return nameof(뽐뼆); }
        public static string 뼳뽒() { return nameof(뼳뽒); }
        public static string 뽐뽓() { return nameof(뽐뽓); }
    }
}
