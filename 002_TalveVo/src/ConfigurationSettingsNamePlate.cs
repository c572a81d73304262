/*
 * Plain data holder for nameplate settings: sync and manual-name switches kept as strings, the
 * nameplate text and font choices, and a disabled-configuration flag.
 */
namespace TalveVo
{
    public class ConfigurationSettingsNamePlate
    {
        public string SyncWithConnectionEnabled;
        public string SyncWithWindowsUsernameEnabled;
        public string ManualNameEnabled;
        public string NameplateText;
        public string NameplateFont;
        public string NameplateFontSize;
        public string NamesToBeFlipped;
        public bool bClientConfigurationDisabled;
    }
}
