using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Cisco Finesse platform: the controls that CiscoFinesseApp.Initialize
    /// takes from the window and the other window members its pieces use, which the first commit declares
    /// nowhere, their place on the Cisco Finesse page, and the start and stop of CiscoFinesseApp when the platform
    /// is chosen. The page's first grid is the window's dataGridView1, which the Genesys page declares and shows:
    /// both Initialize methods take it by that name.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The controls CiscoFinesseApp.Initialize takes (CiscoFinesseApp.Designer.cs), by its names.
        internal DataGridView dataGridView_ingram;
        internal DataGridView dataGridView_cisco;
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
        internal CheckBox checkBox_autoanswer;
        internal CheckBox checkBox_maximize;
        internal CheckBox checkBox_amaranth;
        internal CheckBox checkBox_thunder;
        internal TextBox textBox_amaranthHost;
        internal TextBox textBox_amaranthPort;
        internal TextBox textBox_amaranthCertificate;
        internal TextBox textBox_amaranthSite;
        internal ComboBox comboBox_amaranth1;
        internal ComboBox comboBox_amaranth2;
        internal ComboBox comboBox_amaranth3;
        internal ComboBox comboBox_amaranth4;
        internal ComboBox comboBox_amaranth5;
        internal ComboBox comboBox_amaranth6;
        internal ComboBox comboBox_amaranth7;
        internal ComboBox comboBox_amaranth8;
        internal ComboBox comboBox_amaranth9;
        internal ComboBox comboBox_amaranth10;
        internal ComboBox comboBox_amaranth11;
        internal ComboBox comboBox_amaranth12;
        internal RadioButton radioButton_teamsSDK;
        internal RadioButton radioButton_teamsPresence;
        internal TextBox textBox_teamsPresencePath;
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
        internal ComboBox comboBoxSerialPort;
        internal Button refreshPorts;

        // The other window members the Finesse pieces use: the sub-state list of the Not Ready row, the page's
        // agent and status controls (Hangul names, no readable twin), the wallboard's enterprise name, the alarm
        // timers and the call-supervisor timer.
        internal ComboBox subStateComboBox;
        internal ComboBox 뻿뻧;
        internal Button 뻿뽘;
        internal Label 뻿뻾;
        internal Button 뼋뻤;
        internal Panel 뼜뽒;
        internal Label enterpriseNameLabel;
        internal System.Windows.Forms.Timer alarmTimer;
        internal System.Windows.Forms.Timer AlarmTimer_1;
        internal System.Windows.Forms.Timer AlarmTimer_2;
        internal System.Windows.Forms.Timer AlarmTimer_3;
        internal System.Windows.Forms.Timer 뽄뼨;

        /// <summary>
        /// Creates the Cisco Finesse page's controls and puts them on the page, below its own controls: the window's
        /// controls first, then the ones CiscoFinesseApp holds itself. The settings grid's value column holds
        /// drop-down cells, as CiscoFinesseApp fills them; the name grid's value column is typed into.
        /// </summary>
        private void InitializeFinesseComponent()
        {
            // With AllowUserToAddRows off, the grid shows no blank new-row line, so every row
            // comes from code. With RowHeadersVisible off, there is no row selector column, and
            // the first column sits at the grid's left edge.
            this.dataGridView_ingram = new DataGridView { Name = "dataGridView_ingram", AllowUserToAddRows = false, RowHeadersVisible = false };
            // The first column of each grid is read-only, so the user edits only the second
            // column. Neither column is given a name or header text here.
            this.dataGridView_ingram.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true });
            // A combo-box cell raises the grid's DataError when its value is not among its
            // column's or cell's Items. Values must therefore be set only after the choices are
            // filled.
            this.dataGridView_ingram.Columns.Add(new DataGridViewComboBoxColumn());
            this.dataGridView_cisco = new DataGridView { Name = "dataGridView_cisco", AllowUserToAddRows = false, RowHeadersVisible = false };
            this.dataGridView_cisco.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true });
            // Unlike dataGridView_ingram, the second column here is a plain text column, so any
            // typed string is accepted as the value.
            this.dataGridView_cisco.Columns.Add(new DataGridViewTextBoxColumn());
            this.checkBoxUseCustomCode = new CheckBox { Name = "checkBoxUseCustomCode" };
            this.enableGoodbyeCheckBox = new CheckBox { Name = "enableGoodbyeCheckBox" };
            this.reasonCodeNotReadyCustom = new ComboBox { Name = "reasonCodeNotReadyCustom" };
            this.reasonCodeNotReadyZero = new ComboBox { Name = "reasonCodeNotReadyZero" };
            this.reasonCodeLogoutCustom = new ComboBox { Name = "reasonCodeLogoutCustom" };
            this.reasonCodeLogoutZero = new ComboBox { Name = "reasonCodeLogoutZero" };
            this.finesseGroupBox = new GroupBox { Name = "finesseGroupBox" };
            this.jabberGroupBox = new GroupBox { Name = "jabberGroupBox" };
            this.amaranthGroupBox = new GroupBox { Name = "amaranthGroupBox" };
            this.evokeGroupBox = new GroupBox { Name = "evokeGroupBox" };
            this.comboBox_evokeStateData = new ComboBox { Name = "comboBox_evokeStateData" };
            this.comboBox_evokeHTTP = new ComboBox { Name = "comboBox_evokeHTTP" };
            this.comboBox_evokePresetRoomState = new ComboBox { Name = "comboBox_evokePresetRoomState" };
            this.comboBox_evokePresetMiscState = new ComboBox { Name = "comboBox_evokePresetMiscState" };
            this.comboBox_evokeStateFunction = new ComboBox { Name = "comboBox_evokeStateFunction" };
            this.comboBox_evokeApiEndpoint = new ComboBox { Name = "comboBox_evokeApiEndpoint" };
            this.comboBox_evokeStatePreset = new ComboBox { Name = "comboBox_evokeStatePreset" };
            this.comboBox_evokeStateMap = new ComboBox { Name = "comboBox_evokeStateMap" };
            this.comboBox_evokeMappingEntry = new ComboBox { Name = "comboBox_evokeMappingEntry" };
            this.comboBox_evokeMapToPreset = new ComboBox { Name = "comboBox_evokeMapToPreset" };
            this.comboBox_evokeLanguage = new ComboBox { Name = "comboBox_evokeLanguage" };
            this.comboBox_evokeThunderMissionState = new ComboBox { Name = "comboBox_evokeThunderMissionState" };
            this.textBox_evokePreset = new TextBox { Name = "textBox_evokePreset" };
            this.textBox_evokeExtension = new TextBox { Name = "textBox_evokeExtension" };
            this.textBox_evokeNumber = new TextBox { Name = "textBox_evokeNumber" };
            this.textBox_evokeSite = new TextBox { Name = "textBox_evokeSite" };
            this.checkBox_autoanswer = new CheckBox { Name = "checkBox_autoanswer" };
            this.checkBox_maximize = new CheckBox { Name = "checkBox_maximize" };
            this.checkBox_amaranth = new CheckBox { Name = "checkBox_amaranth" };
            this.checkBox_thunder = new CheckBox { Name = "checkBox_thunder" };
            this.textBox_amaranthHost = new TextBox { Name = "textBox_amaranthHost" };
            this.textBox_amaranthPort = new TextBox { Name = "textBox_amaranthPort" };
            this.textBox_amaranthCertificate = new TextBox { Name = "textBox_amaranthCertificate" };
            this.textBox_amaranthSite = new TextBox { Name = "textBox_amaranthSite" };
            this.comboBox_amaranth1 = new ComboBox { Name = "comboBox_amaranth1" };
            this.comboBox_amaranth2 = new ComboBox { Name = "comboBox_amaranth2" };
            this.comboBox_amaranth3 = new ComboBox { Name = "comboBox_amaranth3" };
            this.comboBox_amaranth4 = new ComboBox { Name = "comboBox_amaranth4" };
            this.comboBox_amaranth5 = new ComboBox { Name = "comboBox_amaranth5" };
            this.comboBox_amaranth6 = new ComboBox { Name = "comboBox_amaranth6" };
            this.comboBox_amaranth7 = new ComboBox { Name = "comboBox_amaranth7" };
            this.comboBox_amaranth8 = new ComboBox { Name = "comboBox_amaranth8" };
            this.comboBox_amaranth9 = new ComboBox { Name = "comboBox_amaranth9" };
            this.comboBox_amaranth10 = new ComboBox { Name = "comboBox_amaranth10" };
            this.comboBox_amaranth11 = new ComboBox { Name = "comboBox_amaranth11" };
            this.comboBox_amaranth12 = new ComboBox { Name = "comboBox_amaranth12" };
            this.radioButton_teamsSDK = new RadioButton { Name = "radioButton_teamsSDK" };
            this.radioButton_teamsPresence = new RadioButton { Name = "radioButton_teamsPresence" };
            this.textBox_teamsPresencePath = new TextBox { Name = "textBox_teamsPresencePath" };
            this.ruleSelectorLabel = new Label { Name = "ruleSelectorLabel" };
            this.ruleSet1Selector = new ComboBox { Name = "ruleSet1Selector" };
            this.ruleEnabledA = new CheckBox { Name = "ruleEnabledA" };
            this.ruleTriggerA = new ComboBox { Name = "ruleTriggerA" };
            this.ruleValueA = new TextBox { Name = "ruleValueA" };
            this.ruleOptionA1 = new ComboBox { Name = "ruleOptionA1" };
            this.ruleOptionA2 = new ComboBox { Name = "ruleOptionA2" };
            this.ruleOptionA3 = new ComboBox { Name = "ruleOptionA3" };
            this.ruleEnabledB = new CheckBox { Name = "ruleEnabledB" };
            this.ruleTriggerB = new ComboBox { Name = "ruleTriggerB" };
            this.ruleValueB = new TextBox { Name = "ruleValueB" };
            this.ruleOptionB1 = new ComboBox { Name = "ruleOptionB1" };
            this.ruleOptionB2 = new ComboBox { Name = "ruleOptionB2" };
            this.ruleOptionB3 = new ComboBox { Name = "ruleOptionB3" };
            this.ruleSet2Selector = new ComboBox { Name = "ruleSet2Selector" };
            this.ruleEnabledC = new CheckBox { Name = "ruleEnabledC" };
            this.ruleTriggerC = new ComboBox { Name = "ruleTriggerC" };
            this.ruleValueC = new TextBox { Name = "ruleValueC" };
            this.ruleOptionC1 = new ComboBox { Name = "ruleOptionC1" };
            this.ruleOptionC2 = new ComboBox { Name = "ruleOptionC2" };
            this.ruleOptionC3 = new ComboBox { Name = "ruleOptionC3" };
            this.ruleEnabledD = new CheckBox { Name = "ruleEnabledD" };
            this.ruleTriggerD = new ComboBox { Name = "ruleTriggerD" };
            this.ruleValueD = new TextBox { Name = "ruleValueD" };
            this.ruleOptionD1 = new ComboBox { Name = "ruleOptionD1" };
            this.ruleOptionD2 = new ComboBox { Name = "ruleOptionD2" };
            this.ruleOptionD3 = new ComboBox { Name = "ruleOptionD3" };
            this.comboBoxSerialPort = new ComboBox { Name = "comboBoxSerialPort" };
            this.refreshPorts = new Button { Name = "refreshPorts" };
            this.subStateComboBox = new ComboBox { Name = "subStateComboBox" };
            this.뻿뻧 = new ComboBox { Name = "뻿뻧" };
            this.뻿뽘 = new Button { Name = "뻿뽘" };
            this.뻿뻾 = new Label { Name = "뻿뻾" };
            this.뼋뻤 = new Button { Name = "뼋뻤" };
            this.뼜뽒 = new Panel { Name = "뼜뽒" };
            this.enterpriseNameLabel = new Label { Name = "enterpriseNameLabel" };
            // These timers are created disabled, with the default 100 ms interval. Nothing in this
            // method starts them, sets their interval or attaches a Tick handler. They are also
            // not added to the window's components container.
            this.alarmTimer = new System.Windows.Forms.Timer();
            this.AlarmTimer_1 = new System.Windows.Forms.Timer();
            this.AlarmTimer_2 = new System.Windows.Forms.Timer();
            this.AlarmTimer_3 = new System.Windows.Forms.Timer();
            this.뽄뼨 = new System.Windows.Forms.Timer();

            // TabPages[string] looks the page up by its key, and Controls[0] takes that page's
            // first child. So the page must already exist and hold a control when this runs: a
            // missing key gives null and a NullReferenceException, and an empty page throws
            // ArgumentOutOfRangeException. Every control below goes onto that one child, not onto
            // the page itself.
            Control pagePanel = this.tabControlGeneral.TabPages[CISCO_FINESSE].Controls[0];
            foreach (Control control in new Control[] { this.dataGridView_ingram, this.dataGridView_cisco, this.checkBoxUseCustomCode, this.enableGoodbyeCheckBox,
                this.reasonCodeNotReadyCustom, this.reasonCodeNotReadyZero, this.reasonCodeLogoutCustom, this.reasonCodeLogoutZero, this.finesseGroupBox,
                this.jabberGroupBox, this.amaranthGroupBox, this.evokeGroupBox, this.comboBox_evokeStateData, this.comboBox_evokeHTTP,
                this.comboBox_evokePresetRoomState, this.comboBox_evokePresetMiscState, this.comboBox_evokeStateFunction, this.comboBox_evokeApiEndpoint,
                this.comboBox_evokeStatePreset, this.comboBox_evokeStateMap, this.comboBox_evokeMappingEntry, this.comboBox_evokeMapToPreset,
                this.comboBox_evokeLanguage, this.comboBox_evokeThunderMissionState, this.textBox_evokePreset, this.textBox_evokeExtension,
                this.textBox_evokeNumber, this.textBox_evokeSite, this.checkBox_autoanswer, this.checkBox_maximize, this.checkBox_amaranth,
                this.checkBox_thunder, this.textBox_amaranthHost, this.textBox_amaranthPort, this.textBox_amaranthCertificate, this.textBox_amaranthSite,
                this.comboBox_amaranth1, this.comboBox_amaranth2, this.comboBox_amaranth3, this.comboBox_amaranth4, this.comboBox_amaranth5,
                this.comboBox_amaranth6, this.comboBox_amaranth7, this.comboBox_amaranth8, this.comboBox_amaranth9, this.comboBox_amaranth10,
                this.comboBox_amaranth11, this.comboBox_amaranth12, this.radioButton_teamsSDK, this.radioButton_teamsPresence, this.textBox_teamsPresencePath,
                this.ruleSelectorLabel, this.ruleSet1Selector, this.ruleEnabledA, this.ruleTriggerA, this.ruleValueA, this.ruleOptionA1, this.ruleOptionA2,
                this.ruleOptionA3, this.ruleEnabledB, this.ruleTriggerB, this.ruleValueB, this.ruleOptionB1, this.ruleOptionB2, this.ruleOptionB3,
                this.ruleSet2Selector, this.ruleEnabledC, this.ruleTriggerC, this.ruleValueC, this.ruleOptionC1, this.ruleOptionC2, this.ruleOptionC3,
                this.ruleEnabledD, this.ruleTriggerD, this.ruleValueD, this.ruleOptionD1, this.ruleOptionD2, this.ruleOptionD3, this.comboBoxSerialPort,
                this.refreshPorts, this.subStateComboBox, this.뻿뻧, this.뻿뽘, this.뻿뻾, this.뼋뻤, this.뼜뽒, this.enterpriseNameLabel })
            {
                // Only the types whose Text is a caption get localized text. For ComboBox and
                // TextBox, Text is the value the user picks or types, so theirs is left as
                // created.
                if (control is CheckBox || control is RadioButton || control is Button || control is Label || control is GroupBox)
                {
                    // The control's Name is the localization key. Renaming a control, or changing
                    // the Name string it is created with, changes which string it shows; this
                    // includes the Hangul-named button and label.
                    control.Text = Localization.GetLocalizedString(control.Name);
                }
                // Add appends to the end of the collection, so each control goes behind the ones
                // already on the panel. That is why the array order decides the overlap.
                // Everything lands flat on the panel, the group boxes included, so no control here
                // is nested inside a group box.
                pagePanel.Controls.Add(control);
            }
            // These controls belong to CiscoFinesseApp and are only placed here. ciscoFinesseApp
            // must therefore be constructed before this method runs, or this line throws a
            // NullReferenceException. They are added after the window's own controls, so they sit
            // behind them in z-order.
            pagePanel.Controls.AddRange(new Control[] { ciscoFinesseApp.뼽뼘, ciscoFinesseApp.뼽뼖, ciscoFinesseApp.뼽뽔, ciscoFinesseApp.뼽뼩,
                ciscoFinesseApp.뼽뽏, ciscoFinesseApp.뼽뼸, ciscoFinesseApp.뼽뼚, ciscoFinesseApp.뼽뼉, ciscoFinesseApp.뼽뻹, ciscoFinesseApp.뼽뻢,
                ciscoFinesseApp.뼽뼪, ciscoFinesseApp.뼽뼼, ciscoFinesseApp.뼽뻪, ciscoFinesseApp.뼽뽑, ciscoFinesseApp.뼽뻨, ciscoFinesseApp.뼽뻫,
                ciscoFinesseApp.뼽뽟, ciscoFinesseApp.뼽뽊, ciscoFinesseApp.뼽뻸, ciscoFinesseApp.뼽뼕, ciscoFinesseApp.뼽뽈, ciscoFinesseApp.뼽뼁,
                ciscoFinesseApp.뼽뼷, ciscoFinesseApp.뼽뽌, ciscoFinesseApp.뼽뼂, ciscoFinesseApp.뼽뼇, ciscoFinesseApp.뼽뼔, ciscoFinesseApp.뼽뻮,
                ciscoFinesseApp.뼽뽆, ciscoFinesseApp.뼍뼤, ciscoFinesseApp.뼍뼓, ciscoFinesseApp.뼍뻰, ciscoFinesseApp.뼍뻵, ciscoFinesseApp.뼍뻿,
                ciscoFinesseApp.뼍뼋, ciscoFinesseApp.뼍뼞, ciscoFinesseApp.뼍뼬, ciscoFinesseApp.뼍뽒, ciscoFinesseApp.뼍뼀, ciscoFinesseApp.뼍뽕,
                ciscoFinesseApp.뼍뼦, ciscoFinesseApp.뼍뼻, ciscoFinesseApp.뼍뽗, ciscoFinesseApp.뼍뻻, ciscoFinesseApp.뼍뽚, ciscoFinesseApp.뼍뼌,
                ciscoFinesseApp.뼍뼒, ciscoFinesseApp.뼽뼰, ciscoFinesseApp.뼽뼧, ciscoFinesseApp.뼽뽗, ciscoFinesseApp.뼽뽁, ciscoFinesseApp.뼽뻻,
                ciscoFinesseApp.뼽뼨, ciscoFinesseApp.뼽뼢, ciscoFinesseApp.뼽뼑, ciscoFinesseApp.뼽뽇, ciscoFinesseApp.뼽뼴, ciscoFinesseApp.뼽뽚,
                ciscoFinesseApp.뼽뼌, ciscoFinesseApp.뼽뼒, ciscoFinesseApp.뼽뼈 });
        }

        /// <summary>
        /// Choosing the Cisco Finesse platform in the platform list (or finding it chosen at start) enables the
        /// integration: its page is filled, its listener for the Finesse gadget starts and its lights are
        /// enabled; choosing another platform after it disables it. bCfinActive tells which.
        /// </summary>
        private void FinessePlatformChosen(string platformName)
        {
            // The flag makes this idempotent. Choosing Cisco Finesse again while it is active does
            // nothing, and choosing another platform while it is inactive does nothing. As a
            // result, EnableIntegration and DisableIntegration run only on a real change, and
            // always alternate.
            if (platformName == CISCO_FINESSE && !bCfinActive)
            {
                // The flag is set before EnableIntegration runs. If that call throws, the flag
                // stays true: a later choice of Cisco Finesse will not retry, while choosing
                // another platform will still call DisableIntegration.
                bCfinActive = true;
                ciscoFinesseApp.EnableIntegration();
            }
            else if (platformName != CISCO_FINESSE && bCfinActive)
            {
                // Here too the flag is cleared first, so a DisableIntegration that throws is not
                // retried when the user moves to a third platform. Choosing Cisco Finesse again
                // will call EnableIntegration.
                bCfinActive = false;
                ciscoFinesseApp.DisableIntegration();
            }
        }
    }
}
