using System;
using System.Threading;
using System.Windows.Forms;
using RingCentral;
using RingCentral.Net.Retry;
using RingCentral.Net.WebSocket;

namespace TalveVo
{
    /// <summary>
    /// RingCentral's members that its pieces and the main window use and no first-commit file declares: the light
    /// settings of each light (setConfigurationSettings, RingCentralApp.SettingsAndSignIn.cs, loads them from ConfigSettingsRng or
    /// from the main window's shared ConfigurationSettingsRng; SaveAllSettingsNow, RingCentralApplication.cs, stores
    /// them), the page's grids and option lists (InitializeGrids and the grid handlers, RingCentralApp.cs and .RowOptions.cs),
    /// the status the lights show and its flags (the light step, RingCentralApp.LightStep.cs), and the connection's client,
    /// token and socket (RingCentralApp.SettingsAndSignIn.cs, .Connection.cs, .Subscription.cs, .Reconnect.cs). Hangul names have no readable twin and keep their names.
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

        // The status each row of the status grid stands for, in its order (incoming call, on call, available, busy,
        // DND): the statuses of the lights' RingCentral handler (SetRingCentralStatus) in the order of its tables.
        internal string[] 뼬뼞 = { a.eg.뼆뻧(), a.eg.뼆뽐(), a.eg.뼆뼍(), a.eg.뻽뽈(), a.eg.뼆뻵() };

        // The status RingCentral shows on its lights (offline until the service's state is mapped), the one before it,
        // whether it wins over the other apps on a shared light (뼬뽂), the chains' second flag (only the connections
        // window's priority picker sets it), whether the platform runs (뼞뼔, EnableIntegration), whether the client
        // (뼬뼖, signIntoVoipClient) and the grids (뼬뼘, InitializeGrids) are made.
        internal string 뼬뼭 = a.eg.뼆뼆();
        internal string 뼬뼀 = a.eg.뼆뼆();
        internal bool 뼬뽂;
        internal bool 뼬뼦;
        internal bool 뼞뼔;
        internal bool 뼬뼖;
        internal bool 뼬뼘;

        // The light chosen in the lights list (none: -1).
        internal int selectedDeviceIndex = -1;

        // The page: the status grid (one row a status) and the settings grid of the chosen status (rows 0 enabled,
        // 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 play mode), the cell last edited, and the
        // editing box of each settings row.
        internal DataGridView RingCentralStatusGrid;
        internal DataGridView RingCentralSettingsGrid;
        private DataGridViewCell 뼬뻾;
        private ComboBox 뼞뼄;
        private ComboBox 뼞뼎;
        private ComboBox 뼬뻽;
        private ComboBox 뼬뼾;
        private ComboBox 뼬뼆;
        private ComboBox 뼬뽓;
        private ComboBox 뼬뻶;

        // The settings rows' choices (the program's shared vocabulary of light settings, as the other platforms' grids
        // offer it): enabled or not, flash speed, brightness, volume, play mode; the light colours (basic lights,
        // types 1 and 2, have no fourth colour) and the tunes of each family of lights (GetTuneNumber's names).
        private object[] 뼬뽄 = { a.eg.뼯(), a.eg.뻽뼂() };
        private object[] 뼬뼳 = { a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
        private object[] 뼬뼓 = { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
        private object[] 뼬뼜 = { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
        private object[] 뼬뼋 = { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
        private object[] basicLightOptions = { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        private object[] lightOptions = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        private object[] shortTuneOptions = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
        private object[] tuneOptions = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
        private object[] otherTuneOptions = { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };

        // The connection (RingCentralApp.SettingsAndSignIn.cs, .Connection.cs, .Subscription.cs, .Reconnect.cs): the REST client, its token, the web socket and the
        // subscription on it, the retry extension; the client's id and secret, the sign-in's return address (its
        // value is in no file), the extension id GetExtensionId reads, the presence islandLogic maps, the two values
        // 뻵 refreshes; the handle RefreshSubscription signals.
        internal RestClient rcClient;
        internal TokenInfo rcToken;
        internal WebSocketExtension WebSocketExtension;
        private Subscription subscription;
        private RetryExtension 뼬뻹;
        private string 뼬뽗;
        private string 뼬뽁;
        private string 뼬뼸;
        private string 뼬뼡;
        private string 뼬뽕;
        private string 뼬뻻;
        private string 뼬뼨;
        private bool bSuspended;
        private LorrenexBrowserWindow lorrenexBrowserWindow;
        internal EventWaitHandle subscriptionRefreshDone = new EventWaitHandle(false, EventResetMode.AutoReset);

        // DetermineCurrentStatus's phone states (arrRingCentralStates: ready, ringing, in call, not ready, do not
        // disturb) as rows of the status grid (뼬뼞: available, incoming call, on call, busy, DND).
        private static readonly int[] phoneStateRow = { 2, 0, 1, 3, 4 };

