namespace TalveVo
{
    /// <summary>
    /// Hidden strings that RingCentralApp.Integration.cs reads by number, <c>m.xxxz[N]</c>: the light tag it
    /// looks for, the values it writes. Their data and decoder are not in the commit, and none is written: slot N
    /// keeps the token "xxxz" + N, as a.eg.es keeps "String" + n, one slot past the highest index called.
    /// </summary>
    internal static class m
    {
        internal static readonly string[] xxxz = Tokens(126);

        private static string[] Tokens(int count)
        {
            string[] tokens = new string[count];
            for (int n = 0; n < count; n++)
            {
                tokens[n] = nameof(xxxz) + n;
            }
            return tokens;
        }
    }
}
