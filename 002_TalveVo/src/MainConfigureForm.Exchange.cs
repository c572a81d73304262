using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of Exchange (issues 13, 46): the Exchange page (the window has none; it is named by
    /// the platform code EXCHG) with the grids and controls ExchangeApp takes from the window that the first commit
    /// declares nowhere, the lights list's choice, and the start and stop of ExchangeApp when the page is chosen
    /// (tabSettingsExchange_Selecting, which the constructor calls).
    /// </summary>
    public partial class MainConfigureForm
    {
        // The page's status grid (one row per Exchange status) and settings grid (seven rows), as
        // ExchangeApp.Initialize takes them, with the caption and the help text the grids' cell handlers set.
        internal DataGridView devInfo_dataGridView;
        internal DataGridView location_dataGridView;
        internal Button setting_button;
        internal TextBox lightDispDescription_textBox;

        // The page's controls that ExchangeApp.OnSignedIn enables once lights are present and DisableExchange
        // disables, and the page's timer they start and stop (no Tick handler in the commit).
        internal Label exchangeLabel;
        internal Button exchangeButton1;
        internal Button exchangeButton2;
        internal Button exchangeButton3;
        internal Timer 뻵뻽;

        // ExchangeApp's connection runs on this worker (UpdateWorkerThread; Initialize hooks its DoWork).
        internal BackgroundWorker writeEnrty_backgroundWorker;

        // Set when the lights' music may be an external ring tone (ExchangeApp's status grid handler shows the
        // stored sound of types 6 and 14 only then). Nothing built sets it.
        internal bool flgUpdateLED;

        /// <summary>
        /// Creates the Exchange page with its grids, texts and controls, disabled until Exchange runs; the lights
        /// list's choice becomes Exchange's chosen light.
        /// </summary>
        private void InitializeExchangeComponent()
        {
            this.devInfo_dataGridView = new DataGridView { Name = "devInfo_dataGridView", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 349, Enabled = false };
            this.devInfo_dataGridView.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            this.location_dataGridView = new DataGridView { Name = "location_dataGridView", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 204, Enabled = false };
            this.location_dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.location_dataGridView.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.setting_button = new Button { Name = "setting_button", AutoSize = true };
            this.lightDispDescription_textBox = new TextBox { Name = "lightDispDescription_textBox", ReadOnly = true, Multiline = true, Width = 503 };
            this.exchangeLabel = new Label { Name = "exchangeLabel", AutoSize = true };
            this.exchangeButton1 = new Button { Name = "exchangeButton1", AutoSize = true, Enabled = false };
            this.exchangeButton2 = new Button { Name = "exchangeButton2", AutoSize = true, Enabled = false };
            this.exchangeButton3 = new Button { Name = "exchangeButton3", AutoSize = true, Enabled = false };
            this.뻵뻽 = new Timer();
            this.writeEnrty_backgroundWorker = new BackgroundWorker();
            FlowLayoutPanel pagePanel = new FlowLayoutPanel { AutoScroll = true, Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            foreach (Control control in new Control[] { this.exchangeLabel, this.devInfo_dataGridView, this.location_dataGridView, this.setting_button, this.lightDispDescription_textBox, this.exchangeButton1, this.exchangeButton2, this.exchangeButton3 })
            {
                if (control is Button || control is Label)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
            TabPage pageExchange = new TabPage();
            pageExchange.Controls.Add(pagePanel);
            pageExchange.Name = EXCHG;
            pageExchange.Text = Localization.GetLocalizedString(pageExchange.Name);
            this.tabControlGeneral.TabPages.Add(pageExchange);
            this.cbxLorrenexDevicesList.SelectedIndexChanged += new System.EventHandler(this.ExchangeLightSelected);
        }

        /// <summary>
        /// Choosing the Exchange page in the platform list loads Exchange's stored light settings and starts
        /// ExchangeApp (OnSignedIn: the page's grids, its controls once lights are present, the page's timer, and
        /// Exchange's status on its lights); choosing another page after it stops ExchangeApp (DisableExchange: the
        /// controls, the timer, Exchange's lights). The constructor calls it with no name: the page chosen at start
        /// (the saved one) sets Exchange's first state. ExchangeApp's 뼥뼑 tells whether it runs.
        /// </summary>
        private void tabSettingsExchange_Selecting(string platformName)
        {
            if (string.IsNullOrEmpty(platformName))
            {
                platformName = TalveVo.Properties.Settings.Default.SelectedPlatform;
            }
            if (platformName == EXCHG && !exchangeApp.뼥뼑)
            {
                exchangeApp.LoadSettings();
                exchangeApp.OnSignedIn();
            }
            else if (platformName != EXCHG && exchangeApp.뼥뼑)
            {
                exchangeApp.DisableExchange();
            }
        }

        /// <summary>
        /// A light chosen in the lights list while Exchange runs becomes Exchange's chosen light (first commit:
        /// MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs AppDDeviceComboBox_SelectedIndexChanged, on the page's own list AppDDeviceComboBox): the grids show
        /// its settings.
        /// </summary>
        private void ExchangeLightSelected(object sender, EventArgs e)
        {
            if (!exchangeApp.뼥뼑)
            {
                return;
            }
            exchangeApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            exchangeApp.뻽();
        }
    }
}
