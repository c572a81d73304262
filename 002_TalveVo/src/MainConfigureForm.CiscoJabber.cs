using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Cisco Jabber platform (issues 15, 48): the controls CiscoJabberApp uses that the
    /// first commit declares nowhere, their place on the Cisco Jabber page, the state timer, and the start and stop of
    /// CiscoJabberApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Cisco Jabber page's grids (CiscoJabberApp.Initialize): the states, and the light settings of the state
        // chosen in the first. The first is dataGridViewConfigure in CiscoJabberApp.cs, the name of CX cloud's
        // settings grid: the two pages need a grid each.
        internal DataGridView dataGridViewJabberConfigure;
        internal DataGridView dataGridViewChannelSettings;

        // The device type and its help that the states grid's CellEnter handler shows for the chosen state, and the
        // two help texts the settings grid's CellEnter handler (ShowOptionHelp) shows for the chosen setting.
        internal ComboBox dataGridViewComboBoxCell_DeviceType;
        internal TextBox textBoxExtenstionNumber;
        internal TextBox textBox_config_text;
        internal TextBox textBoxHelpType;

        // The page's controls that MuteJabberClient disables, and the state timer it stops: each tick CiscoJabberApp
        // checks its connection to the Jabber client (RestoreJabberClient).
        internal CheckBox ckbDeviceEnabled;
        internal ComboBox cbViewType;
        internal TextBox tbDeviceName;
        internal CheckBox ckbUseBackgroundColor;
        internal Timer aoTimerState;

        /// <summary>
        /// Whether each choice on the Cisco Jabber page is saved at once (CiscoJabberApp's grid handlers, and the
        /// apply-to-all of the pairing, first commit 뼓뼲). Nothing in the first commit sets it.
        /// </summary>
        internal bool CheckIfSaveAll;

        /// <summary>
        /// Hidden string the lights' Jabber handler hands to ApplyStatus (LorrenexDevices.FeatherLight.cs
        /// SetFeatherLightFromPresence), as 착신중() is Finesse's: a token, its own name.
        /// </summary>
        internal static string 전화() { return nameof(전화); }

        /// <summary>
        /// Hidden strings of the states grid's CellEnter handler (CiscoJabberApp.cs): the device type of
        /// each state row and its help. Each gives its own name, a token.
        /// </summary>
        internal static class TYPES
        {
            internal const string NO_R39 = nameof(NO_R39);
            internal const string AUDITORY_EXCHANGE_STANDARD = nameof(AUDITORY_EXCHANGE_STANDARD);
            internal const string EVOLUTE_STANDARD = nameof(EVOLUTE_STANDARD);
            internal const string CP930W_STANDARD = nameof(CP930W_STANDARD);
            internal const string AUDITORY_EXCHANGE_ENT = nameof(AUDITORY_EXCHANGE_ENT);
            internal const string CP925E_STANDARD = nameof(CP925E_STANDARD);
        }

        internal static class HELPS
        {
            internal const string EXTENSION_NUMBER_NO_R39 = nameof(EXTENSION_NUMBER_NO_R39);
            internal const string EXTENSION_NUMBER_AUDITORY_EXCHANGE_STANDARD = nameof(EXTENSION_NUMBER_AUDITORY_EXCHANGE_STANDARD);
            internal const string EXTENSION_NUMBER_EVOLUTE_STANDARD = nameof(EXTENSION_NUMBER_EVOLUTE_STANDARD);
            internal const string EXTENSION_NUMBER_CP930W_STANDARD = nameof(EXTENSION_NUMBER_CP930W_STANDARD);
            internal const string EXTENSION_NUMBER_AUDITORY_EXCHANGE_ENT = nameof(EXTENSION_NUMBER_AUDITORY_EXCHANGE_ENT);
            internal const string EXTENSION_NUMBER_CP925E_STANDARD = nameof(EXTENSION_NUMBER_CP925E_STANDARD);
        }

        /// <summary>
        /// Creates the Cisco Jabber page's grids (states: text and image column; settings: setting, value in a list
        /// cell), help texts and controls and puts them at the end of the page, below its own controls, disabled until
        /// the platform runs; makes the state timer; the lights list chooses Jabber's light.
        /// </summary>
        private void InitializeCiscoJabberComponent()
        {
            this.dataGridViewJabberConfigure = new DataGridView { Name = "dataGridViewJabberConfigure", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Enabled = false };
            this.dataGridViewJabberConfigure.Columns.Add(new TextAndImageColumn { Name = "State", ReadOnly = true });
            this.dataGridViewChannelSettings = new DataGridView { Name = "dataGridViewChannelSettings", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Enabled = false };
            this.dataGridViewChannelSettings.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.dataGridViewChannelSettings.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.dataGridViewComboBoxCell_DeviceType = new ComboBox { Name = "dataGridViewComboBoxCell_DeviceType", Width = 300 };
            this.textBoxExtenstionNumber = new TextBox { Name = "textBoxExtenstionNumber", ReadOnly = true, Width = 300 };
            this.textBox_config_text = new TextBox { Name = "textBox_config_text", ReadOnly = true, Width = 300 };
            this.textBoxHelpType = new TextBox { Name = "textBoxHelpType", ReadOnly = true, Multiline = true, Width = 300 };
            this.ckbDeviceEnabled = new CheckBox { Name = "ckbDeviceEnabled", AutoSize = true, Enabled = false };
            this.cbViewType = new ComboBox { Name = "cbViewType", Enabled = false };
            this.tbDeviceName = new TextBox { Name = "tbDeviceName", Width = 150, Enabled = false };
            this.ckbUseBackgroundColor = new CheckBox { Name = "ckbUseBackgroundColor", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[CISCO_JABBER].Controls[0];
            foreach (Control control in new Control[] { this.dataGridViewJabberConfigure, this.dataGridViewChannelSettings, this.dataGridViewComboBoxCell_DeviceType, this.textBoxExtenstionNumber, this.textBox_config_text, this.textBoxHelpType, this.ckbDeviceEnabled, this.cbViewType, this.tbDeviceName, this.ckbUseBackgroundColor })
            {
                if (control is CheckBox)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
            this.aoTimerState = new Timer(this.components) { Interval = 2000 };
            this.aoTimerState.Tick += aoTimerState_Tick;
            this.cbxLorrenexDevicesList.SelectedIndexChanged += CiscoJabberLightSelected;
        }

        private void aoTimerState_Tick(object sender, EventArgs e)
        {
            ciscoJabberCommApp.RestoreJabberClient();
        }

        /// <summary>
        /// A light chosen in the lights list while the Cisco Jabber page is chosen becomes Jabber's chosen light (first
        /// commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뽌, on Jabber's own light list): the settings grid is offered only for a
        /// light that follows Jabber, and the grids show its settings.
        /// </summary>
        private void CiscoJabberLightSelected(object sender, EventArgs e)
        {
            if (!bCjabActive)
            {
                return;
            }
            ciscoJabberCommApp.selectedListViewItemId = cbxLorrenexDevicesList.SelectedIndex;
            if (ciscoJabberCommApp.selectedListViewItemId >= 0 && ciscoJabberCommApp.selectedListViewItemId < MAX_NUM_RADIO_BUTTONS)
            {
                if (!string.IsNullOrEmpty(aoLorrenexDevices[ciscoJabberCommApp.selectedListViewItemId].activeClients))
                {
                    if (!aoLorrenexDevices[ciscoJabberCommApp.selectedListViewItemId].activeClients.Contains(a.eg.뻽뼅()))
                    {
                        ciscoJabberCommApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        ciscoJabberCommApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    }
                }
                else
                {
                    ciscoJabberCommApp.DisableDeviceFunctionsForActivities();
                }
            }
            ciscoJabberCommApp.OnLink();
        }

        /// <summary>
        /// Choosing the Cisco Jabber platform in the platform list (or finding it chosen at start) starts
        /// CiscoJabberApp: it runs (뼙뽈), its light settings are loaded, its grids laid out, its controls enabled, it
        /// connects to the Jabber client (InitializePresence) and the state timer starts; choosing another platform
        /// after it mutes it (MuteJabberClient). bCjabActive tells which.
        /// </summary>
        private void CiscoJabberPlatformChosen(string platformName)
        {
            if (platformName == CISCO_JABBER && !bCjabActive)
            {
                bCjabActive = true;
                ciscoJabberCommApp.뼙뽈 = true;
                ciscoJabberCommApp.LoadStatusSettings();
                ciscoJabberCommApp.initializeTypes();
                ckbDeviceEnabled.Enabled = true;
                cbViewType.Enabled = true;
                dataGridViewJabberConfigure.Enabled = true;
                tbDeviceName.Enabled = true;
                ckbUseBackgroundColor.Enabled = true;
                ciscoJabberCommApp.InitializePresence();
                aoTimerState.Start();
            }
            else if (platformName != CISCO_JABBER && bCjabActive)
            {
                bCjabActive = false;
                ciscoJabberCommApp.MuteJabberClient();
            }
        }
    }
}
