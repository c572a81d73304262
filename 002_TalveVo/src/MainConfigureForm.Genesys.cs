using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Genesys platform (issues 16, 49): the controls and members GenesysApp
    /// takes from the window that the first commit declares nowhere, their place on the Genesys page, and the
    /// start and stop of GenesysApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Genesys page's controls, by the names GenesysApp.Initialize reads: the status grid and the
        // status settings grid, and the call supervisor hot key and the two call duration alerts (check box,
        // text box, light and flash speed lists each).
        internal DataGridView dataGridView1;
        internal DataGridView dataGridView2;
        internal CheckBox checkBox1;
        internal ComboBox comboBox1;
        internal ComboBox comboBox7;
        internal TextBox textBox1;
        internal CheckBox checkBox2;
        internal TextBox textBox2;
        internal ComboBox comboBox2;
        internal ComboBox comboBox3;
        internal CheckBox checkBox3;
        internal TextBox textBox3;
        internal ComboBox comboBox8;
        internal ComboBox comboBox9;

        // The Genesys page's light list and buttons that GenesysApp enables on connect (GenesysApp.LightsAndControls.cs,
        // EnableControlsOnConnect) and the light list of the per-light settings (GenesysApp.ConfigurationSettings.cs).
        internal ComboBox 뻵뼏;
        internal Button 뻵뽞;
        internal Button 뻵뽙;
        internal Button 뻵뼶;
        internal ComboBox configIndicatorLightsDeviceComboBox;

        /// <summary>
        /// The lights' Genesys settings are the user's (each light its own, the page's settings grid
        /// editable); false when the registry holds the whole configuration and disables the client's
        /// (MainConfigureForm.GenesysSettings.Designer.cs, ReadGenesysRegistrySettings).
        /// </summary>
        internal bool bConfigurationEnabled;

        /// <summary>
        /// The two call duration alert timers GenesysApp starts when a call begins (GenesysApp.NotReadyTimers.cs).
        /// </summary>
        internal Timer workTimer;
        internal Timer NotReadyOnlyTimer;

        /// <summary>
        /// Creates the Genesys page's controls and puts them at the end of the page, below its own controls.
        /// The status grid shows one row per Genesys status with its image, the settings grid a name and a
        /// list of choices per row (GenesysApp.InitializeGenesysPage fills them).
        /// </summary>
        private void InitializeGenesysComponent()
        {
            this.dataGridView1 = new DataGridView { Name = "dataGridView1", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false };
            this.dataGridView1.Columns.Add(new TextAndImageColumn());
            this.dataGridView2 = new DataGridView { Name = "dataGridView2", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false };
            this.dataGridView2.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true });
            this.dataGridView2.Columns.Add(new DataGridViewComboBoxColumn());
            this.checkBox1 = new CheckBox { Name = "checkBox1", AutoSize = true };
            this.comboBox1 = new ComboBox { Name = "comboBox1", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboBox7 = new ComboBox { Name = "comboBox7", DropDownStyle = ComboBoxStyle.DropDownList };
            this.textBox1 = new TextBox { Name = "textBox1" };
            this.checkBox2 = new CheckBox { Name = "checkBox2", AutoSize = true };
            this.textBox2 = new TextBox { Name = "textBox2" };
            this.comboBox2 = new ComboBox { Name = "comboBox2", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboBox3 = new ComboBox { Name = "comboBox3", DropDownStyle = ComboBoxStyle.DropDownList };
            this.checkBox3 = new CheckBox { Name = "checkBox3", AutoSize = true };
            this.textBox3 = new TextBox { Name = "textBox3" };
            this.comboBox8 = new ComboBox { Name = "comboBox8", DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboBox9 = new ComboBox { Name = "comboBox9", DropDownStyle = ComboBoxStyle.DropDownList };
            this.뻵뼏 = new ComboBox { Name = "뻵뼏", DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false };
            this.뻵뽞 = new Button { Name = "뻵뽞", AutoSize = true, Enabled = false };
            this.뻵뽙 = new Button { Name = "뻵뽙", AutoSize = true, Enabled = false };
            this.뻵뼶 = new Button { Name = "뻵뼶", AutoSize = true, Enabled = false };
            this.configIndicatorLightsDeviceComboBox = new ComboBox { Name = "configIndicatorLightsDeviceComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
            this.workTimer = new Timer();
            this.NotReadyOnlyTimer = new Timer();
            Control pagePanel = this.tabControlGeneral.TabPages[Genesys].Controls[0];
            foreach (Control control in new Control[] { this.dataGridView1, this.dataGridView2, this.checkBox1, this.comboBox1, this.comboBox7, this.textBox1, this.checkBox2, this.textBox2, this.comboBox2, this.comboBox3, this.checkBox3, this.textBox3, this.comboBox8, this.comboBox9, this.뻵뼏, this.뻵뽞, this.뻵뽙, this.뻵뼶, this.configIndicatorLightsDeviceComboBox })
            {
                if (control is CheckBox || control is Button)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
        }

        /// <summary>
        /// Choosing the Genesys platform in the platform list (or finding it chosen at start) starts
        /// GenesysApp following the presence and, once connected, enables the page and its lights
        /// (EnableControlsOnConnect); choosing another platform after it stops both. bGenesysActive tells which.
        /// </summary>
        private void GenesysPlatformChosen(string platformName)
        {
            if (platformName == Genesys && !bGenesysActive)
            {
                bGenesysActive = true;
                genesysApp.StartGenesysMonitoring();
                if (!genesysApp.IsConnectionBroken())
                    genesysApp.EnableControlsOnConnect();
            }
            else if (platformName != Genesys && bGenesysActive)
            {
                bGenesysActive = false;
                genesysApp.DisconnectFromGenesys();
                genesysApp.DisableControlsOnDisconnect();
            }
        }
    }
}
