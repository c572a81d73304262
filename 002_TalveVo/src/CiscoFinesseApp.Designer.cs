using System.Threading;
using System.Windows.Forms;

namespace TalveVo {
    public partial class CiscoFinesseApp {
        public void Initialize()
        {
            // Establish localization
            for (int i = 0; i < colorOptions.Length; ++i) {
                colorOptions[i] = Localization.GetLocalizedString(colorOptions[i]);
            }
            for (int i = 0; i < extendedColorOptions.Length; ++i) {
                extendedColorOptions[i] = Localization.GetLocalizedString(extendedColorOptions[i]);
            }
            for (int i = 0; i < pulseColorOptions.Length; ++i) {
                pulseColorOptions[i] = Localization.GetLocalizedString(pulseColorOptions[i]);
            }
            for (int i = 0; i < modeOptions.Length; ++i) {
                modeOptions[i] = Localization.GetLocalizedString(modeOptions[i]);
            }
            for (int i = 0; i < levelOptions.Length; ++i) {
                levelOptions[i] = Localization.GetLocalizedString(levelOptions[i]);
            }
            for (int i = 0; i < flashSpeedOptions.Length; ++i) {
                flashSpeedOptions[i] = Localization.GetLocalizedString(flashSpeedOptions[i]);
            }
            for (int i = 0; i < lightEffectOptions.Length; ++i) {
                lightEffectOptions[i] = Localization.GetLocalizedString(lightEffectOptions[i]);
            }
            for (int i = 0; i < fieldOptions.Length; ++i) {
                fieldOptions[i] = Localization.GetLocalizedString(fieldOptions[i]);
            }
            for (int i = 0; i < extendedFieldOptions.Length; ++i) {
                extendedFieldOptions[i] = Localization.GetLocalizedString(extendedFieldOptions[i]);
            }
            for (int i = 0; i < reportFieldOptions.Length; ++i) {
                reportFieldOptions[i] = Localization.GetLocalizedString(reportFieldOptions[i]);
            }
            for (int i = 0; i < thresholdOptions.Length; ++i) {
                thresholdOptions[i] = Localization.GetLocalizedString(thresholdOptions[i]);
            }
            for (int i = 0; i < operatorOptions.Length; ++i) {
                operatorOptions[i] = Localization.GetLocalizedString(operatorOptions[i]);
            }
            for (int i = 0; i < switchOptions.Length; ++i) {
                switchOptions[i] = Localization.GetLocalizedString(switchOptions[i]);
            }
            for (int i = 0; i < agentStates.Length; ++i) {
                agentStates[i] = Localization.GetLocalizedString(agentStates[i]);
            }
            for (int i = 0; i < labelSet1.Length; ++i) {
                labelSet1[i] = Localization.GetLocalizedString(labelSet1[i]);
            }
            for (int i = 0; i < labelSet2.Length; ++i) {
                labelSet2[i] = Localization.GetLocalizedString(labelSet2[i]);
            }
            for (int i = 0; i < labelSet3.Length; ++i) {
                labelSet3[i] = Localization.GetLocalizedString(labelSet3[i]);
            }
            for (int i = 0; i < labelSet4.Length; ++i) {
                labelSet4[i] = Localization.GetLocalizedString(labelSet4[i]);
            }
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; ++i) {
                statusGroup1Settings[i] = new string[28];
                statusGroup2Settings[i] = new string[28];
                statusGroup3Settings[i] = new string[28];
                statusGroup4Settings[i] = new string[28];
                statusGroup5Settings[i] = new string[28];
                statusGroup6Settings[i] = new string[28];
                statusGroup7Settings[i] = new string[28];
                statusGroup8Settings[i] = new string[28];
                statusGroup9Settings[i] = new string[28];
                statusGroup10Settings[i] = new string[28];
                statusGroup11Settings[i] = new string[28];
                statusGroup12Settings[i] = new string[28];
                deviceSettings[i] = new string[14];
                deviceSettingsBackup[i] = new string[14];
            }
            this.dataGridView1 = this.mainConfigureForm.dataGridView1;
            this.dataGridView_ingram = this.mainConfigureForm.dataGridView_ingram;
            this.dataGridView_cisco = this.mainConfigureForm.dataGridView_cisco;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ruleEnabledA_CheckedChanged);
            this.dataGridView_ingram.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ruleTriggerA_SelectedIndexChanged);
            this.dataGridView_ingram.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ruleEnabledA_CheckedChanged);
            this.dataGridView_ingram.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ruleEnabledA_CheckedChanged);
            this.dataGridView_cisco.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ruleSet1Selector_SelectedIndexChanged);
            this.dataGridView_cisco.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ruleSet1Selector_SelectedIndexChanged);
            this.dataGridView_cisco.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ruleSet1Selector_SelectedIndexChanged);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ruleEnabledA_CheckedChanged);

            this.checkBoxUseCustomCode = this.mainConfigureForm.checkBoxUseCustomCode;
            this.enableGoodbyeCheckBox = this.mainConfigureForm.enableGoodbyeCheckBox;
            this.reasonCodeNotReadyCustom = this.mainConfigureForm.reasonCodeNotReadyCustom;
            this.reasonCodeNotReadyZero = this.mainConfigureForm.reasonCodeNotReadyZero;
            this.reasonCodeLogoutCustom = this.mainConfigureForm.reasonCodeLogoutCustom;
            this.reasonCodeLogoutZero = this.mainConfigureForm.reasonCodeLogoutZero;
            this.finesseGroupBox = this.mainConfigureForm.finesseGroupBox;
            this.jabberGroupBox = this.mainConfigureForm.jabberGroupBox;
            this.amaranthGroupBox = this.mainConfigureForm.amaranthGroupBox;
            this.evokeGroupBox = this.mainConfigureForm.evokeGroupBox;
            this.comboBox_evokeStateData = this.mainConfigureForm.comboBox_evokeStateData;
            this.comboBox_evokeHTTP = this.mainConfigureForm.comboBox_evokeHTTP;
            this.comboBox_evokePresetRoomState = this.mainConfigureForm.comboBox_evokePresetRoomState;
            this.comboBox_evokePresetMiscState = this.mainConfigureForm.comboBox_evokePresetMiscState;
            this.comboBox_evokeStateFunction = this.mainConfigureForm.comboBox_evokeStateFunction;
            this.comboBox_evokeApiEndpoint = this.mainConfigureForm.comboBox_evokeApiEndpoint;
            this.comboBox_evokeStatePreset = this.mainConfigureForm.comboBox_evokeStatePreset;
            this.comboBox_evokeStateMap = this.mainConfigureForm.comboBox_evokeStateMap;
            this.comboBox_evokeMappingEntry = this.mainConfigureForm.comboBox_evokeMappingEntry;
            this.comboBox_evokeMapToPreset = this.mainConfigureForm.comboBox_evokeMapToPreset;
            this.comboBox_evokeLanguage = this.mainConfigureForm.comboBox_evokeLanguage;
            this.comboBox_evokeThunderMissionState = this.mainConfigureForm.comboBox_evokeThunderMissionState;
            this.textBox_evokePreset = this.mainConfigureForm.textBox_evokePreset;
            this.textBox_evokeExtension = this.mainConfigureForm.textBox_evokeExtension;
            this.textBox_evokeNumber = this.mainConfigureForm.textBox_evokeNumber;
            this.textBox_evokeSite = this.mainConfigureForm.textBox_evokeSite;

            this.checkBox_autoanswer = this.mainConfigureForm.checkBox_autoanswer;
            this.checkBox_maximize = this.mainConfigureForm.checkBox_maximize;
            this.checkBox_amaranth = this.mainConfigureForm.checkBox_amaranth;
            this.checkBox_thunder = this.mainConfigureForm.checkBox_thunder;
            this.textBox_amaranthHost = this.mainConfigureForm.textBox_amaranthHost;
            this.textBox_amaranthPort = this.mainConfigureForm.textBox_amaranthPort;
            this.textBox_amaranthCertificate = this.mainConfigureForm.textBox_amaranthCertificate;
            this.textBox_amaranthSite = this.mainConfigureForm.textBox_amaranthSite;
            this.comboBox_amaranth1 = this.mainConfigureForm.comboBox_amaranth1;
            this.comboBox_amaranth2 = this.mainConfigureForm.comboBox_amaranth2;
            this.comboBox_amaranth3 = this.mainConfigureForm.comboBox_amaranth3;
            this.comboBox_amaranth4 = this.mainConfigureForm.comboBox_amaranth4;
            this.comboBox_amaranth5 = this.mainConfigureForm.comboBox_amaranth5;
            this.comboBox_amaranth6 = this.mainConfigureForm.comboBox_amaranth6;
            this.comboBox_amaranth7 = this.mainConfigureForm.comboBox_amaranth7;
            this.comboBox_amaranth8 = this.mainConfigureForm.comboBox_amaranth8;
            this.comboBox_amaranth9 = this.mainConfigureForm.comboBox_amaranth9;
            this.comboBox_amaranth10 = this.mainConfigureForm.comboBox_amaranth10;
            this.comboBox_amaranth11 = this.mainConfigureForm.comboBox_amaranth11;
            this.comboBox_amaranth12 = this.mainConfigureForm.comboBox_amaranth12;


            this.radioButton_teamsSDK = this.mainConfigureForm.radioButton_teamsSDK;
            this.radioButton_teamsPresence = this.mainConfigureForm.radioButton_teamsPresence;
            this.textBox_teamsPresencePath = this.mainConfigureForm.textBox_teamsPresencePath;

            this.ruleSelectorLabel = this.mainConfigureForm.ruleSelectorLabel;
            this.ruleSet1Selector = this.mainConfigureForm.ruleSet1Selector;
            this.ruleEnabledA = this.mainConfigureForm.ruleEnabledA;
            this.ruleTriggerA = this.mainConfigureForm.ruleTriggerA;
            this.ruleValueA = this.mainConfigureForm.ruleValueA;
            this.ruleOptionA1 = this.mainConfigureForm.ruleOptionA1;
            this.ruleOptionA2 = this.mainConfigureForm.ruleOptionA2;
            this.ruleOptionA3 = this.mainConfigureForm.ruleOptionA3;
            this.ruleEnabledB = this.mainConfigureForm.ruleEnabledB;
            this.ruleTriggerB = this.mainConfigureForm.ruleTriggerB;
            this.ruleValueB = this.mainConfigureForm.ruleValueB;
            this.ruleOptionB1 = this.mainConfigureForm.ruleOptionB1;
            this.ruleOptionB2 = this.mainConfigureForm.ruleOptionB2;
            this.ruleOptionB3 = this.mainConfigureForm.ruleOptionB3;
            this.ruleSet2Selector = this.mainConfigureForm.ruleSet2Selector;
            this.ruleEnabledC = this.mainConfigureForm.ruleEnabledC;
            this.ruleTriggerC = this.mainConfigureForm.ruleTriggerC;
            this.ruleValueC = this.mainConfigureForm.ruleValueC;
            this.ruleOptionC1 = this.mainConfigureForm.ruleOptionC1;
            this.ruleOptionC2 = this.mainConfigureForm.ruleOptionC2;
            this.ruleOptionC3 = this.mainConfigureForm.ruleOptionC3;
            this.ruleEnabledD = this.mainConfigureForm.ruleEnabledD;
            this.ruleTriggerD = this.mainConfigureForm.ruleTriggerD;
            this.ruleValueD = this.mainConfigureForm.ruleValueD;
            this.ruleOptionD1 = this.mainConfigureForm.ruleOptionD1;
            this.ruleOptionD2 = this.mainConfigureForm.ruleOptionD2;
            this.ruleOptionD3 = this.mainConfigureForm.ruleOptionD3;

            this.ruleSet1Selector.SelectedIndexChanged += new System.EventHandler(this.ruleSet1Selector_SelectedIndexChanged);
            this.ruleEnabledA.CheckedChanged += new System.EventHandler(this.ruleEnabledA_CheckedChanged);
            this.ruleTriggerA.SelectedIndexChanged += new System.EventHandler(this.ruleTriggerA_SelectedIndexChanged);

            // The option, mode and enable drop-downs, the option check boxes and the duration boxes of the
            // chosen agent state: each handler (CiscoFinesseApp.cs, .SettingsControls.cs) reads the control it is hooked to.
            this.뼽뻢.SelectedIndexChanged += new System.EventHandler(this.OnOption1Changed);
            this.뼽뼪.SelectedIndexChanged += new System.EventHandler(this.OnOption2Changed);
            this.뼽뼼.SelectedIndexChanged += new System.EventHandler(this.OnOption3Changed);
            this.뼽뽏.SelectedIndexChanged += new System.EventHandler(this.OnMode1Changed);
            this.뼽뼸.SelectedIndexChanged += new System.EventHandler(this.OnMode2Changed);
            this.뼽뼚.SelectedIndexChanged += new System.EventHandler(this.OnMode3Changed);
            this.뼽뼉.SelectedIndexChanged += new System.EventHandler(this.OnMode4Changed);
            this.뼽뼘.SelectedIndexChanged += new System.EventHandler(this.OnEnable1Changed);
            this.뼽뼖.SelectedIndexChanged += new System.EventHandler(this.OnEnable2Changed);
            this.뼽뽔.SelectedIndexChanged += new System.EventHandler(this.OnEnable3Changed);
            this.뼽뼩.SelectedIndexChanged += new System.EventHandler(this.OnEnable4Changed);
            this.뼽뽗.CheckedChanged += new System.EventHandler(this.Option8CheckBox_CheckedChanged);
            this.뼽뽁.CheckedChanged += new System.EventHandler(this.Option9CheckBox_CheckedChanged);
            this.뼽뻻.CheckedChanged += new System.EventHandler(this.Option10CheckBox_CheckedChanged);
            this.뼽뼨.CheckedChanged += new System.EventHandler(this.Option11CheckBox_CheckedChanged);
            this.뼽뽚.TextChanged += new System.EventHandler(this.Setting12TextBox_TextChanged);
            this.뼽뼌.TextChanged += new System.EventHandler(this.Setting13TextBox_TextChanged);
            this.뼽뼒.TextChanged += new System.EventHandler(this.Setting14TextBox_TextChanged);
            this.뼽뼈.TextChanged += new System.EventHandler(this.Setting15TextBox_TextChanged);
            this.뼽뽚.Leave += new System.EventHandler(this.Setting12TextBox_Leave);
            this.뼽뼌.Leave += new System.EventHandler(this.Setting13TextBox_Leave);
            this.뼽뼒.Leave += new System.EventHandler(this.Setting14TextBox_Leave);
            this.뼽뼈.Leave += new System.EventHandler(this.Setting15TextBox_Leave);

            this.comboBoxSerialPort = this.mainConfigureForm.comboBoxSerialPort;
            this.refreshPorts = this.mainConfigureForm.refreshPorts;
        }

        private void ruleSet1Selector_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int index = ruleSet1Selector.SelectedIndex;
            if (index == 0) {
                ruleEnabledA.Checked = set1FirstEnabledA;
                ruleTriggerA.Text = set1FirstTriggerA;
                ruleValueA.Text = set1FirstValueA.ToString();
                ruleOptionA1.Text = set1FirstOptionA1;
                ruleOptionA2.Text = set1FirstOptionA2;
                ruleOptionA3.Text = set1FirstOptionA3;
                ruleEnabledB.Checked = set1FirstEnabledB;
                ruleTriggerB.Text = set1FirstTriggerB;
                ruleValueB.Text = set1FirstValueB.ToString();
                ruleOptionB1.Text = set1FirstOptionB1;
                ruleOptionB2.Text = set1FirstOptionB2;
                ruleOptionB3.Text = set1FirstOptionB3;
            } else if (index == 1) {
                ruleEnabledA.Checked = set1SecondEnabledA;
                ruleTriggerA.Text = set1SecondTriggerA;
                ruleValueA.Text = set1SecondValueA.ToString();
                ruleOptionA1.Text = set1SecondOptionA1;
                ruleOptionA2.Text = set1SecondOptionA2;
                ruleOptionA3.Text = set1SecondOptionA3;
                ruleEnabledB.Checked = set1SecondEnabledB;
                ruleTriggerB.Text = set1SecondTriggerB;
                ruleValueB.Text = set1SecondValueB.ToString();
                ruleOptionB1.Text = set1SecondOptionB1;
                ruleOptionB2.Text = set1SecondOptionB2;
                ruleOptionB3.Text = set1SecondOptionB3;
            }
            set1SelectedName = ruleSet1Selector.Text;
        }

        private void ruleEnabledA_CheckedChanged(object sender, System.EventArgs e)
        {
            int index = ruleSet1Selector.SelectedIndex;
            if (index == 0) {
                set1FirstEnabledA = ruleEnabledA.Checked;
            } else if (index == 1) {
                set1SecondEnabledA = ruleEnabledA.Checked;
            }
        }

        private void ruleTriggerA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int index = ruleSet1Selector.SelectedIndex;
            if (index == 0) {
                set1FirstTriggerA = ruleTriggerA.Text;
            } else if (index == 1) {
                set1SecondTriggerA = ruleTriggerA.Text;
            }
        }

        public MainConfigureForm mainConfigureForm;
        internal bool bIsOnline;
        private bool bIsOnlineTemp;
        
        internal const byte FI_NOT_RESPONDING = 0;
        internal const byte FI_LOGOUT = 1;
        internal const byte FI_TALKING = 2;
        internal const byte FI_READY = 3;
        internal const byte FI_NOT_READY = 4;
        internal const byte FI_RESERVED = 5;
        internal const byte FI_WORK_READY = 6;
        internal const byte FI_WORK_NOT_READY = 7;

        internal const byte JS_NOT_RESPONDING = 0;
        internal const byte JS_LOGOUT = 1;
        internal const byte JS_TALKING = 2;
        internal const byte JS_READY = 3;
        internal const byte JS_NOT_READY = 4;
        internal const byte JS_RESERVED = 5;
        internal const byte JS_WORK_READY = 6;
        internal const byte JS_WORK_NOT_READY = 7;
        internal const byte JS_TIMEOUT = 8;
        internal const byte JS_OFFLINE = 9;
        internal const byte JS_WEBLOGIN = 10;
        internal const byte JS_DEMOUNT = 11;
        internal const byte JS_REFRESH = 12;
        internal const byte JS_WORKKEEPINREADY = 13;
        internal const byte STATE_INDEX_LIMIT = 9;

        internal const byte TR_ANZ = 7;
        internal const byte TR_BRL = 8;
        internal const byte TR_FRA = 9;
        internal const byte TR_GER = 10;
        internal const byte TR_ITA = 11;
        internal const byte TR_JPN = 12;
        internal const byte TR_NLD = 13;
        internal const byte TR_NOR = 14;
        internal const byte TR_PRT = 15;
        internal const byte TR_USA = 16;
        internal const byte TR_THUNDER_IDLE = 17;
        internal const byte TR_THUNDER_MONITORING = 18;
        internal const byte TR_THUNDER_RINGING = 19;
        internal const byte TR_THUNDER_READY_TRIGGER = 20;
        internal const byte TR_THUNDER_BLIND_XFER = 21;
        internal const byte TR_THUNDER_XFER_TRIGGER = 22;
        internal const byte TR_THUNDER_DIALING_OUT = 23;
        internal const byte TR_UNKNOWN = 24;
        internal const byte DS_AVAILABLE = 25;
        internal const byte DS_NO_CALLS = 26;
        internal const byte DS_CALL_ME_BACK = 27;
        internal const byte OPTION_INDEX_LOW = 5;
        internal const byte OPTION_INDEX_HIGH = 21;
        private const byte EVOKE_MINIMUM_COLUMNS = 39;
        private const byte THUNDER_MINIMUM_COLUMNS = 22;

        private System.Windows.Forms.ComboBox comboBox_timer;
        private System.Windows.Forms.ComboBox comboBox_quickState;
        private System.Windows.Forms.ComboBox comboBox_language;
        private System.Windows.Forms.ComboBox comboBox_messageSide;
        private System.Windows.Forms.ComboBox comboBox_keypadSide;
        private System.Windows.Forms.ComboBox comboBox_auxiliary1;
        private System.Windows.Forms.ComboBox comboBox_auxiliary2;
        private System.Windows.Forms.DataGridViewCell prevCategoryCell;
        private System.Windows.Forms.CheckBox checkBox_autoanswer;
        private System.Windows.Forms.CheckBox checkBox_maximize;
        private System.Windows.Forms.CheckBox checkBox_amaranth;
        private System.Windows.Forms.CheckBox checkBox_thunder;
        private System.Windows.Forms.TextBox textBox_amaranthHost;
        private System.Windows.Forms.TextBox textBox_amaranthPort;
        private System.Windows.Forms.TextBox textBox_amaranthCertificate;
        private System.Windows.Forms.TextBox textBox_amaranthSite;
        private System.Windows.Forms.ComboBox comboBox_amaranth1;
        private System.Windows.Forms.ComboBox comboBox_amaranth2;
        private System.Windows.Forms.ComboBox comboBox_amaranth3;
        private System.Windows.Forms.ComboBox comboBox_amaranth4;
        private System.Windows.Forms.ComboBox comboBox_amaranth5;
        private System.Windows.Forms.ComboBox comboBox_amaranth6;
        private System.Windows.Forms.ComboBox comboBox_amaranth7;
        private System.Windows.Forms.ComboBox comboBox_amaranth8;
        private System.Windows.Forms.ComboBox comboBox_amaranth9;
        private System.Windows.Forms.ComboBox comboBox_amaranth10;
        private System.Windows.Forms.ComboBox comboBox_amaranth11;
        private System.Windows.Forms.ComboBox comboBox_amaranth12;
        private System.Windows.Forms.RadioButton radioButton_teamsSDK;
        private System.Windows.Forms.RadioButton radioButton_teamsPresence;
        private System.Windows.Forms.TextBox textBox_teamsPresencePath;
        private bool bLoadedLastState;
        private bool bHolding;
        private bool loadingPreset;
        private bool loadingQuickState;
        internal bool bCurrentlyUpdatingControls;
        private DataGridView dataGridView1;
        private DataGridView dataGridView_ingram;
        private DataGridView dataGridView_cisco;
        private Button refreshPorts;
        private ComboBox comboBoxSerialPort;
        internal bool bLoadingSettings;
        internal CheckBox checkBoxUseCustomCode;
        internal CheckBox enableGoodbyeCheckBox;
        internal ComboBox reasonCodeNotReadyCustom;
        internal ComboBox reasonCodeNotReadyZero;
        internal ComboBox reasonCodeLogoutCustom;
        internal ComboBox reasonCodeLogoutZero;
        internal GroupBox finesseGroupBox;
        internal GroupBox jabberGroupBox;
        internal GroupBox amaranthGroupBox;
        internal GroupBox evokeGroupBox;
        internal ComboBox comboBox_evokeStateData;
        internal ComboBox comboBox_evokeHTTP;
        internal ComboBox comboBox_evokePresetRoomState;
        internal ComboBox comboBox_evokePresetMiscState;
        internal ComboBox comboBox_evokeStateFunction;
        internal ComboBox comboBox_evokeApiEndpoint;
        internal ComboBox comboBox_evokeStatePreset;
        internal ComboBox comboBox_evokeStateMap;
        internal ComboBox comboBox_evokeMappingEntry;
        internal ComboBox comboBox_evokeMapToPreset;
        internal ComboBox comboBox_evokeLanguage;
        internal ComboBox comboBox_evokeThunderMissionState;
        internal TextBox textBox_evokePreset;
        internal TextBox textBox_evokeExtension;
        internal TextBox textBox_evokeNumber;
        internal TextBox textBox_evokeSite;
        internal Label ruleSelectorLabel;
        internal ComboBox ruleSet1Selector;
        internal CheckBox ruleEnabledA;
        internal ComboBox ruleTriggerA;
        internal TextBox ruleValueA;
        internal ComboBox ruleOptionA1;
        internal ComboBox ruleOptionA2;
        internal ComboBox ruleOptionA3;
        internal CheckBox ruleEnabledB;
        internal ComboBox ruleTriggerB;
        internal TextBox ruleValueB;
        internal ComboBox ruleOptionB1;
        internal ComboBox ruleOptionB2;
        internal ComboBox ruleOptionB3;
        internal ComboBox ruleSet2Selector;
        internal CheckBox ruleEnabledC;
        internal ComboBox ruleTriggerC;
        internal TextBox ruleValueC;
        internal ComboBox ruleOptionC1;
        internal ComboBox ruleOptionC2;
        internal ComboBox ruleOptionC3;
        internal CheckBox ruleEnabledD;
        internal ComboBox ruleTriggerD;
        internal TextBox ruleValueD;
        internal ComboBox ruleOptionD1;
        internal ComboBox ruleOptionD2;
        internal ComboBox ruleOptionD3;
        internal bool set1FirstEnabledA;
        internal bool set1FirstEnabledB;
        internal bool set1SecondEnabledA;
        internal bool set1SecondEnabledB;
        internal bool set2FirstEnabledC;
        internal bool set2FirstEnabledD;
        internal bool set2SecondEnabledC;
        internal bool set2SecondEnabledD;
        private bool stateFlag1;
        private bool stateFlag2;
        private bool stateFlag3;
        private bool stateFlag4;
        private bool stateFlag5;
        private bool stateFlag6;
        private bool stateFlag7;
        private bool stateFlag8;
        private bool stateFlag9;
        private bool stateFlag10;
        private bool stateFlag11;
        private bool stateFlag12;
        private bool stateFlag13;
        private bool stateFlag14;
        private bool stateFlag15;
        private bool stateFlag16;
        private bool stateFlag17;
        private bool stateFlag18;
        private bool stateFlag19;
        private bool stateFlag20;
        private bool stateFlag21;
        private bool stateFlag22;
        private bool stateFlag23;
        internal bool sharedFlag;

        private System.DateTime lastSettingsPollTime;
        private System.DateTime lastGetReasonCodesTime;
        private System.DateTime lastPollTime;
        private System.DateTime lastLoginTime;
        private System.DateTime lastLoginAttempt;
        private System.DateTime lastFinesseTick;
        private System.DateTime lastJabberPollTime;
        private System.DateTime lastPhoneSync;
        private System.DateTime lastJabberStateGet;
        private System.DateTime lastSubscribeTime;
        private System.DateTime lastJabberTick;
        private System.DateTime lastLoginsDisabledTime;
        private System.DateTime lastPopupAllowedTime;
        private System.DateTime lastAmaranthPollTime;
        private System.DateTime lastAmaranthTextUpdate;
        private System.DateTime lastLastConnectedUpdate;
        private System.DateTime lastCurDateTimeUpdate;
        private System.DateTime lastThunderPollTime;
        private System.DateTime lastThunderTextUpdate;
        private System.DateTime lastWaitForIndicator;
        private System.DateTime lastWaitForReconnect;
        private System.DateTime lastReconnectToThunderTel;
        private System.DateTime lastEvokePollTime;
        private System.DateTime lastEvokeTextUpdate;
        private System.DateTime lastEvokePollSuccess;
        private System.DateTime lastEvokeLogin;
        private System.DateTime lastDeskSignPollTime;
        private System.DateTime lastMinimize;
        private System.DateTime lastCheckTime1;
        private System.DateTime lastCheckTime2;
        private System.DateTime lastCheckTime3;
        private System.DateTime lastCheckTime4;
        private System.DateTime lastCheckTime5;
        private System.DateTime lastCheckTime6;
        private System.DateTime lastCheckTime7;
        private System.DateTime lastCheckTime8;
        private System.DateTime lastCheckTime9;
        private System.DateTime lastCheckTime10;
        private System.DateTime lastCheckTime11;
        private System.DateTime lastCheckTime12;
        private System.DateTime lastCheckTime13;
        private System.DateTime lastCheckTime14;
        private System.DateTime lastCheckTime15;
        private System.DateTime lastCheckTime16;
        private bool allowDeskSignEventHandler;

        internal const byte TR_EMPTY = 1;
        internal const byte TR_NOT_FOUND = 2;
        internal const byte TR_OFFLINE = 3;
        internal const byte TR_WRONG = 4;
        internal const byte TR_ERROR = 5;
        internal const byte TR_MIDNIGHT = 6;

        internal const byte EV_ON_DUTY = 7;
        internal const byte EV_OFF_DUTY = 8;
        internal const byte EV_SHIFT_BRK = 9;
        internal const byte EV_PERS_BRK = 10;
        internal const byte EV_SPEC_PROJ = 11;
        internal const byte EV_FOCUS_MODE = 12;
        internal const byte EV_UNAVL_MODE = 13;
        internal const byte EV_CALL_BACK = 14;
        internal const byte EV_WORK_MODE = 15;
        internal const byte EV_DENTALXCHANGE = 16;
        internal const byte EV_PHONEHUB = 17;
        internal const byte EV_RESPONDERS = 18;
        internal const byte EV_UNKNOWN = 19;
        internal const byte EV_LOG_OFF = 20;
        internal const byte EV_ENDPOINT = 21;
        internal const byte EV_DIAGNOSTICS = 22;
        internal const byte EV_SECURE1 = 23;
        internal const byte EV_SECURE2 = 24;
        internal const byte EV_SECURE3 = 25;
        internal const byte EV_SPECIAL_GROUP = 26;
        internal const byte EV_SEND_TO_VGA = 27;
        internal const byte EV_SEND_TO_VIDEO = 28;
        internal const byte EV_NO_CAM_OUT = 29;
        internal const byte EV_ENDPOINT_STATUS = 30;
        internal const byte EV_STATE_METHOD = 31;
        internal const byte EV_CUSTOM_CONTROL = 32;
        internal const byte EV_PRESET_METHOD = 33;

        internal const byte DS_ADMINISTRATOR_MODULE = 34;
        internal const byte DS_PASSWORDS = 35;
        internal const byte DS_NUMBER_OF_MAPPINGS = 36;
        internal const byte DS_OPTION_1 = 37;
        internal const byte DS_OPTION_2 = 38;
        internal const byte DS_OPTION_3 = 39;
        internal const byte DS_OPTION_4 = 40;
        internal const byte DS_OPTION_5 = 41;
        internal const byte DS_OPTION_6 = 42;
        internal const byte DS_OPTION_7 = 43;
        internal const byte DS_OPTION_8 = 44;
        internal const byte DS_OPTION_9 = 45;
        internal const byte DS_OPTION_10 = 46;
        internal const byte DS_OPTION_11 = 47;
        internal const byte DS_OPTION_12 = 48;

        private Thread thrLocalhostPoll;

        private bool bLocalhostPoll;

        private byte selectedLocation;
        private byte selectedMap;
        private byte numberOfMaps;
        private MyHttpServer m_httpsvr;
        private AgentStatus agentStatusFinesse;
    }
}
