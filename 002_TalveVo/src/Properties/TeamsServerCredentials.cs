using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Teams (server side) sign-in store (user.config): the refresh token, AES-encrypted and Base64
    /// (TeamsServerApp.SaveCachedTeamsRefreshToken writes it, Connect reads it; empty until a sign-in), and the
    /// upgrade flag (MainConfigureForm.UpgradeSettings).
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

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TeamsServerRefreshToken
        {
            get { return (string)this["TeamsServerRefreshToken"]; }
            set { this["TeamsServerRefreshToken"] = value; }
        }
    }
}
