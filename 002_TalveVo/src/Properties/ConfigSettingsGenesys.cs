using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Genesys's stored settings (user.config). The built code reads the upgrade flag
    /// (MainConfigureForm.UpgradeSettings) and the address of the Genesys service GenesysApp follows;
    /// the per-state light settings belong to GenesysApp pieces that are not in the build (README,
    /// "Left out of the build").
    /// </summary>
    internal sealed partial class ConfigSettingsGenesys : ApplicationSettingsBase
    {
        private static ConfigSettingsGenesys defaultInstance = (ConfigSettingsGenesys)Synchronized(new ConfigSettingsGenesys());

        public static ConfigSettingsGenesys Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// Where GenesysApp's client finds the Genesys service (GenesysApp.StartGenesysMonitoring): the
        /// stand-in on this machine (stubs/GenesysCloudServer). An application setting (TalveVo.exe.config),
        /// so no save of the user's settings touches it.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://localhost:8091/")]
        public string GenesysApiUrl
        {
            get { return (string)this["GenesysApiUrl"]; }
        }
    }
}
