using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Teams (server side) sign-in store (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the settings the platform class reads and writes belong to
    /// pieces that are not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class TeamsServerCredentials : ApplicationSettingsBase
    {
        private static TeamsServerCredentials defaultInstance = (TeamsServerCredentials)Synchronized(new TeamsServerCredentials());

        public static TeamsServerCredentials Default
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
    }
}
