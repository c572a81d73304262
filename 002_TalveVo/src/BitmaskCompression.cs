namespace TalveVo
{
    /// <summary>
    /// Hidden strings that PhubApp.cs reads through BitmaskCompression: the captions and help texts the Phub page
    /// shows for the rows of its grids, and the texts of the settings grid's choices that it compares. Their data
    /// is not in the code; each member gives its own name as a token.
    /// </summary>
    internal static class BitmaskCompression
    {
        /// <summary>
        /// Each member returns its own name through nameof, so the text is fixed when the code is
        /// compiled. Renaming a member changes the string it returns, and with it every comparison
        /// made against that string.
        /// </summary>
        internal static string STR_DevAuth() { return nameof(STR_DevAuth); }
        internal static string STR_DevFunKey() { return nameof(STR_DevFunKey); }
        internal static string STR_DevSelectHubIP() { return nameof(STR_DevSelectHubIP); }
        internal static string STR_DevSipNum() { return nameof(STR_DevSipNum); }
        internal static string STR_DevSipPW() { return nameof(STR_DevSipPW); }
        internal static string STR_DevStation() { return nameof(STR_DevStation); }
        internal static string STR_DeviceType() { return nameof(STR_DeviceType); }
        internal static string STR_EquiBufferSize() { return nameof(STR_EquiBufferSize); }
        internal static string STR_EquiDefaultValue() { return nameof(STR_EquiDefaultValue); }
        internal static string STR_EquiKnobPress() { return nameof(STR_EquiKnobPress); }
        internal static string STR_EquiSelectHubIP() { return nameof(STR_EquiSelectHubIP); }
        internal static string STR_EquiStatus() { return nameof(STR_EquiStatus); }
        internal static string STR_EquiTCPPort() { return nameof(STR_EquiTCPPort); }
        internal static string STR_EquiUDTPort() { return nameof(STR_EquiUDTPort); }
        internal static string STR_IpConNum() { return nameof(STR_IpConNum); }
        internal static string STR_IpDataLog() { return nameof(STR_IpDataLog); }
        internal static string STR_IpPort() { return nameof(STR_IpPort); }
        internal static string STR_IpSelectHubIP() { return nameof(STR_IpSelectHubIP); }
        internal static string STR_IpSipLogin() { return nameof(STR_IpSipLogin); }
        internal static string STR_IpStatus() { return nameof(STR_IpStatus); }
        internal static string STR_IpUseSetup() { return nameof(STR_IpUseSetup); }
        internal static string STR_PhoneSetting() { return nameof(STR_PhoneSetting); }
        /// <summary>
        /// Each Desc member returns a string of its own, different from its caption partner (for
        /// example "STR_PhoneSettingDesc" against "STR_PhoneSetting"), so a caption and its help
        /// text never compare equal.
        /// </summary>
        internal static string STR_PhoneSettingDesc() { return nameof(STR_PhoneSettingDesc); }
        internal static string STR_ResetRequest() { return nameof(STR_ResetRequest); }
        internal static string STR_ResetRequestDesc() { return nameof(STR_ResetRequestDesc); }
        internal static string STR_Save() { return nameof(STR_Save); }
        internal static string STR_SaveDesc() { return nameof(STR_SaveDesc); }
        internal static string STR_SelectHubIP() { return nameof(STR_SelectHubIP); }
        /// <summary>
        /// STR_SettingTitle1 to STR_SettingTitle6 are six separate members with six different
        /// return values, differing only in the last digit.
        /// </summary>
        internal static string STR_SettingTitle1() { return nameof(STR_SettingTitle1); }
        internal static string STR_SettingTitle2() { return nameof(STR_SettingTitle2); }
        internal static string STR_SettingTitle3() { return nameof(STR_SettingTitle3); }
        internal static string STR_SettingTitle4() { return nameof(STR_SettingTitle4); }
        internal static string STR_SettingTitle5() { return nameof(STR_SettingTitle5); }
        internal static string STR_SettingTitle6() { return nameof(STR_SettingTitle6); }
        /// <summary>
        /// "STR_Use" is a prefix of "STR_UseSetupInput", "STR_UseSystemSetup" and "STR_Used". A
        /// StartsWith or Contains test for it matches all four, and only Equals picks out one.
        /// </summary>
        internal static string STR_Use() { return nameof(STR_Use); }
        internal static string STR_UseSetupInput() { return nameof(STR_UseSetupInput); }
        internal static string STR_UseSystemSetup() { return nameof(STR_UseSystemSetup); }
        internal static string STR_Used() { return nameof(STR_Used); }
        internal static string STR_VirtualSW() { return nameof(STR_VirtualSW); }
        internal static string STR_VirtualSWDesc() { return nameof(STR_VirtualSWDesc); }
        internal static string STR_VswDirect() { return nameof(STR_VswDirect); }
        internal static string STR_VswLimite() { return nameof(STR_VswLimite); }
        internal static string STR_VswPort() { return nameof(STR_VswPort); }
        internal static string STR_VswSelectHubIP() { return nameof(STR_VswSelectHubIP); }
        internal static string STR_VswStatus() { return nameof(STR_VswStatus); }
        internal static string STR_VswTCPPort() { return nameof(STR_VswTCPPort); }
        internal static string STR_VswUDPPort() { return nameof(STR_VswUDPPort); }
    }
}
