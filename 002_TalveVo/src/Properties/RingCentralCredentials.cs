using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// RingCentral's stored sign-in (user.config): the upgrade flag (MainConfigureForm.UpgradeSettings) and the
    /// refresh token of the last sign-in (RingCentralApp.Connection.cs: ConnectToRingCentral reads it,
    /// SaveRingCentralRefreshToken writes it). The code gives no default: it starts empty.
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

        [UserScopedSetting, DefaultSettingValue("")]
        public string RingCentralRefreshToken { get { return (string)this["RingCentralRefreshToken"]; } set { this["RingCentralRefreshToken"] = value; } }
    }
}
