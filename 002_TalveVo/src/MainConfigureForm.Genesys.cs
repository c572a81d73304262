using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Genesys platform (issue 16): the controls GenesysApp.Initialize takes
    /// from the window that the first commit declares nowhere, their place on the Genesys page, and the
    /// start and stop of GenesysApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        /// <summary>
        /// Rows of the Genesys status map, one per Genesys status: the ten of GenesysApp.sGenesysStatusValues
        /// (and the ten rows of the Genesys status grid, GenesysApp.10.cs).
        /// </summary>
        internal const int iStatusRowCount = 10;

        // The Genesys page's controls, by the names GenesysApp.Initialize reads: the status map and
        // holiday grids, the Genesys enable check box, environments and client id, and the PureCloud and
        // RingCentral settings it fills on the same page.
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

        /// <summary>
        /// Creates the Genesys page's controls and puts them at the end of the page, below its own controls.
        /// The enable check box starts checked, as GenesysApp's status monitoring does (bGenesysMonitoringStatus).
        /// </summary>
        private void InitializeGenesysComponent()
        {
            this.dataGridView1 = new DataGridView { Name = "dataGridView1" };
            this.dataGridView2 = new DataGridView { Name = "dataGridView2" };
            this.checkBox1 = new CheckBox { Name = "checkBox1", AutoSize = true, Checked = true };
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
            Control pagePanel = this.tabControlGeneral.TabPages[Genesys].Controls[0];
            foreach (Control control in new Control[] { this.dataGridView1, this.dataGridView2, this.checkBox1, this.comboBox1, this.comboBox7, this.textBox1, this.checkBox2, this.textBox2, this.comboBox2, this.comboBox3, this.checkBox3, this.textBox3, this.comboBox8, this.comboBox9 })
            {
                if (control is CheckBox)
                    control.Text = Localization.GetLocalizedString(control.Name);
                pagePanel.Controls.Add(control);
            }
        }

        /// <summary>
        /// Choosing the Genesys platform in the platform list (or finding it chosen at start) starts
        /// GenesysApp following the presence, while its status monitoring is on; choosing another platform
        /// after it stops it. bGenesysActive tells which.
        /// </summary>
        private void GenesysPlatformChosen(string platformName)
        {
            if (platformName == Genesys && !bGenesysActive)
            {
                bGenesysActive = true;
                if (genesysApp.bGenesysMonitoringStatus)
                    genesysApp.StartGenesysMonitoring();
            }
            else if (platformName != Genesys && bGenesysActive)
            {
                bGenesysActive = false;
                genesysApp.DisconnectFromGenesys();
            }
        }
    }
}
