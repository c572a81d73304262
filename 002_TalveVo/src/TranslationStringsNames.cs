namespace TalveVo
{
    /// <summary>
    /// Hidden strings (README, "Hidden strings") that WebExTeamsApp's grid handlers read through
    /// TranslationStringsNames: the Webex page's help texts and option names. Their data is not in the code; each
    /// member gives its own name as a token.
    /// </summary>
    internal static class TranslationStringsNames
    {
        /// <summary>
        /// Because nameof follows the identifier, renaming a member also changes the string it
        /// returns, and any stored data or lookup keyed on the old token stops matching. The value
        /// is a compile-time constant, so each call returns the same literal.
        /// </summary>
        internal static string D_UserStatus { get { return nameof(D_UserStatus); } }
        internal static string P_User_Status { get { return nameof(P_User_Status); } }
        /// <summary>
        /// The D_ and P_ names of neighbouring members do not always match after the prefix.
        /// D_SetDND stands next to P_Set_DND, and D_UserStatus next to P_User_Status. Code that
        /// builds one name by swapping the other's prefix misses these.
        /// </summary>
        internal static string D_SetDND { get { return nameof(D_SetDND); } }
        internal static string P_Set_DND { get { return nameof(P_Set_DND); } }
        /// <summary>
        /// These two also differ in word order, not only in the prefix, so no prefix swap turns one
        /// into the other.
        /// </summary>
        internal static string D_ControlCamera { get { return nameof(D_ControlCamera); } }
        internal static string P_Camera_Control { get { return nameof(P_Camera_Control); } }
        internal static string D_LED_ON_OFF { get { return nameof(D_LED_ON_OFF); } }
        internal static string P_LED_ON_OFF { get { return nameof(P_LED_ON_OFF); } }
        /// <summary>
        /// SetDND, CameraControl, None and ConfigureYourself have no prefix. They are separate
        /// tokens from D_SetDND, P_Set_DND and P_Camera_Control, and equal none of them.
        /// </summary>
        internal static string SetDND { get { return nameof(SetDND); } }
        internal static string CameraControl { get { return nameof(CameraControl); } }
        internal static string None { get { return nameof(None); } }
        internal static string ConfigureYourself { get { return nameof(ConfigureYourself); } }
        /// <summary>
        /// From D_LED_ON_OFF onward, each D_ member and the P_ member after it differ only in the
        /// first letter.
        /// </summary>
        internal static string D_WebExStatus { get { return nameof(D_WebExStatus); } }
        internal static string P_WebExStatus { get { return nameof(P_WebExStatus); } }
        internal static string D_IdleTimeOut { get { return nameof(D_IdleTimeOut); } }
        internal static string P_IdleTimeOut { get { return nameof(P_IdleTimeOut); } }
        internal static string D_ActiveTimeOut { get { return nameof(D_ActiveTimeOut); } }
        internal static string P_ActiveTimeOut { get { return nameof(P_ActiveTimeOut); } }
        internal static string D_AWSThreshold { get { return nameof(D_AWSThreshold); } }
        internal static string P_AWSThreshold { get { return nameof(P_AWSThreshold); } }
        internal static string D_Brightness { get { return nameof(D_Brightness); } }
        internal static string P_Brightness { get { return nameof(P_Brightness); } }
        internal static string D_NewLogin { get { return nameof(D_NewLogin); } }
        internal static string P_NewLogin { get { return nameof(P_NewLogin); } }
        internal static string D_HDMIPower { get { return nameof(D_HDMIPower); } }
        internal static string P_HDMIPower { get { return nameof(P_HDMIPower); } }
        internal static string D_LEDPower { get { return nameof(D_LEDPower); } }
        internal static string P_LEDPower { get { return nameof(P_LEDPower); } }
        internal static string D_CameraPower { get { return nameof(D_CameraPower); } }
        internal static string P_CameraPower { get { return nameof(P_CameraPower); } }
        internal static string D_ConnectedWebEx { get { return nameof(D_ConnectedWebEx); } }
        internal static string P_ConnectedWebEx { get { return nameof(P_ConnectedWebEx); } }
        internal static string D_CameraInuse { get { return nameof(D_CameraInuse); } }
        internal static string P_CameraInuse { get { return nameof(P_CameraInuse); } }
        internal static string D_OnCallRing { get { return nameof(D_OnCallRing); } }
        internal static string P_OnCallRing { get { return nameof(P_OnCallRing); } }
        internal static string D_MuteSpeaker { get { return nameof(D_MuteSpeaker); } }
        internal static string P_MuteSpeaker { get { return nameof(P_MuteSpeaker); } }
        internal static string D_MuteCamera { get { return nameof(D_MuteCamera); } }
        internal static string P_MuteCamera { get { return nameof(P_MuteCamera); } }
        internal static string D_MuteMicrophone { get { return nameof(D_MuteMicrophone); } }
        internal static string P_MuteMicrophone { get { return nameof(P_MuteMicrophone); } }
        internal static string D_ActiveWithApp { get { return nameof(D_ActiveWithApp); } }
        internal static string P_ActiveWithApp { get { return nameof(P_ActiveWithApp); } }
        internal static string D_AppRunning { get { return nameof(D_AppRunning); } }
        internal static string P_AppRunning { get { return nameof(P_AppRunning); } }
        internal static string D_OnCall { get { return nameof(D_OnCall); } }
        internal static string P_OnCall { get { return nameof(P_OnCall); } }
        internal static string D_OffWork { get { return nameof(D_OffWork); } }
        internal static string P_OffWork { get { return nameof(P_OffWork); } }
        internal static string D_InLobby { get { return nameof(D_InLobby); } }
        internal static string P_InLobby { get { return nameof(P_InLobby); } }
        internal static string D_ReportBack { get { return nameof(D_ReportBack); } }
        internal static string P_ReportBack { get { return nameof(P_ReportBack); } }
    }
}
