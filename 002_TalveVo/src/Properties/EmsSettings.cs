using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// EMS's stored settings (user.config). The built code reads only the upgrade flag
    /// (MainConfigureForm.UpgradeSettings); the booking settings belong to EmsApp, which is not in
    /// the build (README, "Left out of the build").
    /// </summary>
    internal sealed partial class EmsSettings : ApplicationSettingsBase
    {
        private static EmsSettings defaultInstance = (EmsSettings)Synchronized(new EmsSettings());

        public static EmsSettings Default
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
