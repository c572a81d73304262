namespace TalveVo
{
    /// <summary>
    /// Unite's light settings shared by every light (first commit: declared nowhere; UniteApp.GridsAndLoad.cs 뼆 reads them when
    /// the lights are not set one by one, bManageDeviceIndependentlyInPhonesForm off): enabled, light, flash speed,
    /// brightness, sound, volume and ring mode of the three statuses, as ConfigurationSettingsBria holds Bria's.
    /// </summary>
    public class ConfigurationSettingsUnite
    {
        public string UserConnectedEnabled;
        public string UserConnectedLight;
        public string UserConnectedFlashSpeed;
        public string UserConnectedBrightness;
        public string UserConnectedSound;
        public string UserConnectedVolume;
        public string UserConnectedRingMode;

        public string AvailableEnabled;
        public string AvailableLight;
        public string AvailableFlashSpeed;
        public string AvailableBrightness;
        public string AvailableSound;
        public string AvailableVolume;
        public string AvailableRingMode;

        public string UserPresentingEnabled;
        public string UserPresentingLight;
        public string UserPresentingFlashSpeed;
        public string UserPresentingBrightness;
        public string UserPresentingSound;
        public string UserPresentingVolume;
        public string UserPresentingRingMode;
    }
}
