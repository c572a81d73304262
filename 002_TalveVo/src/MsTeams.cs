using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace TalveVo
{
    /// <summary>
    /// The Teams client's windows, which TeamsIMCallCapture scans for its call and message
    /// notifications (the first commit calls MsTeams.GetWindowTitles and declares it nowhere): the
    /// titles of the visible top-level windows that the client's processes own.
    /// </summary>
    internal static class MsTeams
    {
        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);

        [DllImport("user32.dll")]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        /// <summary>
        /// Empty when the client runs no window with a title (or does not run).
        /// </summary>
        internal static List<string> GetWindowTitles()
        {
            HashSet<uint> clientProcessIds = new HashSet<uint>();
            foreach (string processName in new string[] { Strings.WebExTeamsClientLib_KeyParameterConstants_sTeamsLight(), Strings.WebExTeamsClientLib_KeyParameterConstants_sTeams() })
            {
                foreach (Process process in Process.GetProcessesByName(processName))
                {
                    clientProcessIds.Add((uint)process.Id);
                }
            }

            List<string> titles = new List<string>();
            EnumWindows(delegate (IntPtr hWnd, IntPtr lParam)
            {
                uint processId;
                GetWindowThreadProcessId(hWnd, out processId);
                int length = GetWindowTextLength(hWnd);
                if (clientProcessIds.Contains(processId) && IsWindowVisible(hWnd) && length > 0)
                {
                    StringBuilder title = new StringBuilder(length + 1);
                    GetWindowText(hWnd, title, title.Capacity);
                    titles.Add(title.ToString());
                }
                return true;
            }, IntPtr.Zero);
            return titles;
        }
    }
}
