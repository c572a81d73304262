using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The stored PureConnect sign-in (user.config), read by PureConnectApp.Initialize: the server's name and port,
    /// whether the Windows user signs in, and the user name and the encrypted password otherwise. Defaults are the
    /// code's reset values (PureConnectApp.SignIn.cs ResetDefaultPureConnectLoginData): no server, no user, no password,
    /// Windows sign-in on.
    /// </summary>
    internal sealed partial class PureConnectLoginConfiguration : ApplicationSettingsBase
    {
        private static PureConnectLoginConfiguration defaultInstance = (PureConnectLoginConfiguration)Synchronized(new PureConnectLoginConfiguration());

        public static PureConnectLoginConfiguration Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("localhost")]
        public string PureConnectServerName { get { return (string)this["PureConnectServerName"]; } set { this["PureConnectServerName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("8018")]
        public string PureConnectServerPort { get { return (string)this["PureConnectServerPort"]; } set { this["PureConnectServerPort"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UseWindowsAuthentication { get { return (bool)this["UseWindowsAuthentication"]; } set { this["UseWindowsAuthentication"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PureConnectUsername { get { return (string)this["PureConnectUsername"]; } set { this["PureConnectUsername"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PureConnectPassword { get { return (string)this["PureConnectPassword"]; } set { this["PureConnectPassword"] = value; } }
    }
}
