namespace TalveVo
{
    /// <summary>
    /// Genesys's light settings shared by every light (MainConfigureForm.configurationSettingsGenesys). The
    /// built code only creates it; the pieces that fill and read it (MainConfigureForm.5.Designer.cs,
    /// GenesysApp.6.cs) are not in the build, so it declares no settings.
    /// </summary>
    public class ConfigurationSettingsGenesys
    {
    }
}
