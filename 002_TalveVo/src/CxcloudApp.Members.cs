using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// CX cloud's light settings for each light: LoadStatusSettings (CxcloudApp.6.cs) loads them from
    /// ConfigSettingsCxcloud (lights set one by one) or from the main window's shared ConfigurationSettingsCxcloud,
    /// SaveCustomLightSettings (CxcloudApp.5.cs) stores them. The members below are the ones those pieces and the
    /// main window use; the first commit declares them only in CxCloudApp.cs, which is left out of the build (its
    /// Initialize localizes ten option lists declared nowhere, and its grid handlers fill their lists from them).
    /// </summary>
    public partial class CxcloudApp
    {
        public MainConfigureForm mainConfigureForm;

        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode.
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] incomingChatSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onChatSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] unavailableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 incoming call, 1 on call, 2 incoming chat, 3 on chat,
        // 4 available, 5 unavailable, 6 busy.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// The CX cloud page's device selector. No layout in the first commit creates it, so it stays null and
        /// LoadStatusSettings' own try passes over it.
        /// </summary>
        private Control deviceSelectorControl;

        /// <summary>
        /// Makes each light's rows (nine tables of seven, as CxCloudApp.cs's Initialize does), then loads the
        /// settings. mainConfigureForm must be set first.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                incomingCallSettings[i] = new string[7];
                onCallSettings[i] = new string[7];
                incomingChatSettings[i] = new string[7];
                onChatSettings[i] = new string[7];
                availableSettings[i] = new string[7];
                unavailableSettings[i] = new string[7];
                busySettings[i] = new string[7];
                brightnessSettings[i] = new string[7];
                flashSpeedSettings[i] = new string[7];
            }
            LoadStatusSettings();
        }
    }
}
