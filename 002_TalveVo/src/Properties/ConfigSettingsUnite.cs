using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// Unite's stored settings (user.config): the upgrade flag (MainConfigureForm.UpgradeSettings) and the light
    /// settings of each light (UniteApp).
    /// </summary>
    internal sealed partial class ConfigSettingsUnite : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks the instance so that access through the settings indexer is
        /// serialized. The cast holds because the call hands back the object it was given. The
        /// field is created once, when the type is first used, and every reader of Default gets
        /// this same object.
        /// </summary>
        private static ConfigSettingsUnite defaultInstance = (ConfigSettingsUnite)Synchronized(new ConfigSettingsUnite());

        /// <summary>
        /// All callers share this one instance. Values written through its setters stay in memory
        /// until Save is called on it, and Reload drops unsaved changes and rereads the stored
        /// values.
        /// </summary>
        public static ConfigSettingsUnite Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Reads True whenever user.config holds no stored value for it, as with a fresh
        /// user.config. The default text is turned into a bool by its type converter, so it must
        /// remain a valid bool text or reading the property fails.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        // The named pipe through which the Unite plug-in reports its status (UniteInterfaceAddIn): on this machine.
        [ApplicationScopedSetting, DefaultSettingValue("net.pipe://localhost/TalveVo/Unite")]
        public string PipeBaseAddress { get { return (string)this["PipeBaseAddress"]; } }

        /// <summary>
        /// Application-scoped, like the base address above: it has no setter and Save does not
        /// write it. Its value can come only from the application's config file or this default.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("UniteStatus")]
        public string PipeEndpointName { get { return (string)this["PipeEndpointName"]; } }

        // The light settings of lights 0 to 2, each stored for itself (UniteApp.GridsAndLoad.cs 뼆 loads them, UniteApp.EventsAndSave.cs
        // SaveUniteSettings stores them; en-US texts, default empty).
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedEnabled_Device0 { get { return (string)this["UserConnectedEnabled_Device0"]; } set { this["UserConnectedEnabled_Device0"] = value; } }
        /// <summary>
        /// The key in each getter and setter must match the property name exactly. The indexer
        /// finds the setting by that name, and user.config stores the value under the same name.
        /// Renaming a property without keeping its key therefore loses whatever was saved under the
        /// old name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedLight_Device0 { get { return (string)this["UserConnectedLight_Device0"]; } set { this["UserConnectedLight_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedFlashSpeed_Device0 { get { return (string)this["UserConnectedFlashSpeed_Device0"]; } set { this["UserConnectedFlashSpeed_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedBrightness_Device0 { get { return (string)this["UserConnectedBrightness_Device0"]; } set { this["UserConnectedBrightness_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedSound_Device0 { get { return (string)this["UserConnectedSound_Device0"]; } set { this["UserConnectedSound_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedVolume_Device0 { get { return (string)this["UserConnectedVolume_Device0"]; } set { this["UserConnectedVolume_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedRingMode_Device0 { get { return (string)this["UserConnectedRingMode_Device0"]; } set { this["UserConnectedRingMode_Device0"] = value; } }
        /// <summary>
        /// Every state of a light has the same seven values, in the order Enabled, Light,
        /// FlashSpeed, Brightness, Sound, Volume, RingMode. Three states (UserConnected, Available,
        /// UserPresenting) times seven values times three lights gives 63 texts, besides the flag
        /// and the two pipe settings.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device0 { get { return (string)this["AvailableEnabled_Device0"]; } set { this["AvailableEnabled_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device0 { get { return (string)this["AvailableLight_Device0"]; } set { this["AvailableLight_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device0 { get { return (string)this["AvailableFlashSpeed_Device0"]; } set { this["AvailableFlashSpeed_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device0 { get { return (string)this["AvailableBrightness_Device0"]; } set { this["AvailableBrightness_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device0 { get { return (string)this["AvailableSound_Device0"]; } set { this["AvailableSound_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device0 { get { return (string)this["AvailableVolume_Device0"]; } set { this["AvailableVolume_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device0 { get { return (string)this["AvailableRingMode_Device0"]; } set { this["AvailableRingMode_Device0"] = value; } }
        /// <summary>
        /// Third and last state of light 0; light 1 starts after its RingMode.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingEnabled_Device0 { get { return (string)this["UserPresentingEnabled_Device0"]; } set { this["UserPresentingEnabled_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingLight_Device0 { get { return (string)this["UserPresentingLight_Device0"]; } set { this["UserPresentingLight_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingFlashSpeed_Device0 { get { return (string)this["UserPresentingFlashSpeed_Device0"]; } set { this["UserPresentingFlashSpeed_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingBrightness_Device0 { get { return (string)this["UserPresentingBrightness_Device0"]; } set { this["UserPresentingBrightness_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingSound_Device0 { get { return (string)this["UserPresentingSound_Device0"]; } set { this["UserPresentingSound_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingVolume_Device0 { get { return (string)this["UserPresentingVolume_Device0"]; } set { this["UserPresentingVolume_Device0"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingRingMode_Device0 { get { return (string)this["UserPresentingRingMode_Device0"]; } set { this["UserPresentingRingMode_Device0"] = value; } }
        /// <summary>
        /// Light 1 repeats the 21 keys of light 0 with the _Device1 suffix. Nothing here derives
        /// one light's values from another's. A value added for one light has to be added for all
        /// three, each with its own attribute and key.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedEnabled_Device1 { get { return (string)this["UserConnectedEnabled_Device1"]; } set { this["UserConnectedEnabled_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedLight_Device1 { get { return (string)this["UserConnectedLight_Device1"]; } set { this["UserConnectedLight_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedFlashSpeed_Device1 { get { return (string)this["UserConnectedFlashSpeed_Device1"]; } set { this["UserConnectedFlashSpeed_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedBrightness_Device1 { get { return (string)this["UserConnectedBrightness_Device1"]; } set { this["UserConnectedBrightness_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedSound_Device1 { get { return (string)this["UserConnectedSound_Device1"]; } set { this["UserConnectedSound_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedVolume_Device1 { get { return (string)this["UserConnectedVolume_Device1"]; } set { this["UserConnectedVolume_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedRingMode_Device1 { get { return (string)this["UserConnectedRingMode_Device1"]; } set { this["UserConnectedRingMode_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device1 { get { return (string)this["AvailableEnabled_Device1"]; } set { this["AvailableEnabled_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device1 { get { return (string)this["AvailableLight_Device1"]; } set { this["AvailableLight_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device1 { get { return (string)this["AvailableFlashSpeed_Device1"]; } set { this["AvailableFlashSpeed_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device1 { get { return (string)this["AvailableBrightness_Device1"]; } set { this["AvailableBrightness_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device1 { get { return (string)this["AvailableSound_Device1"]; } set { this["AvailableSound_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device1 { get { return (string)this["AvailableVolume_Device1"]; } set { this["AvailableVolume_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device1 { get { return (string)this["AvailableRingMode_Device1"]; } set { this["AvailableRingMode_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingEnabled_Device1 { get { return (string)this["UserPresentingEnabled_Device1"]; } set { this["UserPresentingEnabled_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingLight_Device1 { get { return (string)this["UserPresentingLight_Device1"]; } set { this["UserPresentingLight_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingFlashSpeed_Device1 { get { return (string)this["UserPresentingFlashSpeed_Device1"]; } set { this["UserPresentingFlashSpeed_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingBrightness_Device1 { get { return (string)this["UserPresentingBrightness_Device1"]; } set { this["UserPresentingBrightness_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingSound_Device1 { get { return (string)this["UserPresentingSound_Device1"]; } set { this["UserPresentingSound_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingVolume_Device1 { get { return (string)this["UserPresentingVolume_Device1"]; } set { this["UserPresentingVolume_Device1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingRingMode_Device1 { get { return (string)this["UserPresentingRingMode_Device1"]; } set { this["UserPresentingRingMode_Device1"] = value; } }
        /// <summary>
        /// Light 2 is the last one. No _Device3 keys exist, so a fourth light has no place to be
        /// stored in this class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedEnabled_Device2 { get { return (string)this["UserConnectedEnabled_Device2"]; } set { this["UserConnectedEnabled_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedLight_Device2 { get { return (string)this["UserConnectedLight_Device2"]; } set { this["UserConnectedLight_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedFlashSpeed_Device2 { get { return (string)this["UserConnectedFlashSpeed_Device2"]; } set { this["UserConnectedFlashSpeed_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedBrightness_Device2 { get { return (string)this["UserConnectedBrightness_Device2"]; } set { this["UserConnectedBrightness_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedSound_Device2 { get { return (string)this["UserConnectedSound_Device2"]; } set { this["UserConnectedSound_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedVolume_Device2 { get { return (string)this["UserConnectedVolume_Device2"]; } set { this["UserConnectedVolume_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserConnectedRingMode_Device2 { get { return (string)this["UserConnectedRingMode_Device2"]; } set { this["UserConnectedRingMode_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableEnabled_Device2 { get { return (string)this["AvailableEnabled_Device2"]; } set { this["AvailableEnabled_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableLight_Device2 { get { return (string)this["AvailableLight_Device2"]; } set { this["AvailableLight_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableFlashSpeed_Device2 { get { return (string)this["AvailableFlashSpeed_Device2"]; } set { this["AvailableFlashSpeed_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableBrightness_Device2 { get { return (string)this["AvailableBrightness_Device2"]; } set { this["AvailableBrightness_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableSound_Device2 { get { return (string)this["AvailableSound_Device2"]; } set { this["AvailableSound_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableVolume_Device2 { get { return (string)this["AvailableVolume_Device2"]; } set { this["AvailableVolume_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string AvailableRingMode_Device2 { get { return (string)this["AvailableRingMode_Device2"]; } set { this["AvailableRingMode_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingEnabled_Device2 { get { return (string)this["UserPresentingEnabled_Device2"]; } set { this["UserPresentingEnabled_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingLight_Device2 { get { return (string)this["UserPresentingLight_Device2"]; } set { this["UserPresentingLight_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingFlashSpeed_Device2 { get { return (string)this["UserPresentingFlashSpeed_Device2"]; } set { this["UserPresentingFlashSpeed_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingBrightness_Device2 { get { return (string)this["UserPresentingBrightness_Device2"]; } set { this["UserPresentingBrightness_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingSound_Device2 { get { return (string)this["UserPresentingSound_Device2"]; } set { this["UserPresentingSound_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingVolume_Device2 { get { return (string)this["UserPresentingVolume_Device2"]; } set { this["UserPresentingVolume_Device2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string UserPresentingRingMode_Device2 { get { return (string)this["UserPresentingRingMode_Device2"]; } set { this["UserPresentingRingMode_Device2"] = value; } }
    }
}
