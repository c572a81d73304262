namespace TalveVo
{
    /// <summary>
    /// The hidden sound names of the other lights that CxcloudApp.ChildInDeviceMain (CxcloudApp.OptionSelectors.cs) numbers 1 to
    /// 14, constants for its switch. Their text is not in the commit; each gives its own name.
    /// </summary>
    internal static class CstaSceinBlock
    {
        internal const string S_MODE01 = nameof(S_MODE01);
        internal const string S_DIFFUSION = nameof(S_DIFFUSION);
        internal const string NATURE_MOVEMENT = nameof(NATURE_MOVEMENT);
        internal const string S_WILD_WOODS = nameof(S_WILD_WOODS);
        internal const string S_OVER_SEA = nameof(S_OVER_SEA);
        internal const string S_SPOT_ONE = nameof(S_SPOT_ONE);
        internal const string S_SPOT_TWO = nameof(S_SPOT_TWO);
        internal const string S_SPOT_THREE = nameof(S_SPOT_THREE);
        internal const string S_MODE09 = nameof(S_MODE09);
        internal const string S_MODE10 = nameof(S_MODE10);
        internal const string S_MODE11 = nameof(S_MODE11);
        internal const string S_MODE12 = nameof(S_MODE12);
        internal const string S_MODE13 = nameof(S_MODE13);
        internal const string S_MODE14 = nameof(S_MODE14);
    }
}