        /// <summary>
        /// Makes each light's rows (setConfigurationSettings writes into them in place) and the page's grids, then
        /// loads the settings. mainConfigureForm must be set first.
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
            foreach (object[] options in new[] { 뼬뽄, 뼬뼳, 뼬뼓, 뼬뼜, 뼬뼋, basicLightOptions, lightOptions, shortTuneOptions, tuneOptions, otherTuneOptions })
            {
                for (int i = 0; i < options.Length; i++)
                {
                    options[i] = Localization.GetLocalizedString((string)options[i]);
                }
            }
            InitializePage();
            setConfigurationSettings();
        }

        /// <summary>
        /// The page's two grids, below the RingCentral page's own controls: the status grid (a text and image column)
        /// and the settings grid (the setting, its value in a list cell), which InitializeGrids fills, with their
        /// handlers.
        /// </summary>
        private void InitializePage()
        {
            RingCentralStatusGrid = new DataGridView { Name = "RingCentralStatusGrid", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 352 };
            RingCentralStatusGrid.Columns.Add(new TextAndImageColumn { ReadOnly = true });
            RingCentralStatusGrid.CurrentCellChanged += StatusGrid_CurrentCellChanged;
            RingCentralSettingsGrid = new DataGridView { Name = "RingCentralSettingsGrid", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 210 };
            RingCentralSettingsGrid.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true });
            RingCentralSettingsGrid.Columns.Add(new DataGridViewComboBoxColumn());
            RingCentralSettingsGrid.CellClick += SettingGrid_CellClick;
            RingCentralSettingsGrid.CellEndEdit += SettingGrid_CellEndEdit;
            RingCentralSettingsGrid.DataError += SettingGrid_DataError;
            RingCentralSettingsGrid.EditingControlShowing += SettingGrid_EditingControlShowing;
            Control pagePanel = mainConfigureForm.tabControlGeneral.TabPages[MainConfigureForm.RINGCENTRAL].Controls[0];
            pagePanel.Controls.Add(RingCentralStatusGrid);
            pagePanel.Controls.Add(RingCentralSettingsGrid);
        }

        /// <summary>
        /// A status chosen in the status grid shows the chosen light's settings of that status in the settings grid:
        /// the light and sound rows offer what the light's type has, and rows 1 to 6 can be changed only while the
        /// status is enabled for the light (row 0).
        /// </summary>
        private void StatusGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (selectedDeviceIndex < 0 || RingCentralStatusGrid.CurrentCell == null || RingCentralSettingsGrid.RowCount == 0)
            {
                return;
            }
            byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
            SetSettingOptions(1, deviceType == 1 || deviceType == 2 ? basicLightOptions : lightOptions);
            if (deviceType == 6 || deviceType == 14)
            {
                SetSettingOptions(4, otherTuneOptions);
            }
            else if (deviceType == 7 || deviceType == 13 || deviceType == 22)
            {
                SetSettingOptions(4, tuneOptions);
            }
            else
            {
                SetSettingOptions(4, shortTuneOptions);
            }
            string[] settings = GetFunctionButtonSettings(RingCentralStatusGrid.CurrentCell.RowIndex)[selectedDeviceIndex];
            for (int row = 0; row < 7; row++)
            {
                RingCentralSettingsGrid[1, row].Value = settings[row];
            }
            SetDependentSettingsReadOnly(!Localization.GetLocalizedString(a.eg.뼯()).Equals(settings[0]));
        }

        private void SetSettingOptions(int row, object[] options)
        {
            ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, row]).Items.Clear();
            ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, row]).Items.AddRange(options);
        }

        /// <summary>One line of the program's log (the connection's steps, RingCentralApp.SettingsAndSignIn.cs, .Subscription.cs, .Reconnect.cs).</summary>
        internal void Log(string text)
        {
            Dbg.TraceF(text);
        }

        /// <summary>
        /// DetermineCurrentStatus's last step (RingCentralApp.Connection.cs): the phone state it left in sCurrentPhoneState
        /// becomes the status RingCentral shows, that of the status grid's row of the same state (offline for a state
        /// it has no row for), with islandLogic's rule (RingCentralApp.SettingsAndSignIn.cs): the status before it is kept, RingCentral
        /// wins over the other apps unless busy or offline, and the light step runs when the status changed.
        /// </summary>
        private void AppendCallGrabState()
        {
            int state = Array.IndexOf(arrRingCentralStates, sCurrentPhoneState);
            뼬뼀 = 뼬뼭;
            뼬뼭 = state < 0 ? a.eg.뼆뼆() : 뼬뼞[phoneStateRow[state]];
            뼬뽂 = state >= 0 && !sCurrentPhoneState.Equals(SRes.NOT_READY);
            if (!뼬뼀.Equals(뼬뼭))
            {
                sendStatusColorCommands();
            }
        }
    }
}
