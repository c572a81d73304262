using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Genesys's stored credentials (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the stored access token belongs to the sign-in of GenesysApp
    /// pieces that are not in the build (GenesysApp.8.cs, GenesysApp.13.cs).
    /// </summary>
    internal sealed partial class GenesysCredentials : ApplicationSettingsBase
    {
        private static GenesysCredentials defaultInstance = (GenesysCredentials)Synchronized(new GenesysCredentials());

        public static GenesysCredentials Default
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
