using System;
using System.Runtime.InteropServices;

namespace TalveVo
{
    /// <summary>
    /// The user32.dll calls WindowsShell makes to register its global hot keys.
    /// </summary>
    internal static class User32
    {
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
