using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the manual status (issues 27, 60): the Manual page's grids, texts, buttons and
    /// hot-key boxes that ManualApp takes from the window and the first commit declares nowhere, the lights list's
    /// choice, and the start and stop of ManualApp when its page is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The page's grids as ManualApp.Initialize takes them: the status grid (one row per status), the settings
        // grid (seven rows), the colour, name text and name font grids, and the help text and title their cell
        // handlers set.
        internal DataGridView dbManualCurrentSettings;
        internal DataGridView dbManualBodyLitSettings;
        internal DataGridView dbManualBodyDarkSettings;
        internal DataGridView dbManualNameDisplaySettings;
        internal DataGridView dbManualClockSettings;
        internal Label lblManualHelp;
        internal Label dbManualTitle;

        // The page's controls ManualApp's start (뼜) enables once lights are present and its stop (뼋) disables.
        internal Button manualButton1;
        internal Button manualButton2;
        internal Button manualButton3;
        internal Button manualButton4;

        // The four hot keys' names, lights and switches (ManualApp.InitializeGrids fills them, SaveHotkeysButtonClick
        // stores them; their letters are textBoxHotKey1 to 4), the hot-key list InitializeGrids selects in, and the
        // save button.
        internal TextBox hotkey1NameTextBox;
        internal TextBox hotkey2NameTextBox;
        internal TextBox hotkey3NameTextBox;
        internal TextBox hotkey4NameTextBox;
        internal ComboBox hotkey1LightComboBox;
        internal ComboBox hotkey2LightComboBox;
        internal ComboBox hotkey3LightComboBox;
        internal ComboBox hotkey4LightComboBox;
        internal CheckBox hotkey1EnabledCheckBox;
        internal CheckBox hotkey2EnabledCheckBox;
        internal CheckBox hotkey3EnabledCheckBox;
        internal CheckBox hotkey4EnabledCheckBox;
        internal ComboBox HotkeyComboBox;
        internal Button saveHotkeysButton;

        /// <summary>
        /// Set when the name plate hands its update to the manual platform (NPConfigurationForm.cs); declared
        /// nowhere, no twin. Nothing sets it.
        /// </summary>
        internal bool 뻰뻥;

        // The hot-key watchers' threads, run flags and named events (MainConfigureForm.HotkeysAndBooking.cs StartHotkeyWatchers);
        // declared in no first-commit file.
        private System.Threading.Thread hotkeyThread1;
        private System.Threading.Thread hotkeyThread2;
        private System.Threading.Thread hotkeyThread3;
        private System.Threading.Thread hotkeyThread4;
        private bool hotkeyWatcher1Running;
        private bool hotkeyWatcher2Running;
        private bool hotkeyWatcher3Running;
        private bool hotkeyWatcher4Running;
        private IntPtr hotkeyEvent1;
        private IntPtr hotkeyEvent2;
        private IntPtr hotkeyEvent3;
        private IntPtr hotkeyEvent4;

        /// <summary>
        /// Puts the Manual page's grids, texts and controls on its page (MANUAL_APP), disabled until ManualApp
        /// runs, and hooks the hot-key switches and the save button.
        /// </summary>
        private void InitializeManualComponent()
        {
            this.dbManualCurrentSettings = new DataGridView { Name = "dbManualCurrentSettings", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 410 };
            this.dbManualCurrentSettings.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            this.dbManualBodyLitSettings = NewManualSettingsGrid("dbManualBodyLitSettings", new DataGridViewComboBoxColumn { Name = "Value" });
            this.dbManualBodyDarkSettings = NewManualSettingsGrid("dbManualBodyDarkSettings", new DataGridViewTextBoxColumn { Name = "Value" });
            this.dbManualNameDisplaySettings = NewManualSettingsGrid("dbManualNameDisplaySettings", new DataGridViewTextBoxColumn { Name = "Value" });
            this.dbManualClockSettings = NewManualSettingsGrid("dbManualClockSettings", new DataGridViewComboBoxColumn { Name = "Value" });
            this.lblManualHelp = new Label { Name = "lblManualHelp", AutoSize = true };
            this.dbManualTitle = new Label { Name = "dbManualTitle", AutoSize = true };
            this.manualButton1 = new Button { Name = "manualButton1", AutoSize = true, Enabled = false };
            this.manualButton2 = new Button { Name = "manualButton2", AutoSize = true, Enabled = false };
            this.manualButton3 = new Button { Name = "manualButton3", AutoSize = true, Enabled = false };
            this.manualButton4 = new Button { Name = "manualButton4", AutoSize = true, Enabled = false };
            this.HotkeyComboBox = new ComboBox { Name = "HotkeyComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
            this.hotkey1NameTextBox = new TextBox { Name = "hotkey1NameTextBox" };
            this.hotkey2NameTextBox = new TextBox { Name = "hotkey2NameTextBox" };
            this.hotkey3NameTextBox = new TextBox { Name = "hotkey3NameTextBox" };
            this.hotkey4NameTextBox = new TextBox { Name = "hotkey4NameTextBox" };
            this.hotkey1LightComboBox = new ComboBox { Name = "hotkey1LightComboBox" };
            this.hotkey2LightComboBox = new ComboBox { Name = "hotkey2LightComboBox" };
            this.hotkey3LightComboBox = new ComboBox { Name = "hotkey3LightComboBox" };
            this.hotkey4LightComboBox = new ComboBox { Name = "hotkey4LightComboBox" };
            this.hotkey1EnabledCheckBox = new CheckBox { Name = "hotkey1EnabledCheckBox", AutoSize = true };
            this.hotkey2EnabledCheckBox = new CheckBox { Name = "hotkey2EnabledCheckBox", AutoSize = true };
            this.hotkey3EnabledCheckBox = new CheckBox { Name = "hotkey3EnabledCheckBox", AutoSize = true };
            this.hotkey4EnabledCheckBox = new CheckBox { Name = "hotkey4EnabledCheckBox", AutoSize = true };
            this.saveHotkeysButton = new Button { Name = "saveHotkeysButton", AutoSize = true };
            this.hotkey1EnabledCheckBox.CheckedChanged += new EventHandler(this.Hotkey1EnabledCheckedChanged);
            this.hotkey2EnabledCheckBox.CheckedChanged += new EventHandler(this.Hotkey2EnabledCheckedChanged);
            this.hotkey3EnabledCheckBox.CheckedChanged += new EventHandler(this.Hotkey3EnabledCheckedChanged);
            this.hotkey4EnabledCheckBox.CheckedChanged += new EventHandler(this.Hotkey4EnabledCheckedChanged);
            this.saveHotkeysButton.Click += new EventHandler(this.SaveHotkeysButtonClick);
            Control pagePanel = this.tabControlGeneral.TabPages[MANUAL_APP].Controls[0];
            foreach (Control control in new Control[] { this.lblManualHelp, this.dbManualTitle, this.dbManualCurrentSettings, this.dbManualBodyDarkSettings, this.dbManualBodyLitSettings, this.dbManualNameDisplaySettings, this.dbManualClockSettings, this.manualButton1, this.manualButton2, this.manualButton3, this.manualButton4, this.HotkeyComboBox,
                this.hotkey1EnabledCheckBox, this.hotkey1NameTextBox, this.hotkey1LightComboBox, this.hotkey2EnabledCheckBox, this.hotkey2NameTextBox, this.hotkey2LightComboBox,
                this.hotkey3EnabledCheckBox, this.hotkey3NameTextBox, this.hotkey3LightComboBox, this.hotkey4EnabledCheckBox, this.hotkey4NameTextBox, this.hotkey4LightComboBox, this.saveHotkeysButton })
            {
                if (control is Button || control is Label || control is CheckBox)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
        }

        /// <summary>
        /// One of the page's two-column grids (a row's name, its value), disabled until ManualApp runs.
        /// </summary>
        private static DataGridView NewManualSettingsGrid(string name, DataGridViewColumn valueColumn)
        {
            DataGridView grid = new DataGridView { Name = name, AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 204, Enabled = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            grid.Columns.Add(valueColumn);
            return grid;
        }

        /// <summary>
        /// Choosing the Manual page in the platform list loads the lights' stored manual settings and starts ManualApp
        /// for the light chosen in the lights list (뼜: the page's grids, its controls once lights are present, the
        /// current status on its lights); choosing another page after it stops ManualApp (뼋: the controls, the
        /// manual lights off). ManualApp's bManualActive tells whether it runs.
        /// </summary>
        private void ManualPlatformChosen(string platformName)
        {
            if (platformName == MANUAL_APP && !manualApp.bManualActive)
            {
                manualApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
                manualApp.LoadStatusSettings();
                manualApp.뼜();
            }
            else if (platformName != MANUAL_APP && manualApp.bManualActive)
            {
                manualApp.뼋();
                // 뼋 switches off the Manual page's light list (뻵뼩), which in this window is the lights list every
                // page shares: it stays on for the page chosen now.
                cbxLorrenexDevicesList.Enabled = true;
            }
        }

        /// <summary>
        /// A light chosen in the lights list while ManualApp runs becomes its chosen light: the status grid goes
        /// back to the current status (SelectCurrentState, "called by MainConfigureForm"), which shows that light's
        /// settings.
        /// </summary>
        private void ManualLightSelected(object sender, EventArgs e)
        {
            if (!manualApp.bManualActive)
            {
                return;
            }
            manualApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            manualApp.SelectCurrentState();
        }
    }
}
