using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// RingCentral's stored sign-in (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the refresh token is read and written by RingCentralApp.8.cs,
    /// which is not in the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class RingCentralCredentials : ApplicationSettingsBase
    {
        private static RingCentralCredentials defaultInstance = (RingCentralCredentials)Synchronized(new RingCentralCredentials());

        public static RingCentralCredentials Default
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
