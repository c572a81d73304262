namespace TalveVo
{
    /// <summary>
    /// The trace RingCentralApp.Connection.cs writes each step of its connection to (Dbg.TraceF), declared in no file:
    /// each text is one line of the program's log (Logger, TalveVo.log).
    /// </summary>
    internal static class Dbg
    {
        internal static void TraceF(string text)
        {
            Logger.WriteToLog(text);
        }
    }
}
