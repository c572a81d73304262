using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// Phub's headset and call light settings for each light: LoadStatusSettings (PhubApp.4.cs) loads them from
    /// ConfigSettingsPhub (lights set one by one) or from the main window's shared ConfigurationSettingsPhub,
    /// SaveConfigSettings (PhubApp.8.cs) stores them. The members below are the ones those pieces and the main
    /// window use; the first commit declares them only in PhubApp.cs, which is left out of the build (its
    /// Initialize localizes ten option lists declared nowhere, and its grid handlers fill their lists from them).
    /// </summary>
    public partial class PhubApp
    {
        public MainConfigureForm mainConfigureForm;

        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode.
        internal string[][] headsetAttachedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] headsetDetachedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 headset attached, 1 incoming call, 2 on call,
        // 3 headset detached.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// The Phub page's settings grid (PhubApp.cs takes it from the main window's dataGridInfo2, which no
        /// layout in the first commit creates), so it stays null and LoadStatusSettings' own try passes over it.
        /// </summary>
        private DataGridView dataGridView2;

        /// <summary>
        /// Makes each light's rows (seven entries for each state table, four for brightness and flash speed,
        /// as PhubApp.cs's Initialize does), then loads the settings. mainConfigureForm must be set first.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                headsetAttachedSettings[i] = new string[7];
                incomingCallSettings[i] = new string[7];
                onCallSettings[i] = new string[7];
                headsetDetachedSettings[i] = new string[7];
                brightnessSettings[i] = new string[4];
                flashSpeedSettings[i] = new string[4];
            }
            LoadStatusSettings();
        }
    }
}
