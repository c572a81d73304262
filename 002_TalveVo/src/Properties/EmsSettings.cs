using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// EMS's stored settings (user.config): the upgrade flag (MainConfigureForm.UpgradeSettings) and the booking
    /// settings EmsApp and the EMS page read; defaults from the code: a one-hour booking, no booking
    /// form at check-in, a booking ended on a light's disconnect only when the user opts in.
    /// </summary>
    internal sealed partial class EmsSettings : ApplicationSettingsBase
    {
        private static EmsSettings defaultInstance = (EmsSettings)Synchronized(new EmsSettings());

        public static EmsSettings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int DefaultBookingHours
        {
            get { return (int)this["DefaultBookingHours"]; }
            set { this["DefaultBookingHours"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DisplayBookingFormOnCheckIn
        {
            get { return (bool)this["DisplayBookingFormOnCheckIn"]; }
            set { this["DisplayBookingFormOnCheckIn"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool EndBookingOnDeviceDisconnect
        {
            get { return (bool)this["EndBookingOnDeviceDisconnect"]; }
            set { this["EndBookingOnDeviceDisconnect"] = value; }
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
