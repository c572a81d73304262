namespace TalveVo
{
    /// <summary>
    /// Hidden string of Cisco Jabber's light functions (CiscoJabberApp.DeviceFunctions.cs): the name a light's app
    /// list carries for the lights it drives. Its data is not in the commit; the member gives its own name, a token.
    /// </summary>
    internal static class DeviceManager
    {
        internal const string NAME_OF_LORRENEX_PC_USB_DEVICE = nameof(NAME_OF_LORRENEX_PC_USB_DEVICE);
    }
}
