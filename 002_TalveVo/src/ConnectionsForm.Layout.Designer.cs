namespace TalveVo
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The connections window's layout: its designer file is not in the first commit, so this is the plainest
    /// layout of the controls its code uses (ConnectionsForm.Constructor.cs and its pieces). Left the connections list,
    /// right the chosen connection's panel: title, description, state grid, details grid, buttons. Controls
    /// show their own names as text (the designer texts are not in the commit).
    /// </summary>
    public partial class ConnectionsForm
    {
        private System.ComponentModel.IContainer components;
        internal CheckedListBox connectionsCheckedListBox;
        internal DataGridView pureCloudConfigGrid;
        internal DataGridView genesysPremiumConfigGrid;
        internal DataGridView emsConfigGrid;
        internal Panel connectionsPanel;
        internal Panel settingsPanel;
        internal PictureBox imageBoxConnections;
        internal Label headerLabel;
        internal Label additionalInformationLabel;
        internal Label riskyConnectionsLabel;
        internal Label browser;
        internal Label gupShup;
        internal Label ems;
        internal Button buttonJabberTesting;
        internal Button buttonTestUniteRmapi;
        internal Button buttonLorrenexEmsTelephonyTester;
        internal Button okButton;
        internal Button cancelButton;
        internal Button applyButton;
        internal Label 뽐뻭;
        internal Label 뽐뼔;
        internal Label 뽐뻷;
        internal Label 뽐뼄;
        internal Label 뽐뽌;
        internal Button 뽐뽟;
        internal ComboBox 뽐뼣;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.connectionsPanel = new Panel();
            this.settingsPanel = new Panel();
            this.connectionsCheckedListBox = new CheckedListBox();
            this.headerLabel = new Label();
            this.riskyConnectionsLabel = new Label();
            this.browser = new Label();
            this.gupShup = new Label();
            this.ems = new Label();
            this.imageBoxConnections = new PictureBox();
            this.additionalInformationLabel = new Label();
            this.뽐뻭 = new Label();
            this.뽐뼔 = new Label();
            this.뽐뻷 = new Label();
            this.뽐뼄 = new Label();
            this.뽐뽌 = new Label();
            this.pureCloudConfigGrid = NewConfigGrid("pureCloudConfigGrid", true);
            this.genesysPremiumConfigGrid = NewConfigGrid("genesysPremiumConfigGrid", true);
            this.emsConfigGrid = NewConfigGrid("emsConfigGrid", false);
            this.buttonJabberTesting = new Button();
            this.buttonTestUniteRmapi = new Button();
            this.buttonLorrenexEmsTelephonyTester = new Button();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.applyButton = new Button();
            this.뽐뽟 = new Button();
            this.connectionsPanel.SuspendLayout();
            this.settingsPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // connectionsPanel: the list of connections, ticked when chosen
            //
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Text = "headerLabel";
            this.headerLabel.Location = new Point(0, 0);
            this.headerLabel.AutoSize = true;
            this.connectionsCheckedListBox.Name = "connectionsCheckedListBox";
            this.connectionsCheckedListBox.Location = new Point(0, 24);
            this.connectionsCheckedListBox.Size = new Size(220, 310);
            this.connectionsCheckedListBox.CheckOnClick = true;
            this.connectionsCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.ProtocolList_SelectedIndexChanged);
            this.riskyConnectionsLabel.Name = "riskyConnectionsLabel";
            this.riskyConnectionsLabel.Text = "riskyConnectionsLabel";
            this.riskyConnectionsLabel.Location = new Point(0, 340);
            this.riskyConnectionsLabel.AutoSize = true;
            this.browser.Name = "browser";
            this.browser.Text = "browser";
            this.browser.Location = new Point(0, 360);
            this.browser.AutoSize = true;
            this.gupShup.Name = "gupShup";
            this.gupShup.Text = "gupShup";
            this.gupShup.Location = new Point(80, 360);
            this.gupShup.AutoSize = true;
            this.ems.Name = "ems";
            this.ems.Text = "ems";
            this.ems.Location = new Point(160, 360);
            this.ems.AutoSize = true;
            this.connectionsPanel.Name = "connectionsPanel";
            this.connectionsPanel.Location = new Point(12, 12);
            this.connectionsPanel.Size = new Size(224, 384);
            this.connectionsPanel.Controls.Add(this.headerLabel);
            this.connectionsPanel.Controls.Add(this.connectionsCheckedListBox);
            this.connectionsPanel.Controls.Add(this.riskyConnectionsLabel);
            this.connectionsPanel.Controls.Add(this.browser);
            this.connectionsPanel.Controls.Add(this.gupShup);
            this.connectionsPanel.Controls.Add(this.ems);
            //
            // settingsPanel: the chosen connection (ProtocolList_SelectedIndexChanged lays it out)
            //
            this.뽐뻭.Name = "뽐뻭";
            this.뽐뻭.Text = "뽐뻭";
            this.뽐뻭.Location = new Point(12, 0);
            this.뽐뻭.AutoSize = true;
            this.뽐뼔.Name = "뽐뼔";
            this.뽐뼔.Text = "뽐뼔";
            this.뽐뼔.Location = new Point(12, 24);
            this.뽐뼔.Size = new Size(520, 68);
            this.뽐뻷.Name = "뽐뻷";
            this.뽐뻷.Text = "뽐뻷";
            this.뽐뻷.Location = new Point(12, 104);
            this.뽐뻷.AutoSize = true;
            this.뽐뻷.Visible = false;
            this.pureCloudConfigGrid.Location = new Point(12, 130);
            this.pureCloudConfigGrid.Size = new Size(520, 25);
            this.emsConfigGrid.Location = new Point(12, 155);
            this.emsConfigGrid.Size = new Size(520, 25);
            this.genesysPremiumConfigGrid.Location = new Point(12, 750);
            this.genesysPremiumConfigGrid.Size = new Size(520, 25);
            this.뽐뼄.Name = "뽐뼄";
            this.뽐뼄.Text = "뽐뼄";
            this.뽐뼄.Location = new Point(12, 800);
            this.뽐뼄.AutoSize = true;
            this.뽐뼄.Visible = false;
            this.imageBoxConnections.Name = "imageBoxConnections";
            this.imageBoxConnections.Location = new Point(12, 260);
            this.imageBoxConnections.Size = new Size(320, 60);
            this.imageBoxConnections.SizeMode = PictureBoxSizeMode.Zoom;
            this.additionalInformationLabel.Name = "additionalInformationLabel";
            this.additionalInformationLabel.Text = "additionalInformationLabel";
            this.additionalInformationLabel.Location = new Point(12, 240);
            this.additionalInformationLabel.AutoSize = true;
            this.뽐뽌.Name = "뽐뽌";
            this.뽐뽌.Location = new Point(12, 316);
            this.뽐뽌.AutoSize = true;
            this.okButton.Name = "okButton";
            this.okButton.Text = "okButton";
            this.okButton.Location = new Point(348, 336);
            this.okButton.Size = new Size(90, 26);
            this.okButton.Visible = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "cancelButton";
            this.cancelButton.Location = new Point(446, 336);
            this.cancelButton.Size = new Size(90, 26);
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            this.applyButton.Name = "applyButton";
            this.applyButton.Text = "applyButton";
            this.applyButton.Location = new Point(250, 336);
            this.applyButton.Size = new Size(90, 26);
            this.applyButton.Visible = false;
            this.뽐뽟.Name = "뽐뽟";
            this.뽐뽟.Text = "뽐뽟";
            this.뽐뽟.Location = new Point(152, 336);
            this.뽐뽟.Size = new Size(90, 26);
            this.buttonJabberTesting.Name = "buttonJabberTesting";
            this.buttonJabberTesting.Text = "buttonJabberTesting";
            this.buttonJabberTesting.Location = new Point(12, 366);
            this.buttonJabberTesting.Size = new Size(170, 26);
            this.buttonTestUniteRmapi.Name = "buttonTestUniteRmapi";
            this.buttonTestUniteRmapi.Text = "buttonTestUniteRmapi";
            this.buttonTestUniteRmapi.Location = new Point(188, 366);
            this.buttonTestUniteRmapi.Size = new Size(170, 26);
            this.buttonLorrenexEmsTelephonyTester.Name = "buttonLorrenexEmsTelephonyTester";
            this.buttonLorrenexEmsTelephonyTester.Text = "buttonLorrenexEmsTelephonyTester";
            this.buttonLorrenexEmsTelephonyTester.Location = new Point(364, 366);
            this.buttonLorrenexEmsTelephonyTester.Size = new Size(170, 26);
            foreach (Button button in new[] { this.okButton, this.cancelButton, this.applyButton, this.뽐뽟, this.buttonJabberTesting, this.buttonTestUniteRmapi, this.buttonLorrenexEmsTelephonyTester })
            {
                button.BackColor = Color.FromArgb(26, 54, 76);
                button.ForeColor = Color.White;
                button.FlatStyle = FlatStyle.Flat;
            }
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Location = new Point(248, 12);
            this.settingsPanel.Size = new Size(544, 400);
            this.settingsPanel.Controls.Add(this.뽐뻭);
            this.settingsPanel.Controls.Add(this.뽐뼔);
            this.settingsPanel.Controls.Add(this.뽐뻷);
            this.settingsPanel.Controls.Add(this.pureCloudConfigGrid);
            this.settingsPanel.Controls.Add(this.emsConfigGrid);
            this.settingsPanel.Controls.Add(this.genesysPremiumConfigGrid);
            this.settingsPanel.Controls.Add(this.뽐뼄);
            this.settingsPanel.Controls.Add(this.additionalInformationLabel);
            this.settingsPanel.Controls.Add(this.imageBoxConnections);
            this.settingsPanel.Controls.Add(this.뽐뽌);
            this.settingsPanel.Controls.Add(this.okButton);
            this.settingsPanel.Controls.Add(this.cancelButton);
            this.settingsPanel.Controls.Add(this.applyButton);
            this.settingsPanel.Controls.Add(this.뽐뽟);
            this.settingsPanel.Controls.Add(this.buttonJabberTesting);
            this.settingsPanel.Controls.Add(this.buttonTestUniteRmapi);
            this.settingsPanel.Controls.Add(this.buttonLorrenexEmsTelephonyTester);
            //
            // ConnectionsForm
            //
            this.ClientSize = new Size(804, 424);
            this.Controls.Add(this.connectionsPanel);
            this.Controls.Add(this.settingsPanel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionsForm";
            this.Text = "ConnectionsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.connectionsPanel.ResumeLayout(false);
            this.connectionsPanel.PerformLayout();
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A two-column grid, name and value; the value column of the state grids is a drop-down list.
        /// </summary>
        private static DataGridView NewConfigGrid(string name, bool valueIsList)
        {
            DataGridView grid = new DataGridView();
            grid.Name = name;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.ColumnHeadersVisible = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = name + "Name", ReadOnly = true });
            grid.Columns.Add(valueIsList ? (DataGridViewColumn)new DataGridViewComboBoxColumn { Name = name + "Value" } : new DataGridViewTextBoxColumn { Name = name + "Value" });
            return grid;
        }
    }
}
