using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalveVo.CustomControls;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager e = new ComponentResourceManager(typeof(ConnectionsForm));
            DataGridViewCellStyle f = new DataGridViewCellStyle();
            DataGridViewCellStyle m = new DataGridViewCellStyle();
            DataGridViewCellStyle p = new DataGridViewCellStyle();
            DataGridViewCellStyle s = new DataGridViewCellStyle();
            DataGridViewCellStyle @as = new DataGridViewCellStyle();
            DataGridViewCellStyle at = new DataGridViewCellStyle();
            DataGridViewCellStyle by = new DataGridViewCellStyle();
            DataGridViewCellStyle @do = new DataGridViewCellStyle();
            connectionsDialogGB = new GroupBox();
            btnConfigure = new Button();
            btnFactoryReset = new Button();
            lblDesc = new CustomRichTextBox();
            deviceTestingBrowseBtn = new Button();
            btnPingTest = new Button();
            deviceTestingSettingsBtn = new Button();
            connectionsCB = new CustomCheckedListBox();
            deviceTestingLbl = new Label();
            btnConnect = new Button();
            btnDisconnect = new Button();
            pnlAuthentication = new CustomPanel();
            lblContext = new Label();
            pnlControlType = new CustomPanel();
            deviceTypeDataGridView = new DataGridView();
            deviceCodeCol = new DataGridViewTextBoxColumn();
            deviceTypeCb = new DataGridViewComboBoxColumn();
            deviceStatusDataGridView = new DataGridView();
            deviceNameCol = new DataGridViewTextBoxColumn();
            deviceStatusCol = new DataGridViewTextBoxColumn();
            pnlProperties = new CustomPanel();
            pnlNetworkAddrType = new CustomPanelWhiteBorder();
            rdbDHCP = new Label();
            lblActiveIP = new Label();
            txtIPAddr = new TextBox();
            darkPanel = new CustomPanelLightGrey1();
            connectionsLbl = new Label();
            deviceTypeDataGridViewEx1 = new DataGridView();
            deviceCodeColEx1 = new DataGridViewTextBoxColumn();
            deviceTypeCbEx1 = new DataGridViewComboBoxColumn();
            deviceNameColEx1 = new DataGridViewTextBoxColumn();
            pnlConnectionError = new CustomPanel();
            btnConnectionWiki = new Button();
            pbConnectionDescription = new PictureBox();
            deviceStatusTextCol = new DataGridViewTextBoxColumn();
            mainPanel = new Panel();
            pbCloudLoginIndicator = new PictureBox();
            lblCloudLoginStatus = new LabelEx();
            connectionsDialogGB.SuspendLayout();
            pnlAuthentication.SuspendLayout();
            pnlControlType.SuspendLayout();
            ((ISupportInitialize)(deviceTypeDataGridView)).BeginInit();
            ((ISupportInitialize)(deviceStatusDataGridView)).BeginInit();
            pnlProperties.SuspendLayout();
            pnlNetworkAddrType.SuspendLayout();
            ((ISupportInitialize)(deviceTypeDataGridViewEx1)).BeginInit();
            pnlConnectionError.SuspendLayout();
            ((ISupportInitialize)(pbConnectionDescription)).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)(pbCloudLoginIndicator)).BeginInit();
            SuspendLayout();
            // 
            // connectionsDialogGB
            // 
            connectionsDialogGB.Controls.Add(btnConfigure);
            connectionsDialogGB.Controls.Add(btnFactoryReset);
            connectionsDialogGB.Controls.Add(lblDesc);
            connectionsDialogGB.Controls.Add(deviceTestingBrowseBtn);
            connectionsDialogGB.Controls.Add(btnPingTest);
            connectionsDialogGB.Controls.Add(deviceTestingSettingsBtn);
            connectionsDialogGB.Controls.Add(connectionsCB);
            connectionsDialogGB.Controls.Add(deviceTestingLbl);
            connectionsDialogGB.Controls.Add(btnConnect);
            connectionsDialogGB.Controls.Add(btnDisconnect);
            connectionsDialogGB.Controls.Add(pnlAuthentication);
            connectionsDialogGB.Controls.Add(pnlControlType);
            connectionsDialogGB.Controls.Add(pnlProperties);
            connectionsDialogGB.Controls.Add(darkPanel);
            connectionsDialogGB.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            connectionsDialogGB.ForeColor = Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            connectionsDialogGB.Location = new Point(11, 33);
            connectionsDialogGB.Margin = new Padding(2);
            connectionsDialogGB.Name = DesignerText.ConnectionsDialogGBName();
            connectionsDialogGB.Padding = new Padding(2);
            connectionsDialogGB.Size = new Size(681, 412);
            connectionsDialogGB.TabIndex = 0;
            connectionsDialogGB.TabStop = false;
            connectionsDialogGB.Text = DesignerText.ConnectionsDialogGBText();
            // 
            // btnConfigure
            // 
            btnConfigure.BackColor = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            btnConfigure.FlatAppearance.BorderSize = 0;
            btnConfigure.FlatStyle = FlatStyle.Flat;
            btnConfigure.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnConfigure.ForeColor = Color.White;
            btnConfigure.Location = new Point(515, 379);
            btnConfigure.Margin = new Padding(2);
            btnConfigure.Name = DesignerText.BtnConfigureName();
            btnConfigure.Size = new Size(89, 26);
            btnConfigure.TabIndex = 25;
            btnConfigure.Text = DesignerText.BtnConfigureText();
            btnConfigure.UseVisualStyleBackColor = false;
            btnConfigure.Click += btnConfigure_Click;
            // 
            // btnFactoryReset
            // 
            btnFactoryReset.BackColor = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            btnFactoryReset.FlatAppearance.BorderSize = 0;
            btnFactoryReset.FlatStyle = FlatStyle.Flat;
            btnFactoryReset.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnFactoryReset.ForeColor = Color.White;
            btnFactoryReset.Location = new Point(290, 379);
            btnFactoryReset.Margin = new Padding(2);
            btnFactoryReset.Name = DesignerText.BtnFactoryResetName();
            btnFactoryReset.Size = new Size(52, 26);
            btnFactoryReset.TabIndex = 23;
            btnFactoryReset.Text = DesignerText.BtnFactoryResetText();
            btnFactoryReset.UseVisualStyleBackColor = false;
            btnFactoryReset.Click += btnFactoryReset_Click;
            // 
            // lblDesc
            // 
            lblDesc.BackColor = SystemColors.Control;
            lblDesc.BorderStyle = BorderStyle.None;
            lblDesc.Enabled = false;
            lblDesc.Font = new Font(DesignerText.FontName(), 10.1F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDesc.ForeColor = Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            lblDesc.Location = new Point(11, 262);
            lblDesc.Margin = new Padding(0);
            lblDesc.Name = DesignerText.LblDescName();
            lblDesc.ReadOnly = true;
            lblDesc.ScrollBars = RichTextBoxScrollBars.None;
            lblDesc.SelectionAlignment = TalveVo.CustomControls.TextAlign.Left;
            lblDesc.Size = new Size(326, 115);
            lblDesc.TabIndex = 0;
            lblDesc.Text = e.GetString(DesignerText.LblDescTextKey());
            // 
            // deviceTestingBrowseBtn
            // 
            deviceTestingBrowseBtn.BackColor = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            deviceTestingBrowseBtn.BackgroundImage = ((Image)(e.GetObject(DesignerText.BrowseImageKey())));
            deviceTestingBrowseBtn.BackgroundImageLayout = ImageLayout.Zoom;
            deviceTestingBrowseBtn.FlatAppearance.BorderSize = 0;
            deviceTestingBrowseBtn.FlatAppearance.MouseDownBackColor = Color.White;
            deviceTestingBrowseBtn.FlatStyle = FlatStyle.Flat;
            deviceTestingBrowseBtn.ForeColor = Color.White;
            deviceTestingBrowseBtn.Location = new Point(318, 223);
            deviceTestingBrowseBtn.Margin = new Padding(2);
            deviceTestingBrowseBtn.Name = DesignerText.DeviceTestingBrowseBtnName();
            deviceTestingBrowseBtn.Size = new Size(24, 26);
            deviceTestingBrowseBtn.TabIndex = 24;
            deviceTestingBrowseBtn.Text = DesignerText.IconButtonText();
            deviceTestingBrowseBtn.UseVisualStyleBackColor = false;
            deviceTestingBrowseBtn.Click += deviceTestingBrowseBtn_Click;
            // 
            // btnPingTest
            // 
            btnPingTest.BackColor = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            btnPingTest.FlatAppearance.BorderSize = 0;
            btnPingTest.FlatStyle = FlatStyle.Flat;
            btnPingTest.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnPingTest.ForeColor = Color.White;
            btnPingTest.Location = new Point(349, 379);
            btnPingTest.Margin = new Padding(2);
            btnPingTest.Name = DesignerText.BtnPingTestName();
            btnPingTest.Size = new Size(84, 26);
            btnPingTest.TabIndex = 18;
            btnPingTest.Text = DesignerText.BtnPingTestText();
            btnPingTest.UseVisualStyleBackColor = false;
            btnPingTest.Click += btnPingTest_Click;
            // 
            // deviceTestingSettingsBtn
            // 
            deviceTestingSettingsBtn.BackColor = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            deviceTestingSettingsBtn.BackgroundImage = ((Image)(e.GetObject(DesignerText.SettingsImageKey())));
            deviceTestingSettingsBtn.BackgroundImageLayout = ImageLayout.Zoom;
            deviceTestingSettingsBtn.FlatAppearance.BorderSize = 0;
            deviceTestingSettingsBtn.FlatAppearance.MouseDownBackColor = Color.White;
            deviceTestingSettingsBtn.FlatStyle = FlatStyle.Flat;
            deviceTestingSettingsBtn.ForeColor = Color.White;
            deviceTestingSettingsBtn.Location = new Point(290, 223);
            deviceTestingSettingsBtn.Margin = new Padding(2);
            deviceTestingSettingsBtn.Name = DesignerText.DeviceTestingSettingsBtnName();
            deviceTestingSettingsBtn.Size = new Size(24, 26);
            deviceTestingSettingsBtn.TabIndex = 23;
            deviceTestingSettingsBtn.Text = DesignerText.IconButtonText();
            deviceTestingSettingsBtn.UseVisualStyleBackColor = false;
            deviceTestingSettingsBtn.Click += deviceTestingSettingsBtn_Click;
            // 
            // connectionsCB
            // 
            connectionsCB.Font = new Font(DesignerText.FontName(), 10.2F);
            connectionsCB.FormattingEnabled = true;
            connectionsCB.Location = new Point(11, 20);
            connectionsCB.Margin = new Padding(2);
            connectionsCB.Name = DesignerText.ConnectionsCBName();
            connectionsCB.Size = new Size(332, 175);
            connectionsCB.TabIndex = 22;
            connectionsCB.SelectedIndexChanged += connectionsCB_SelectedIndexChanged;
            // 
            // deviceTestingLbl
            // 
            deviceTestingLbl.AutoSize = true;
            deviceTestingLbl.ForeColor = Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            deviceTestingLbl.Location = new Point(8, 355);
            deviceTestingLbl.Margin = new Padding(2, 0, 2, 0);
            deviceTestingLbl.Name = DesignerText.DeviceTestingLblName();
            deviceTestingLbl.Size = new Size(32, 17);
            deviceTestingLbl.TabIndex = 21;
            deviceTestingLbl.Text = DesignerText.DeviceTestingLblText();
            deviceTestingLbl.Visible = false;
            // 
            // btnConnect
            // 
            btnConnect.BackColor = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            btnConnect.FlatAppearance.BorderSize = 0;
            btnConnect.FlatStyle = FlatStyle.Flat;
            btnConnect.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnConnect.ForeColor = Color.White;
            btnConnect.Location = new Point(617, 379);
            btnConnect.Margin = new Padding(2);
            btnConnect.Name = DesignerText.BtnConnectName();
            btnConnect.Size = new Size(52, 26);
            btnConnect.TabIndex = 20;
            btnConnect.Text = DesignerText.ConnectText();
            btnConnect.UseVisualStyleBackColor = false;
            btnConnect.Click += btnConnect_Click;
            // 
            // btnDisconnect
            // 
            btnDisconnect.BackColor = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            btnDisconnect.Enabled = false;
            btnDisconnect.FlatAppearance.BorderSize = 0;
            btnDisconnect.FlatStyle = FlatStyle.Flat;
            btnDisconnect.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDisconnect.ForeColor = Color.White;
            btnDisconnect.Location = new Point(440, 379);
            btnDisconnect.Margin = new Padding(2);
            btnDisconnect.Name = DesignerText.BtnDisconnectName();
            btnDisconnect.Size = new Size(84, 26);
            btnDisconnect.TabIndex = 19;
            btnDisconnect.Text = DesignerText.BtnDisconnectText();
            btnDisconnect.UseVisualStyleBackColor = false;
            btnDisconnect.Click += btnDisconnect_Click;
            // 
            // pnlAuthentication
            // 
            pnlAuthentication.BackColor = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            pnlAuthentication.Controls.Add(lblContext);
            pnlAuthentication.ForeColor = Color.White;
            pnlAuthentication.Location = new Point(342, 20);
            pnlAuthentication.Margin = new Padding(2);
            pnlAuthentication.Name = DesignerText.PnlAuthenticationName();
            pnlAuthentication.Size = new Size(328, 30);
            pnlAuthentication.TabIndex = 4;
            // 
            // lblContext
            // 
            lblContext.AutoSize = true;
            lblContext.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblContext.Location = new Point(4, 7);
            lblContext.Margin = new Padding(2, 0, 2, 0);
            lblContext.Name = DesignerText.LblContextName();
            lblContext.Size = new Size(113, 17);
            lblContext.TabIndex = 0;
            lblContext.Text = DesignerText.LblContextText();
            // 
            // pnlControlType
            // 
            pnlControlType.BackColor = Color.White;
            pnlControlType.Controls.Add(deviceTypeDataGridView);
            pnlControlType.Controls.Add(deviceTypeDataGridViewEx1);
            pnlControlType.Controls.Add(deviceStatusDataGridView);
            pnlControlType.Location = new Point(342, 50);
            pnlControlType.Margin = new Padding(2);
            pnlControlType.Name = DesignerText.PnlControlTypeName();
            pnlControlType.Size = new Size(328, 145);
            pnlControlType.TabIndex = 12;
            // 
            // deviceTypeDataGridView
            // 
            deviceTypeDataGridView.AllowUserToAddRows = false;
            deviceTypeDataGridView.AllowUserToDeleteRows = false;
            deviceTypeDataGridView.AllowUserToResizeColumns = false;
            deviceTypeDataGridView.AllowUserToResizeRows = false;
            deviceTypeDataGridView.BorderStyle = BorderStyle.None;
            deviceTypeDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            deviceTypeDataGridView.ColumnHeadersVisible = false;
            deviceTypeDataGridView.Columns.AddRange(new DataGridViewColumn[] { deviceCodeCol, deviceTypeCb });
            deviceTypeDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            deviceTypeDataGridView.Location = new Point(-1, 0);
            deviceTypeDataGridView.Margin = new Padding(2);
            deviceTypeDataGridView.Name = DesignerText.DeviceTypeDataGridViewName();
            deviceTypeDataGridView.RowHeadersVisible = false;
            deviceTypeDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            deviceTypeDataGridView.RowTemplate.Height = 24;
            deviceTypeDataGridView.ScrollBars = ScrollBars.None;
            deviceTypeDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            deviceTypeDataGridView.Size = new Size(328, 25);
            deviceTypeDataGridView.StandardTab = true;
            deviceTypeDataGridView.TabIndex = 10;
            f.BackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            f.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            f.ForeColor = Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            f.SelectionBackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            f.SelectionForeColor = Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            deviceCodeCol.DefaultCellStyle = f;
            deviceCodeCol.HeaderText = DesignerText.DeviceCodeHeader();
            deviceCodeCol.Name = DesignerText.DeviceCodeColName();
            deviceCodeCol.ReadOnly = true;
            deviceCodeCol.Resizable = DataGridViewTriState.False;
            deviceCodeCol.Width = 125;
            // 
            // deviceTypeCb
            // 
            m.BackColor = Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            m.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m.ForeColor = Color.FromArgb(66, 67, 68);
            m.SelectionBackColor = Color.FromArgb(182, 239, 255);
            m.SelectionForeColor = Color.FromArgb(66, 67, 68);
            deviceTypeCb.DefaultCellStyle = m;
            deviceTypeCb.DisplayStyleForCurrentCellOnly = true;
            deviceTypeCb.FlatStyle = FlatStyle.Flat;
            deviceTypeCb.HeaderText = DesignerText.DeviceTypeHeader();
            deviceTypeCb.Name = DesignerText.DeviceTypeCbName();
            deviceTypeCb.Resizable = DataGridViewTriState.False;
            deviceTypeCb.Width = 202;
            // 
            // deviceStatusDataGridView
            // 
            deviceStatusDataGridView.AllowUserToAddRows = false;
            deviceStatusDataGridView.AllowUserToDeleteRows = false;
            deviceStatusDataGridView.AllowUserToResizeColumns = false;
            deviceStatusDataGridView.AllowUserToResizeRows = false;
            deviceStatusDataGridView.BorderStyle = BorderStyle.None;
            deviceStatusDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            deviceStatusDataGridView.ColumnHeadersVisible = false;
            deviceStatusDataGridView.Columns.AddRange(new DataGridViewColumn[] { deviceNameCol, deviceStatusCol });
            deviceStatusDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            deviceStatusDataGridView.Location = new Point(-1, 24);
            deviceStatusDataGridView.Margin = new Padding(2);
            deviceStatusDataGridView.MultiSelect = false;
            deviceStatusDataGridView.Name = DesignerText.DeviceStatusDataGridViewName();
            deviceStatusDataGridView.RowHeadersVisible = false;
            deviceStatusDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            deviceStatusDataGridView.RowTemplate.Height = 24;
            deviceStatusDataGridView.ScrollBars = ScrollBars.None;
            deviceStatusDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            deviceStatusDataGridView.Size = new Size(328, 125);
            deviceStatusDataGridView.TabIndex = 11;
            p.BackColor = Color.FromArgb(225, 248, 255);
            p.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            p.ForeColor = Color.FromArgb(66, 67, 68);
            p.SelectionBackColor = Color.FromArgb(225, 248, 255);
            p.SelectionForeColor = Color.FromArgb(66, 67, 68);
            deviceNameCol.DefaultCellStyle = p;
            deviceNameCol.HeaderText = DesignerText.DeviceNameHeader();
            deviceNameCol.Name = DesignerText.DeviceNameColName();
            deviceNameCol.ReadOnly = true;
            deviceNameCol.Resizable = DataGridViewTriState.False;
            deviceNameCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            deviceNameCol.Width = 125;
            s.BackColor = Color.FromArgb(182, 239, 255);
            s.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            s.ForeColor = Color.FromArgb(66, 67, 68);
            s.SelectionBackColor = Color.FromArgb(182, 239, 255);
            s.SelectionForeColor = Color.FromArgb(66, 67, 68);
            deviceStatusCol.DefaultCellStyle = s;
            deviceStatusCol.HeaderText = DesignerText.StatusHeader();
            deviceStatusCol.Name = DesignerText.DeviceStatusColName();
            deviceStatusCol.Resizable = DataGridViewTriState.True;
            deviceStatusCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            deviceStatusCol.Width = 202;
            // 
            // pnlProperties
            // 
            pnlProperties.BackColor = Color.White;
            pnlProperties.Controls.Add(pnlNetworkAddrType);
            pnlProperties.Controls.Add(lblActiveIP);
            pnlProperties.Controls.Add(txtIPAddr);
            pnlProperties.Location = new Point(342, 193);
            pnlProperties.Margin = new Padding(2);
            pnlProperties.Name = DesignerText.PnlPropertiesName();
            pnlProperties.Size = new Size(328, 180);
            pnlProperties.TabIndex = 9;
            // 
            // pnlNetworkAddrType
            // 
            pnlNetworkAddrType.BackColor = Color.White;
            pnlNetworkAddrType.Controls.Add(rdbDHCP);
            pnlNetworkAddrType.Font = new Font(DesignerText.FontName(), 10.2F);
            pnlNetworkAddrType.ForeColor = Color.FromArgb(66, 67, 68);
            pnlNetworkAddrType.Location = new Point(12, 104);
            pnlNetworkAddrType.Name = DesignerText.PnlNetworkAddrTypeName();
            pnlNetworkAddrType.Size = new Size(266, 51);
            pnlNetworkAddrType.TabIndex = 30;
            // 
            // rdbDHCP
            // 
            rdbDHCP.Font = new Font(DesignerText.FontName(), 9.8F);
            rdbDHCP.ForeColor = Color.FromArgb(106, 107, 108);
            rdbDHCP.Location = new Point(0, 0);
            rdbDHCP.Name = DesignerText.RdbDhcpName();
            rdbDHCP.Size = new Size(230, 34);
            rdbDHCP.TabIndex = 24;
            rdbDHCP.Text = DesignerText.RdbDhcpText();
            // 
            // lblActiveIP
            // 
            lblActiveIP.AutoSize = true;
            lblActiveIP.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblActiveIP.Location = new Point(12, 15);
            lblActiveIP.Margin = new Padding(2, 0, 2, 0);
            lblActiveIP.Name = DesignerText.LblActiveIPName();
            lblActiveIP.Size = new Size(88, 17);
            lblActiveIP.TabIndex = 2;
            lblActiveIP.Text = DesignerText.LblActiveIPText();
            // 
            // txtIPAddr
            // 
            txtIPAddr.BackColor = Color.White;
            txtIPAddr.BorderStyle = BorderStyle.None;
            txtIPAddr.Cursor = Cursors.Default;
            txtIPAddr.Enabled = false;
            txtIPAddr.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtIPAddr.ForeColor = Color.FromArgb(66, 67, 68);
            txtIPAddr.Location = new Point(12, 39);
            txtIPAddr.Margin = new Padding(2);
            txtIPAddr.Multiline = true;
            txtIPAddr.Name = DesignerText.TxtIPAddrName();
            txtIPAddr.ReadOnly = true;
            txtIPAddr.Size = new Size(302, 68);
            txtIPAddr.TabIndex = 23;
            // 
            // darkPanel
            // 
            darkPanel.Location = new Point(8, 197);
            darkPanel.Name = DesignerText.DarkPanelName();
            darkPanel.Size = new Size(335, 174);
            darkPanel.TabIndex = 26;
            darkPanel.Visible = false;
            // 
            // connectionsLbl
            // 
            connectionsLbl.Font = new Font(DesignerText.FontName(), 10.2F);
            connectionsLbl.ForeColor = Color.FromArgb(66, 67, 68);
            connectionsLbl.Location = new Point(19, 5);
            connectionsLbl.Margin = new Padding(2, 0, 2, 0);
            connectionsLbl.Name = DesignerText.ConnectionsLblName();
            connectionsLbl.Size = new Size(349, 26);
            connectionsLbl.TabIndex = 1;
            connectionsLbl.Text = DesignerText.ConnectionsLblText();
            connectionsLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // deviceTypeDataGridViewEx1
            // 
            deviceTypeDataGridViewEx1.AllowUserToAddRows = false;
            deviceTypeDataGridViewEx1.AllowUserToDeleteRows = false;
            deviceTypeDataGridViewEx1.AllowUserToResizeColumns = false;
            deviceTypeDataGridViewEx1.AllowUserToResizeRows = false;
            deviceTypeDataGridViewEx1.BorderStyle = BorderStyle.None;
            deviceTypeDataGridViewEx1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            deviceTypeDataGridViewEx1.ColumnHeadersVisible = false;
            deviceTypeDataGridViewEx1.Columns.AddRange(new DataGridViewColumn[] { deviceCodeColEx1, deviceTypeCbEx1 });
            deviceTypeDataGridViewEx1.EditMode = DataGridViewEditMode.EditOnEnter;
            deviceTypeDataGridViewEx1.Location = new Point(-1, 30);
            deviceTypeDataGridViewEx1.Margin = new Padding(2);
            deviceTypeDataGridViewEx1.Name = DesignerText.DeviceTypeDataGridViewEx1Name();
            deviceTypeDataGridViewEx1.RowHeadersVisible = false;
            deviceTypeDataGridViewEx1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            deviceTypeDataGridViewEx1.RowTemplate.Height = 24;
            deviceTypeDataGridViewEx1.ScrollBars = ScrollBars.None;
            deviceTypeDataGridViewEx1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            deviceTypeDataGridViewEx1.Size = new Size(328, 25);
            deviceTypeDataGridViewEx1.StandardTab = true;
            deviceTypeDataGridViewEx1.TabIndex = 65;
            @as.BackColor = Color.FromArgb(225, 248, 255);
            @as.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            @as.ForeColor = Color.FromArgb(66, 67, 68);
            @as.SelectionBackColor = Color.FromArgb(225, 248, 255);
            @as.SelectionForeColor = Color.FromArgb(66, 67, 68);
            deviceCodeColEx1.DefaultCellStyle = @as;
            deviceCodeColEx1.FillWeight = 50F;
            deviceCodeColEx1.HeaderText = DesignerText.DeviceCodeHeader();
            deviceCodeColEx1.Name = DesignerText.DeviceCodeColEx1Name();
            deviceCodeColEx1.ReadOnly = true;
            deviceCodeColEx1.Resizable = DataGridViewTriState.False;
            at.BackColor = Color.FromArgb(182, 239, 255);
            at.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            at.ForeColor = Color.FromArgb(66, 67, 68);
            at.SelectionBackColor = Color.FromArgb(182, 239, 255);
            at.SelectionForeColor = Color.FromArgb(66, 67, 68);
            deviceTypeCbEx1.DefaultCellStyle = at;
            deviceTypeCbEx1.DisplayStyleForCurrentCellOnly = true;
            deviceTypeCbEx1.FillWeight = 50F;
            deviceTypeCbEx1.FlatStyle = FlatStyle.Flat;
            deviceTypeCbEx1.HeaderText = DesignerText.DeviceTypeHeader();
            deviceTypeCbEx1.Name = DesignerText.DeviceTypeCbEx1Name();
            deviceTypeCbEx1.Resizable = DataGridViewTriState.False;
            deviceTypeCbEx1.Width = 333;
            by.BackColor = Color.FromArgb(225, 248, 255);
            by.SelectionBackColor = Color.FromArgb(225, 248, 255);
            deviceNameColEx1.DefaultCellStyle = by;
            deviceNameColEx1.FillWeight = 100.1546F;
            deviceNameColEx1.HeaderText = DesignerText.DeviceNameColEx1Header();
            deviceNameColEx1.Name = DesignerText.DeviceNameColEx1Name();
            deviceNameColEx1.ReadOnly = true;
            deviceNameColEx1.Resizable = DataGridViewTriState.False;
            deviceNameColEx1.SortMode = DataGridViewColumnSortMode.NotSortable;
            deviceNameColEx1.Width = 150;
            // 
            // pnlConnectionError
            // 
            pnlConnectionError.Controls.Add(btnConnectionWiki);
            pnlConnectionError.Controls.Add(pbConnectionDescription);
            pnlConnectionError.Location = new Point(348, 520);
            pnlConnectionError.Margin = new Padding(2);
            pnlConnectionError.Name = DesignerText.PnlConnectionErrorName();
            pnlConnectionError.Size = new Size(328, 180);
            pnlConnectionError.TabIndex = 66;
            // 
            // btnConnectionWiki
            // 
            btnConnectionWiki.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            btnConnectionWiki.BackgroundImageLayout = ImageLayout.None;
            btnConnectionWiki.FlatAppearance.BorderColor = Color.White;
            btnConnectionWiki.FlatStyle = FlatStyle.Flat;
            btnConnectionWiki.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnConnectionWiki.ForeColor = Color.White;
            btnConnectionWiki.Location = new Point(4, 150);
            btnConnectionWiki.Margin = new Padding(2);
            btnConnectionWiki.Name = DesignerText.BtnConnectionWikiName();
            btnConnectionWiki.Size = new Size(113, 27);
            btnConnectionWiki.TabIndex = 67;
            btnConnectionWiki.Text = DesignerText.BtnConnectionWikiText();
            btnConnectionWiki.UseVisualStyleBackColor = false;
            btnConnectionWiki.Click += btnConnectionWiki_Click;
            // 
            // pbConnectionDescription
            // 
            pbConnectionDescription.Image = Resources.Lorrenex_connection_description;
            pbConnectionDescription.Location = new Point(2, 2);
            pbConnectionDescription.Margin = new Padding(2);
            pbConnectionDescription.Name = DesignerText.PbConnectionDescriptionName();
            pbConnectionDescription.Size = new Size(325, 176);
            pbConnectionDescription.SizeMode = PictureBoxSizeMode.StretchImage;
            pbConnectionDescription.TabIndex = 0;
            pbConnectionDescription.TabStop = false;
            // 
            // deviceStatusTextCol
            // 
            @do.BackColor = Color.FromArgb(225, 248, 255);
            @do.Font = new Font(DesignerText.FontName(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            @do.ForeColor = Color.FromArgb(66, 67, 68);
            @do.SelectionBackColor = Color.FromArgb(225, 248, 255);
            @do.SelectionForeColor = Color.FromArgb(66, 67, 68);
            deviceStatusTextCol.DefaultCellStyle = @do;
            deviceStatusTextCol.HeaderText = DesignerText.DeviceStatusTextColHeader();
            deviceStatusTextCol.Name = DesignerText.DeviceStatusTextColName();
            deviceStatusTextCol.ReadOnly = true;
            deviceStatusTextCol.Resizable = DataGridViewTriState.False;
            deviceStatusTextCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            deviceStatusTextCol.Width = 125;
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(pnlConnectionError);
            mainPanel.Controls.Add(connectionsDialogGB);
            mainPanel.Controls.Add(connectionsLbl);
            mainPanel.Location = new Point(0, 0);
            mainPanel.Name = DesignerText.MainPanelName();
            mainPanel.Size = new Size(702, 453);
            mainPanel.TabIndex = 67;
            // 
            // pbCloudLoginIndicator
            // 
            pbCloudLoginIndicator.Anchor = AnchorStyles.Left;
            pbCloudLoginIndicator.Image = Resources.about_dialog_plt;
            pbCloudLoginIndicator.Location = new Point(13, 460);
            pbCloudLoginIndicator.Margin = new Padding(2);
            pbCloudLoginIndicator.Name = DesignerText.PbCloudLoginIndicatorName();
            pbCloudLoginIndicator.Size = new Size(16, 16);
            pbCloudLoginIndicator.SizeMode = PictureBoxSizeMode.Zoom;
            pbCloudLoginIndicator.TabIndex = 69;
            pbCloudLoginIndicator.TabStop = false;
            pbCloudLoginIndicator.Visible = false;
            // 
            // lblCloudLoginStatus
            // 
            lblCloudLoginStatus.Anchor = AnchorStyles.Left;
            lblCloudLoginStatus.Enabled = false;
            lblCloudLoginStatus.Font = new Font(DesignerText.StatusFontName(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCloudLoginStatus.ForeColor = Color.FromArgb(66, 67, 68);
            lblCloudLoginStatus.Location = new Point(35, 462);
            lblCloudLoginStatus.Margin = new Padding(2, 0, 2, 0);
            lblCloudLoginStatus.Name = DesignerText.LblCloudLoginStatusName();
            lblCloudLoginStatus.RightToLeft = RightToLeft.No;
            lblCloudLoginStatus.Size = new Size(250, 16);
            lblCloudLoginStatus.TabIndex = 68;
            lblCloudLoginStatus.Text = DesignerText.LblCloudLoginStatusText();
            lblCloudLoginStatus.Visible = false;
            // 
            // ConnectionsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(702, 453);
            Controls.Add(pbCloudLoginIndicator);
            Controls.Add(lblCloudLoginStatus);
            Controls.Add(mainPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(e.GetObject(DesignerText.IconKey())));
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = DesignerText.FormName();
            StartPosition = FormStartPosition.CenterParent;
            Text = DesignerText.FormText();
            connectionsDialogGB.ResumeLayout(false);
            connectionsDialogGB.PerformLayout();
            pnlAuthentication.ResumeLayout(false);
            pnlAuthentication.PerformLayout();
            pnlControlType.ResumeLayout(false);
            ((ISupportInitialize)(deviceTypeDataGridView)).EndInit();
            ((ISupportInitialize)(deviceStatusDataGridView)).EndInit();
            pnlProperties.ResumeLayout(false);
            pnlProperties.PerformLayout();
            pnlNetworkAddrType.ResumeLayout(false);
            ((ISupportInitialize)(deviceTypeDataGridViewEx1)).EndInit();
            pnlConnectionError.ResumeLayout(false);
            ((ISupportInitialize)(pbConnectionDescription)).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)(pbCloudLoginIndicator)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
