using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Genesys premium platform (issues 17, 50): the page's controls that
    /// GenesysPremiumApp takes from the window (the first commit declares most of them in MainConfigureForm.cs
    /// and creates none), the members it reads that no file declares, their place on the page, and the start
    /// and stop of GenesysPremiumApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The caption and help text of the page's grids (GenesysPremiumApp.SettingsGridCells.cs, GenesysPremiumApp.SettingsRowChoice.cs).
        internal Label GPELabelName;
        internal Label GPELabelName2;

        // The page's light and connection buttons GenesysPremiumApp enables on connect (ConnectToService).
        internal Button buttonSelectDevice;
        internal Button buttonTestLight;
        internal Button buttonResetDefaults;
        internal Button buttonDisconnectGenesysPremium;

        /// <summary>
        /// Started and stopped with the connection (GenesysPremiumApp.StartReconnectTimer, the disconnects).
        /// </summary>
        internal Timer genesysPremiumReconnectTimer;

        /// <summary>
        /// The lights' Genesys premium settings are the user's (each light its own, the page's settings grid
        /// editable); false when the registry holds the whole configuration and disables the client's
        /// (MainConfigureForm.GenesysPremiumSettings.Designer.cs, LoadGenesysPremiumRegistrySettings).
        /// </summary>
        internal bool bConfigureControlsEnabled;

        /// <summary>
        /// Creates the Genesys premium page's controls and puts them at the end of the page, below its own
        /// controls: the status grid (one row per state with its image), the settings grid (a name and a list
        /// of choices per row), the hot key and the two call duration alerts (check box, text box, light and
        /// flash speed lists each), the light list, the buttons and the timers.
        /// </summary>
        private void InitializeGenesysPremiumComponent()
        {
            this.workModeColumnGenPremium = new TextAndImageColumn();
            this.dataGridGenPremiumStatuses = new DataGridView { Name = "dataGridGenPremiumStatuses", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false };
            this.dataGridGenPremiumStatuses.Columns.Add(this.workModeColumnGenPremium);
            this.statusNameColumnGenPremium = new DataGridViewTextBoxColumn { ReadOnly = true };
            this.statusComboColumnGenPremium = new DataGridViewComboBoxColumn();
            this.StatusAssignDgvGenPremium = new DataGridView { Name = "StatusAssignDgvGenPremium", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false };
            this.StatusAssignDgvGenPremium.Columns.Add(this.statusNameColumnGenPremium);
            this.StatusAssignDgvGenPremium.Columns.Add(this.statusComboColumnGenPremium);
            this.GPELabelName = new Label { Name = "GPELabelName", AutoSize = true };
            this.GPELabelName2 = new Label { Name = "GPELabelName2", AutoSize = true };
            this.checkBoxGenPremium1 = new CheckBox { Name = "checkBoxGenPremium1", AutoSize = true };
            this.textBoxGenPremium1 = new TextBox { Name = "textBoxGenPremium1" };
            this.comboBoxGenPremium2 = new ComboBox { Name = "comboBoxGenPremium2", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboBoxGenPremium1 = new ComboBox { Name = "comboBoxGenPremium1", DropDownStyle = ComboBoxStyle.DropDownList };
            this.checkBoxGenPremium2 = new CheckBox { Name = "checkBoxGenPremium2", AutoSize = true };
            this.textBoxGenPremium2 = new TextBox { Name = "textBoxGenPremium2" };
            this.comboBoxGenPremium3 = new ComboBox { Name = "comboBoxGenPremium3", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboBoxGenPremium4 = new ComboBox { Name = "comboBoxGenPremium4", DropDownStyle = ComboBoxStyle.DropDownList };
            this.checkBoxGenPremium3 = new CheckBox { Name = "checkBoxGenPremium3", AutoSize = true };
            this.textBoxGenPremium3 = new TextBox { Name = "textBoxGenPremium3" };
            this.comboBoxGenPremium5 = new ComboBox { Name = "comboBoxGenPremium5", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboBoxGenPremium6 = new ComboBox { Name = "comboBoxGenPremium6", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboBoxGenPremium7 = new ComboBox { Name = "comboBoxGenPremium7", DropDownStyle = ComboBoxStyle.DropDownList };
            this.buttonSelectDevice = new Button { Name = "buttonSelectDevice", AutoSize = true, Enabled = false };
            this.buttonTestLight = new Button { Name = "buttonTestLight", AutoSize = true, Enabled = false };
            this.buttonResetDefaults = new Button { Name = "buttonResetDefaults", AutoSize = true, Enabled = false };
            this.buttonDisconnectGenesysPremium = new Button { Name = "buttonDisconnectGenesysPremium", AutoSize = true, Enabled = false };
            this.timerGenPremium1 = new Timer();
            this.timerGenPremium2 = new Timer();
            this.timerGenPremium3 = new Timer();
            this.genesysPremiumReconnectTimer = new Timer();
            Control pagePanel = this.tabControlGeneral.TabPages[GenesysPremium].Controls[0];
            foreach (Control control in new Control[] { this.dataGridGenPremiumStatuses, this.GPELabelName, this.GPELabelName2, this.StatusAssignDgvGenPremium, this.checkBoxGenPremium1, this.textBoxGenPremium1, this.comboBoxGenPremium2, this.comboBoxGenPremium1, this.checkBoxGenPremium2, this.textBoxGenPremium2, this.comboBoxGenPremium3, this.comboBoxGenPremium4, this.checkBoxGenPremium3, this.textBoxGenPremium3, this.comboBoxGenPremium5, this.comboBoxGenPremium6, this.comboBoxGenPremium7, this.buttonSelectDevice, this.buttonTestLight, this.buttonResetDefaults, this.buttonDisconnectGenesysPremium })
            {
                if (control is CheckBox || control is Button || control is Label)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
        }

        /// <summary>
        /// Choosing the Genesys premium platform in the platform list (or finding it chosen at start) fills
        /// the page and connects GenesysPremiumApp (ConnectToService); choosing another platform after it
        /// disconnects it (DisconnectFromService). bGenesysPremiumActive tells which.
        /// </summary>
        private void GenesysPremiumPlatformChosen(string platformName)
        {
            if (platformName == GenesysPremium && !bGenesysPremiumActive)
            {
                bGenesysPremiumActive = true;
                genesysPremiumApp.ConnectToService();
            }
            else if (platformName != GenesysPremium && bGenesysPremiumActive)
            {
                bGenesysPremiumActive = false;
                genesysPremiumApp.DisconnectFromService();
            }
        }

        /// <summary>
        /// Uses the WinINet connected-state call, with one returned flag value forced to count as
        /// offline. (Moved from MainConfigureForm.HotkeysAndBooking.cs, left out of the build.)
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            bool result = true;
            int num;
            result = NativeMethods.InternetGetConnectedState(out num, 0);
            if (num == 32)
            {
                result = false;
            }
            return result;
        }
    }
}
