using System.Configuration;

namespace TalveVo.Properties
{
    /// <summary>
    /// The light option texts PhubApp.SdkHandlers.cs fills the Phub page's option lists with (application settings, so
    /// TalveVo.exe.config can give them). The code gives no defaults: texts start empty.
    /// </summary>
    internal sealed partial class BlynclightConfigurableSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single shared instance, so reads from several threads take a
        /// lock. Callers share that instance through Default.
        /// </summary>
        private static BlynclightConfigurableSettings defaultInstance = (BlynclightConfigurableSettings)Synchronized(new BlynclightConfigurableSettings());

        public static BlynclightConfigurableSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Application scope makes every text read-only at run time. Only the config file sets it,
        /// and Save never writes it back. Each indexer key must equal its property name, because
        /// settings are looked up by that name. A mismatch throws on the first read, not at build
        /// time. The cast to string holds because each property is declared as string.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_BLINK { get { return (string)this["BLYNCLIGHT_BLINK"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_FAST { get { return (string)this["BLYNCLIGHT_FAST"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_MEDIUM { get { return (string)this["BLYNCLIGHT_MEDIUM"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SLOW { get { return (string)this["BLYNCLIGHT_SLOW"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_0 { get { return (string)this["BLYNCLIGHT_SOUND_0"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_1 { get { return (string)this["BLYNCLIGHT_SOUND_1"]; } }

        /// <summary>
        /// Members follow text order, so SOUND_10 sits between SOUND_1 and SOUND_2. The order has
        /// no effect, since each text is fetched by name. To add a text, you need both a property
        /// here and a matching entry in the config.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_10 { get { return (string)this["BLYNCLIGHT_SOUND_10"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_2 { get { return (string)this["BLYNCLIGHT_SOUND_2"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_3 { get { return (string)this["BLYNCLIGHT_SOUND_3"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_4 { get { return (string)this["BLYNCLIGHT_SOUND_4"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_5 { get { return (string)this["BLYNCLIGHT_SOUND_5"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_6 { get { return (string)this["BLYNCLIGHT_SOUND_6"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_7 { get { return (string)this["BLYNCLIGHT_SOUND_7"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_8 { get { return (string)this["BLYNCLIGHT_SOUND_8"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_SOUND_9 { get { return (string)this["BLYNCLIGHT_SOUND_9"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_STEADY { get { return (string)this["BLYNCLIGHT_STEADY"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_VOLUME6 { get { return (string)this["BLYNCLIGHT_VOLUME6"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_VOLUME7 { get { return (string)this["BLYNCLIGHT_VOLUME7"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_VOLUME8 { get { return (string)this["BLYNCLIGHT_VOLUME8"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_VOLUME9 { get { return (string)this["BLYNCLIGHT_VOLUME9"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNCLIGHT_VOLUMEMAX { get { return (string)this["BLYNCLIGHT_VOLUMEMAX"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNC_NO { get { return (string)this["BLYNC_NO"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BLYNC_YES { get { return (string)this["BLYNC_YES"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string RING_MODE_NO { get { return (string)this["RING_MODE_NO"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string RING_MODE_YES { get { return (string)this["RING_MODE_YES"]; } }
    }
}
