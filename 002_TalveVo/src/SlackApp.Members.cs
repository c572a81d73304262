using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
    /// <summary>
    /// Slack's light settings for each light: UpdateSlackAppParams (SlackApp.LoadSettings.cs) loads them from
    /// ConfigSettingsSlack (lights set one by one) or from the main window's shared
    /// ConfigurationSettingsSlack, SaveSettings (SlackApp.SaveSettings.cs) stores them. The page (SlackApp.cs, .RowOptions,
    /// .Grids, .RefreshGrid) shows and edits them for the light chosen in the lights list. The members below are the
    /// ones those pieces, the lights and the main window use and no first-commit file declares.
    /// </summary>
    public partial class SlackApp
    {
        public MainConfigureForm mainConfigureForm;

        // The page's two grids (made by the main window, MainConfigureForm.Slack.cs): the statuses, and the
        // light settings of the status chosen in the first; the light chosen in the lights list (-1 none) and
        // the status cell being edited.
        internal DataGridView statusGrid;
        internal DataGridView settingsGrid;
        internal int selectedDeviceIndex = -1;
        internal DataGridViewCell selectedStatusCell;

        // Slack's state for its lights. presenceStatus is the status the lights' Slack handler
        // (LorrenexDevices.HandlePrimaryClientStatus) maps to a row of the tables below, off until a status
        // comes; isLoggedIn, isPrimary and hasPriority are the light step's flags (signed in to Slack, Slack
        // first among the apps of a light, Slack's status wins). No first-commit file sets them but the clear
        // steps (SlackApp.StatusReset.cs): the Slack web code that would is not in the commit. 뽒뽖 is the status before
        // (no twin).
        internal string presenceStatus = a.eg.뼆뼆();
        internal string 뽒뽖 = a.eg.뼆뼆();
        internal bool isLoggedIn;
        internal bool isPrimary;
        internal bool hasPriority;

        /// <summary>
        /// The status each row of the status grid stands for, in the lights' Slack handler's terms: incoming
        /// call, incoming IM, on call, active, away, custom status. A choice on the page reaches the light only
        /// for the row of the current status (SlackApp.RowOptions.cs, .Grids.cs).
        /// </summary>
        internal string[] 뽒뼅 = { a.eg.뼆뻧(), a.eg.뻽뼱(), a.eg.뼆뽐(), a.eg.뻶뼕(), a.eg.뻽뼕(), a.eg.뻰뽖() };

        // Per light and status row: the last indicator (row 3) and alert (row 2) chosen, which the light handler
        // puts back when the light leaves the mode that forces them (SlackApp.RowOptions.cs).
        internal string[][] 뽒뻪 = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] 뽒뽑 = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // The settings grid's editing combo box of each row, 1 to 7 (settingsGrid_EditingControlShowing).
        private ComboBox 뽒뽆;
        private ComboBox 뽒뻬;
        private ComboBox 뽒뽎;
        private ComboBox 뽒뻴;
        private ComboBox 뽒뼹;
        private ComboBox 뽒뼮;
        private ComboBox 뽒뼰;

        /// <summary>
        /// Set once InitializeGrids has built the grids.
        /// </summary>
        private bool 뼀뻰;

        // The settings grid's choices, localized: row 0 on/off, row 1 the light's colour (types 1 and 2 have the
        // shorter list), row 2 flash, row 3 brightness, row 4 sound (by device type group), row 5 volume, row 6
        // repeat; the values that the page's handlers and the lights compare. Row 7, custom status busy: its
        // choices are named in no file.
        internal string[] switchOptions = Localized(a.eg.뼯(), a.eg.뻽뼂());
        internal string[] basicColorOptions = Localized(a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃());
        internal string[] colorOptions = Localized(a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃());
        internal string[] speedOptions = Localized(a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏());
        internal string[] patternOptions = Localized(a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥());
        internal string[] toneOptionsGroupA = Localized(a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠());
        internal string[] toneOptionsGroupB = Localized(a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠());
        internal string[] toneOptionsGroupC = Localized(a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠());
        internal string[] volumeOptions = Localized(a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝());
        internal string[] repeatOptions = Localized(a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺());
        internal string[] 뽒뽛 = new string[0];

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
                // Nothing chosen yet: the indicator's placeholder, no alert.
                뽒뻪[i] = new string[6];
                뽒뽑[i] = new string[6];
                for (int row = 0; row < 6; row++)
                {
                    뽒뻪[i][row] = Localization.GetLocalizedString(a.eg.뻽뻥());
                    뽒뽑[i][row] = string.Empty;
                }
            }
            UpdateSlackAppParams();
            statusGrid.CellClick += statusGrid_CellClick;
            settingsGrid.EditingControlShowing += settingsGrid_EditingControlShowing;
        }

        private static string[] Localized(params string[] options)
        {
            for (int i = 0; i < options.Length; i++)
            {
                options[i] = Localization.GetLocalizedString(options[i]);
            }
            return options;
        }

        /// <summary>
        /// Gives the settings grid's editing combo box to the handler of the row being edited. The grid hands
        /// the same editing control to each row, so the other rows' handlers come off it first.
        /// </summary>
        private void settingsGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox == null)
            {
                return;
            }
            comboBox.SelectedIndexChanged -= OnLightSettingChanged;
            comboBox.SelectedIndexChanged -= OnAlertSettingChanged;
            comboBox.SelectedIndexChanged -= OnIndicatorSettingChanged;
            comboBox.SelectedIndexChanged -= OnBeaconModeChanged;
            comboBox.SelectedIndexChanged -= OnBeaconBrightnessChanged;
            comboBox.SelectedIndexChanged -= 뼍;
            comboBox.SelectedIndexChanged -= 뽘;
            switch (settingsGrid.CurrentCell.RowIndex)
            {
                case 1: 뽒뽆 = comboBox; comboBox.SelectedIndexChanged += OnLightSettingChanged; break;
                case 2: 뽒뻬 = comboBox; comboBox.SelectedIndexChanged += OnAlertSettingChanged; break;
                case 3: 뽒뽎 = comboBox; comboBox.SelectedIndexChanged += OnIndicatorSettingChanged; break;
                case 4: 뽒뻴 = comboBox; comboBox.SelectedIndexChanged += OnBeaconModeChanged; break;
                case 5: 뽒뼹 = comboBox; comboBox.SelectedIndexChanged += OnBeaconBrightnessChanged; break;
                case 6: 뽒뼮 = comboBox; comboBox.SelectedIndexChanged += 뼍; break;
                case 7: 뽒뼰 = comboBox; comboBox.SelectedIndexChanged += 뽘; break;
            }
        }

        /// <summary>
        /// The settings grid can be edited for the chosen light while the lights are set one by one
        /// (EnableDeviceFunctionsForActivities and the other enable steps, SlackApp.Grids.cs).
        /// </summary>
        internal void EnableActionsGrid()
        {
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                settingsGrid.Enabled = true;
            }
        }

        internal void DisableActionsGrid()
        {
            settingsGrid.Enabled = false;
        }

        private void Log(string message)
        {
            Logger.WriteToLog(message);
        }

        /// <summary>
        /// Takes a changed list of custom statuses (SlackCustomStatusForm's add and delete) into Slack: it is
        /// stored, and the page's custom status list is filled from it again.
        /// </summary>
        internal void CoreStart()
        {
            SaveSettings();
            InitializeGrids();
        }

        /// <summary>
        /// Reads the list of custom statuses again from where CoreStart stored it (SlackCustomStatusForm's close).
        /// </summary>
        internal void GetDataCustomUserStatus()
        {
            customStatusList = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusList);
        }
    }
}
