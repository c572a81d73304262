using System.Runtime.InteropServices;

namespace TalveVo
{
    /// <summary>
    /// The Windows calls the program makes. NativeMethods is declared in no first-commit file; only the
    /// members built files call are here (MainConfigureForm.IsConnectedToInternet, GenesysPremiumApp.Connect; the
    /// hot-key watchers' events, MainConfigureForm.HotkeysAndBooking.cs).
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("wininet.dll", SetLastError = true)]
        internal static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);

        // The manual status's hot-key watchers' named events (MainConfigureForm.HotkeysAndBooking.cs).
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        internal static extern System.IntPtr CreateEvent(System.IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern uint WaitForSingleObject(System.IntPtr hHandle, uint dwMilliseconds);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool SetEvent(System.IntPtr hEvent);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool CloseHandle(System.IntPtr hObject);
    }
}
