using System.Runtime.InteropServices;

namespace TalveVo
{
    /// <summary>
    /// The Windows calls the program makes. NativeMethods is declared in no first-commit file; only the
    /// member built files call is here (MainConfigureForm.IsConnectedToInternet, GenesysPremiumApp.Connect).
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("wininet.dll", SetLastError = true)]
        internal static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);
    }
}
