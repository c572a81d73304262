using NativeInterop;

namespace TalveVo
{
    // Moved from MainConfigureForm.29.cs (left out of the build: its hot-key watchers and timers are declared
    // nowhere): the connectivity check that the platforms' sign-ins call (TeamsServerApp.12.cs Connect; also
    // GenesysApp.13.cs, GenesysPremiumApp.10.cs, ExchangeApp.10.cs, RingCentralApp.8.cs).
    public partial class MainConfigureForm
    {
        /// <summary>
        /// Uses the WinINet connected-state call, with one returned flag value forced to count as
        /// offline.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            bool result = true;
            int num;
            result = NativeMethods.InternetGetConnectedState(out num, 0);
            if (num == 32)
            {
                result = false;
            }
            return result;
        }
    }
}
