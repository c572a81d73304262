namespace TalveVo
{
    /// <summary>
    /// Hidden strings called through the accessor name Globals (README, "Hidden strings"): their text is not in
    /// the commit, each gives its own name. BroadsoftApp.PresenceSettings.cs's UpdateSelection asks for the light group.
    /// </summary>
    internal static class Globals
    {
        internal static class broadViewGroup
        {
            internal static string GetRegistryDeviceGroup() { return nameof(GetRegistryDeviceGroup); }
        }
    }
}
