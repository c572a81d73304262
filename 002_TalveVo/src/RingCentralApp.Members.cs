namespace TalveVo
{
    /// <summary>
    /// RingCentral's light settings for each light: setConfigurationSettings (RingCentralApp.7.cs) loads
    /// them from ConfigSettingsRng (lights set one by one) or from the main window's shared
    /// ConfigurationSettingsRng, SaveAllSettingsNow (RingCentralApplication.cs) stores them. The members
    /// below are the ones those pieces and the main window use and no first-commit file declares.
    /// </summary>
    public partial class RingCentralApp
    {
        public MainConfigureForm mainConfigureForm;

        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode. Device_ComboBoxString holds the incoming call state.
        internal string[][] Device_ComboBoxString = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] OnCallComboBox = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] AvailableComboBox = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] BusyComboBox = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] DNDComboBox = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 incoming call, 1 on call, 2 available, 3 busy, 4 DND.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// Makes each light's rows (setConfigurationSettings writes into them in place), then loads the
        /// settings. mainConfigureForm must be set first.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                Device_ComboBoxString[i] = new string[7];
                OnCallComboBox[i] = new string[7];
                AvailableComboBox[i] = new string[7];
                BusyComboBox[i] = new string[7];
                DNDComboBox[i] = new string[7];
                brightnessSettings[i] = new string[5];
                flashSpeedSettings[i] = new string[5];
            }
            setConfigurationSettings();
        }
    }
}
