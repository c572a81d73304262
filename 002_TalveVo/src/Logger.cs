using System;
using System.IO;

namespace TalveVo
{
    /// <summary>
    /// The program's log: one time-stamped line per call, appended to TalveVo.log in the user's
    /// local application data folder. A failed write is dropped, so logging never stops a caller.
    /// </summary>
    internal static class Logger
    {
        private static readonly object logLock = new object();

        internal static string LogFilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalveVo", "TalveVo.log"); }
        }

        internal static void WriteToLog(string text)
        {
            try
            {
                lock (logLock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
