using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// IVES' light settings for each light: LoadSettings (IvesApp.4.cs) loads them from ConfigSettingsIves (lights set
    /// one by one) or from the main window's shared ConfigurationSettingsIves. The members below are the ones that
    /// piece and the main window use; the first commit declares them only in IvesApp.cs, which is left out of the
    /// build (its Initialize localizes ten option lists declared nowhere, and its grid handlers fill their lists
    /// from them).
    /// </summary>
    public partial class IvesApp
    {
        public MainConfigureForm mainConfigureForm;

        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode.
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 incoming call, 1 on call, 2 available.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// The IVES page's settings grid (IvesApp.cs takes it from a main-window grid that no layout in the first
        /// commit creates), so it stays null and LoadSettings' own try passes over it.
        /// </summary>
        private DataGridView settingsGrid;

        /// <summary>
        /// Makes each light's rows (seven entries for each state table, three for brightness and flash speed, as
        /// IvesApp.cs's Initialize does), then loads the settings. mainConfigureForm must be set first.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                incomingCallSettings[i] = new string[7];
                onCallSettings[i] = new string[7];
                availableSettings[i] = new string[7];
                brightnessSettings[i] = new string[3];
                flashSpeedSettings[i] = new string[3];
            }
            LoadSettings();
        }
    }
}
