using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The words of TalveVo's pipe to the FlowAppWrapper program (FlowAppWrapper.cs,
    /// TalveVoFlowInterface.cs, FlowWhiteListedApps.cs): application settings, read only. The defaults
    /// agree with the program's own settings (004_FlowAppWrapper/src/Properties/Settings.Designer.cs);
    /// ProcessNameOnFlow is the name TalveVo starts it under (LorrenexFlowClient.exe).
    /// </summary>
    internal sealed partial class ConfigSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// This is one synchronized shared instance. Application-scoped values come from the
        /// program's config file, or from these defaults when it has none. Save never writes them,
        /// which is why there are getters only.
        /// </summary>
        private static ConfigSettings defaultInstance = (ConfigSettings)Synchronized(new ConfigSettings());

        public static ConfigSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// This has the same default text as ProcessNameOnFlow but is a separate setting.
        /// Overriding one in the config file leaves the other unchanged.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("LorrenexFlowClient")]
        public string PIPECLIENTNAME1
        {
            get { return (string)this["PIPECLIENTNAME1"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("[colors]")]
        public string COLORDATA
        {
            get { return (string)this["COLORDATA"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("AvailableUpdateSfbStatus_Device0")]
        public string AVAILABLEUPDATESFBSTATUS_DEVICE0
        {
            get { return (string)this["AVAILABLEUPDATESFBSTATUS_DEVICE0"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("REQUESTWHITELISTEDAPPS")]
        public string REQUESTWHITELISTEDAPPS
        {
            get { return (string)this["REQUESTWHITELISTEDAPPS"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("WHITELISTEDAPPS")]
        public string WHITELISTEDAPPS
        {
            get { return (string)this["WHITELISTEDAPPS"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("EXITCMD")]
        public string EXITCMD
        {
            get { return (string)this["EXITCMD"]; }
        }

        /// <summary>
        /// This is lower case, unlike bool.ToString(), which yields "True" and "False". An ordinal
        /// comparison between the two forms fails.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("true")]
        public string TRUE
        {
            get { return (string)this["TRUE"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        public string FALSE
        {
            get { return (string)this["FALSE"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string EMPTY_STRING
        {
            get { return (string)this["EMPTY_STRING"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("LorrenexFlowClient")]
        public string ProcessNameOnFlow
        {
            get { return (string)this["ProcessNameOnFlow"]; }
        }
    }
}
