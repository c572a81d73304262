namespace TalveVo
{
    /// <summary>
    /// Hidden strings of Skype home's settings grids: the localization keys that
    /// SkypeForHomeApp.cs's grid handler shows or compares. Their data is not in the commit; each member gives its
    /// own name, a token. Only the members that built files call.
    /// </summary>
    internal static class Config
    {
        internal const string SHCSVAPP_SIPSOURCE_LOCAL_INDEX = nameof(SHCSVAPP_SIPSOURCE_LOCAL_INDEX);
        internal const string SHCSVAPP_SIPSOURCE_CENTRAL_INDEX = nameof(SHCSVAPP_SIPSOURCE_CENTRAL_INDEX);
        internal const string SHCSVAPP_SIPSOURCE_CLVDUT_INDEX = nameof(SHCSVAPP_SIPSOURCE_CLVDUT_INDEX);
        internal const string SHCSVAPP_SIPSOURCE_TEAMS_INDEX = nameof(SHCSVAPP_SIPSOURCE_TEAMS_INDEX);
        internal const string SHCSVAPP_SIPSOURCE_GENESYS_INDEX = nameof(SHCSVAPP_SIPSOURCE_GENESYS_INDEX);
        internal const string SHCSVAPP_SIPSOURCE_RINGCENTRAL_INDEX = nameof(SHCSVAPP_SIPSOURCE_RINGCENTRAL_INDEX);
        internal const string SHCSVAPP_PRIMARY_SERVER_MSLYNC2013 = nameof(SHCSVAPP_PRIMARY_SERVER_MSLYNC2013);
        internal const string SHCSVAPP_PRIMARY_SERVER_SFBOPLINE = nameof(SHCSVAPP_PRIMARY_SERVER_SFBOPLINE);
        internal const string SHCSVAPP_PRIMARY_SERVER_MSLYNC2010 = nameof(SHCSVAPP_PRIMARY_SERVER_MSLYNC2010);
        internal const string SHCSVAPP_PRIMARY_SERVER_SFBOC = nameof(SHCSVAPP_PRIMARY_SERVER_SFBOC);
        internal const string SHCSVAPP_PRIMARY_SERVER_GENESYSCLOUD = nameof(SHCSVAPP_PRIMARY_SERVER_GENESYSCLOUD);
        internal const string SHCSVAPP_PRIMARY_SERVER_WEBEX = nameof(SHCSVAPP_PRIMARY_SERVER_WEBEX);
        internal const string SHCSVAPP_OPT_SFB_COMPATIBLE = nameof(SHCSVAPP_OPT_SFB_COMPATIBLE);
        internal const string SHCSVAPP_OPT_SFB_CUSTOM = nameof(SHCSVAPP_OPT_SFB_CUSTOM);
        internal const string SHCSVAPP_OPT_VXKEYTOOL_COMPATIBLE = nameof(SHCSVAPP_OPT_VXKEYTOOL_COMPATIBLE);
        internal const string SHCSVAPP_AUTO_GEN = nameof(SHCSVAPP_AUTO_GEN);
    }
}
