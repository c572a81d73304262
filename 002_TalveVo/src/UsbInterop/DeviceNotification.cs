using System;
using System.Runtime.InteropServices;

namespace TalveVo
{
    /// <summary>
    /// The Win32 device-change notices LorrenexHotPlug handles: WM_DEVICECHANGE with DBT_DEVICEARRIVAL or
    /// DBT_DEVICEREMOVECOMPLETE in its WParam, and the call that ends a window's registration for them.
    /// </summary>
    internal static class DeviceNotification
    {
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterDeviceNotification(IntPtr handle);
    }
}
