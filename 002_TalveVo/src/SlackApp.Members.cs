using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// Slack's light settings for each light: UpdateSlackAppParams (SlackApp.5.cs) loads them from
    /// ConfigSettingsSlack (lights set one by one) or from the main window's shared
    /// ConfigurationSettingsSlack, SaveSettings (SlackApp.10.cs) stores them. The members below are the
    /// ones those pieces and the main window use and no first-commit file declares.
    /// </summary>
    public partial class SlackApp
    {
        public MainConfigureForm mainConfigureForm;

        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode; the custom status tables add 7 status busy.
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] incomingIMSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] activeSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] customStatusSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] customStatus1Settings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] customStatus2Settings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] customStatus3Settings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] customStatus4Settings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] customStatus5Settings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 incoming call, 1 incoming IM, 2 on call,
        // 3 active, 4 away, 5 custom status, 6 to 10 custom statuses 1 to 5.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        internal string customStatusList;
        internal bool slackDndMode;
        internal bool incomingImAlertTillImIsRead;
        internal Timer statusTimer = new Timer();

        /// <summary>
        /// Makes each light's rows (UpdateSlackAppParams writes into them in place), then loads the
        /// settings. mainConfigureForm must be set first.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                incomingCallSettings[i] = new string[7];
                incomingIMSettings[i] = new string[7];
                onCallSettings[i] = new string[7];
                activeSettings[i] = new string[7];
                awaySettings[i] = new string[7];
                customStatusSettings[i] = new string[8];
                customStatus1Settings[i] = new string[8];
                customStatus2Settings[i] = new string[8];
                customStatus3Settings[i] = new string[8];
                customStatus4Settings[i] = new string[8];
                customStatus5Settings[i] = new string[8];
                brightnessSettings[i] = new string[11];
                flashSpeedSettings[i] = new string[11];
            }
            UpdateSlackAppParams();
        }
    }
}
