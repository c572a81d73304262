using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// BroadView's light settings for each light: LoadLightSettings (BroadViewApp.5.cs) loads them from
    /// ConfigSettingsBroadView (lights set one by one) or from the main window's shared
    /// ConfigurationSettingsBroadView, BroadViewApp_FormClosed (BroadViewApp.4.cs) stores them. The members
    /// below are the ones those pieces and the main window use; the first commit declares them only in
    /// BroadViewApp.cs, which is left out of the build (its Initialize localizes option lists declared nowhere
    /// and wires grid handlers whose only copies hide their strings), or nowhere (BroadViewFieldsEnum).
    /// </summary>
    public partial class BroadViewApp
    {
        public MainConfigureForm mainConfigureForm;

        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode (BroadViewFieldsEnum).
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] notAvailableForCallsSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 incoming call, 1 on call, 2 available, 3 away,
        // 4 busy, 5 DND, 6 not available for calls.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// The BroadView page's per-light control. No layout in the first commit creates it, so it stays null
        /// and LoadLightSettings' own try passes over it.
        /// </summary>
        private Control perDeviceControl;

        /// <summary>The columns of a state row, in the order LoadLightSettings fills them.</summary>
        internal enum BroadViewFieldsEnum
        {
            Enabled = 0,
            Light = 1,
            FlashSpeed = 2,
            Brightness = 3,
            Sound = 4,
            Volume = 5,
            Mode = 6
        }

        /// <summary>
        /// Makes each light's rows (seven entries in each of the nine tables, as BroadViewApp.cs's Initialize
        /// does), then loads the settings. mainConfigureForm must be set first.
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
                dndSettings[i] = new string[7];
                notAvailableForCallsSettings[i] = new string[7];
                brightnessSettings[i] = new string[7];
                flashSpeedSettings[i] = new string[7];
            }
            LoadLightSettings();
        }
    }
}
