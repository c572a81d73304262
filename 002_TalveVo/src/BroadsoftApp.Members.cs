using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// BroadSoft's light settings for each light: UpdatePresenceSettings (BroadsoftApp.5.cs) loads them from
    /// ConfigSettingsBsoft (lights set one by one) or from the main window's shared ConfigurationSettingsBsoft,
    /// SaveColorSettings (BroadsoftApp.10.cs) stores them. The members below are the ones those pieces and the
    /// main window use; their only first-commit declarations are in BroadsoftApp.cs, which is left out of the
    /// build (its Initialize localizes option lists whose only copies hide their strings, and the rest of it is
    /// the state grid's handler, which hides its strings too).
    /// </summary>
    public partial class BroadsoftApp
    {
        public MainConfigureForm mainConfigureForm;

        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode.
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busyInCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 incoming call, 1 on call, 2 busy in call,
        // 3 available, 4 away, 5 busy.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// The BroadSoft page's settings grid. No layout in the first commit creates it, so it stays null and
        /// UpdatePresenceSettings' own try passes over it.
        /// </summary>
        private DataGridView settingsGrid;

        /// <summary>
        /// Makes each light's rows (seven entries for each state table, six for the brightness and flash
        /// speed tables, as BroadsoftApp.cs's Initialize does), then loads the settings. mainConfigureForm
        /// must be set first.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                incomingCallSettings[i] = new string[7];
                onCallSettings[i] = new string[7];
                availableSettings[i] = new string[7];
                awaySettings[i] = new string[7];
                busySettings[i] = new string[7];
                busyInCallSettings[i] = new string[7];
                brightnessSettings[i] = new string[6];
                flashSpeedSettings[i] = new string[6];
            }
            UpdatePresenceSettings();
        }
    }
}
