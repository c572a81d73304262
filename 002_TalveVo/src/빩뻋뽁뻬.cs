namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the option and state names IvesApp.DetailGrid.cs's settings grid handlers compare
    /// the grid's choices with and hand to the lights. Their text is not in the commit; each member is a token,
    /// its own name.
    /// </summary>
    internal static class 빩뻋뽁뻬
    {
        internal const string 결과값_없음 = nameof(결과값_없음);
        internal const string 결과_없음 = nameof(결과_없음);
        internal const string 사용자_정의 = nameof(사용자_정의);
        internal const string TightSync_시작 = nameof(TightSync_시작);
        internal const string Idle = nameof(Idle);
        internal const string Occupied = nameof(Occupied);
        internal const string Offline = nameof(Offline);
        internal const string Off = nameof(Off);
        internal const string Steady = nameof(Steady);
        internal const string Half_Brightness = nameof(Half_Brightness);
        internal const string Pulse = nameof(Pulse);
        internal const string Flash = nameof(Flash);
    }
}
