using System.Runtime.InteropServices;

namespace NativeInterop
{
    /// <summary>
    /// Windows API calls the program makes (namespace NativeInterop, as MainConfigureForm.29.cs names it): the
    /// connected-state query MainConfigureForm.IsConnectedToInternet
    /// (MainConfigureForm.29.cs) asks (WinINet). Not on this machine under Mono: the call throws
    /// DllNotFoundException, and each caller's own handling takes it.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("wininet.dll", SetLastError = true)]
        internal static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);
    }
}
