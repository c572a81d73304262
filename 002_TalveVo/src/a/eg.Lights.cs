namespace a {
    /// <summary>
    /// The two hidden strings that only LorrenexDevices.cs calls (the cyan and white cases of its
    /// colour switch), in a/eg.cs's form: each gives its own name (PLAN rule 5).
    /// </summary>
    internal partial class eg {
        public static string 뻰뽇() { return nameof(뻰뽇); }
        public static string 뻰뼑() { return nameof(뻰뼑); }
    }
}
