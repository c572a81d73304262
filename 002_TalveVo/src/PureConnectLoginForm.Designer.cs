using System;
using System.Security.Cryptography;
using System.Drawing;
using System.Windows.Forms;
using TalveVo.Properties;
using Microsoft.Win32;
using TalveVo.CustomControls;
using System.ComponentModel;

namespace TalveVo
{
    public class PureConnectLoginForm : Form
    {
        internal PureConnectApp pcApp;

        private IContainer components;
        private GroupBox groupBox1;
        private Label label24;
        private Label label22;
        private GroupBox groupBox5;
        private Label label20;
        private Label label16;
        private Button btnLogin;
        internal TextBox txtCICPassword;
        internal TextBox txtCICPort;
        internal TextBox txtCICPassword2;
        internal TextBox txtCICUsername2;
        internal CheckBox chkUseConnectedUser;
        private Panel panelConnectPureConnect;
        private PictureBox pbHelp;
        private LabelEx lblIPAutoFill;

        public PureConnectLoginForm()
        {
            this.InitializeComponent();
            this.Text = Localization.GetLocalizedString(this.Text);
            this.groupBox1.Text = Localization.GetLocalizedString(this.groupBox1.Text);
            this.label24.Text = Localization.GetLocalizedString(this.label24.Text);
            this.label16.Text = Localization.GetLocalizedString(this.label16.Text);
            this.groupBox5.Text = Localization.GetLocalizedString(this.groupBox5.Text);
            this.chkUseConnectedUser.Text = Localization.GetLocalizedString(this.chkUseConnectedUser.Text);
            this.label20.Text = Localization.GetLocalizedString(this.label20.Text);
            this.label22.Text = Localization.GetLocalizedString(this.label22.Text);
            this.btnLogin.Text = Localization.GetLocalizedString(this.btnLogin.Text);

            this.Load += new EventHandler(HandleLoad);
            this.FormClosing += new FormClosingEventHandler(HandleClosing);
        }

        void HandleClosing(object o, FormClosingEventArgs e)
        {
            try
            {

                if (this.pcApp.bPureConnectConnected)
                {
                    this.pcApp.mainConfigureForm.tabOptions.bPureConnectConnectedNow = true;
                    pcApp.mainConfigureForm.tabOptions.btnPCLogin.Enabled = false;
                    pcApp.mainConfigureForm.tabOptions.btnPCLogout.Enabled = true;
                    pcApp.mainConfigureForm.tabOptions.btnPCSettings.Enabled = true;
                }
                else
                {
                    this.pcApp.mainConfigureForm.tabOptions.bPureConnectConnectedNow = false;
                    pcApp.mainConfigureForm.tabOptions.btnPCLogin.Enabled = true;
                    pcApp.mainConfigureForm.tabOptions.btnPCLogout.Enabled = false;
                    pcApp.mainConfigureForm.tabOptions.btnPCSettings.Enabled = false;
                }
            }
            catch
            {

            }
        }

        void HandleLoad(object o, EventArgs e)
        {
            if (chkUseConnectedUser.Checked)
            {
                txtCICUsername2.Enabled = false;
                txtCICPassword2.Enabled = false;
            }
            else
            {
                txtCICUsername2.Enabled = true;
                txtCICPassword2.Enabled = true;
                txtCICUsername2.Text = Environment.UserName;
            }
        }

        void HandleLoginClickButton(object o, EventArgs e)
        {
            string strAddress = this.txtCICPassword.Text;
            string strPort = this.txtCICPort.Text;
            bool bUseWindowsUserName = this.chkUseConnectedUser.Checked;
            string strUserName = this.txtCICUsername2.Text;
            string strPassword = this.txtCICPassword2.Text;
            if ((string.IsNullOrEmpty(strAddress)) || (string.IsNullOrEmpty(strPort)))
            {
                MessageBox.Show(Localization.GetLocalizedString(LocalizationVariables.eError_RequiredFieldsCannotBeBlank), Localization.GetLocalizedString(LocalizationVariables.eTitleError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;

            }
            if (!bUseWindowsUserName)
            {
                if ((string.IsNullOrEmpty(strUserName)) || (string.IsNullOrEmpty(strPassword)))
                {
                    MessageBox.Show(Localization.GetLocalizedString(LocalizationVariables.eError_RequiredFieldsCannotBeBlank), Localization.GetLocalizedString(LocalizationVariables.eTitleError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            int nPort = 0;

            if (!Int32.TryParse(strPort, out nPort))
            {
                nPort = 0;
                MessageBox.Show(Localization.GetLocalizedString(LocalizationVariables.eError_RequiredFieldsCannotBeBlank), Localization.GetLocalizedString(LocalizationVariables.eTitleError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;

            }
            pcApp.PureConnectServerName = strAddress;
            pcApp.PureConnectServerPort = strPort;
            pcApp.useWindowsAuthentication = bUseWindowsUserName;
            pcApp.PureConnectUsername = strUserName;
            pcApp.PureConnectPassword = strPassword;

            pcApp.SavePureConnectSettings();

            pcApp.TryToConenctToPureConnect();
        }

        void HandleCheckedChanged(object sender, EventArgs e)
        {
            if (chkUseConnectedUser.Checked)
            {
                txtCICUsername2.Enabled = false;
                txtCICPassword2.Enabled = false;
            }
            else
            {                
                txtCICUsername2.Enabled = true;
                txtCICPassword2.Enabled = true;
                txtCICUsername2.Text = Environment.UserName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PureConnectLoginForm));
            this.groupBox1 = new GroupBox();
            this.label16 = new Label();
            this.txtCICPort = new TextBox();
            this.txtCICPassword = new TextBox();
            this.label24 = new Label();
            this.groupBox5 = new GroupBox();
            this.label20 = new Label();
            this.txtCICPassword2 = new TextBox();
            this.txtCICUsername2 = new TextBox();
            this.label22 = new Label();
            this.chkUseConnectedUser = new CheckBox();
            this.btnLogin = new Button();
            this.panelConnectPureConnect = new Panel();
            this.pbHelp = new PictureBox();
            this.lblIPAutoFill = new LabelEx();

            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panelConnectPureConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtCICPort);
            this.groupBox1.Controls.Add(this.txtCICPassword);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Font = new Font(LocalizationVariables.SourceSansPro_Regular, 10.2F);
            this.groupBox1.ForeColor = Color.FromArgb(66, 67, 68);
            this.groupBox1.Location = new Point(12, 5);
            this.groupBox1.Name = LocalizationVariables.NameGroupBox1;
            this.groupBox1.Size = new Size(421, 67);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = LocalizationVariables.eConnection;

            // label16
            this.label16.Location = new Point(216, 26);
            this.label16.Name = LocalizationVariables.NameLabel16;
            this.label16.Size = new Size(71, 20);
            this.label16.TabIndex = 2;
            this.label16.Text = LocalizationVariables.ePort;
            this.label16.TextAlign = ContentAlignment.MiddleLeft;

            // txtCICPort
            this.txtCICPort.ForeColor = Color.FromArgb(66, 67, 68);
            this.txtCICPort.Location = new System.Drawing.Point(293, 26);
            this.txtCICPort.Name = LocalizationVariables.NameCICPort;
            this.txtCICPort.Size = new Size(120, 24);
            this.txtCICPort.TabIndex = 2;

            // txtCICPassword
            this.txtCICPassword.ForeColor = Color.FromArgb(66, 67, 68);
            this.txtCICPassword.Location = new Point(77, 26);
            this.txtCICPassword.Name = LocalizationVariables.NameCICPassword;
            this.txtCICPassword.Size = new Size(128, 24);
            this.txtCICPassword.TabIndex = 1;

            // label24
            this.label24.Location = new Point(8, 25);
            this.label24.Name = LocalizationVariables.NameLabel24;
            this.label24.Size = new Size(70, 20);
            this.label24.TabIndex = 1;
            this.label24.Text = LocalizationVariables.eAddress;
            this.label24.TextAlign = ContentAlignment.MiddleLeft;

            // groupBox5
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.txtCICPassword2);
            this.groupBox5.Controls.Add(this.txtCICUsername2);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.chkUseConnectedUser);
            this.groupBox5.Font = new Font(LocalizationVariables.SourceSansPro_Regular, 10.2F);
            this.groupBox5.ForeColor = Color.FromArgb(66, 67, 68);
            this.groupBox5.Location = new Point(12, 78);
            this.groupBox5.Name = LocalizationVariables.NameGroupBox5;
            this.groupBox5.Size = new Size(421, 91);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = LocalizationVariables.eAuthentication;

            // label20
            this.label20.Location = new Point(5, 49);
            this.label20.Name = LocalizationVariables.NameLabel20;
            this.label20.Size = new Size(71, 20);
            this.label20.TabIndex = 4;
            this.label20.Text = LocalizationVariables.eUserName;
            this.label20.TextAlign = ContentAlignment.MiddleLeft;

            // txtCICPassword2
            this.txtCICPassword2.ForeColor = Color.FromArgb(66, 67, 68);
            this.txtCICPassword2.Location = new Point(293, 50);
            this.txtCICPassword2.Name = LocalizationVariables.NameCICPassword2;
            this.txtCICPassword2.PasswordChar = '*';
            this.txtCICPassword2.Size = new Size(120, 24);
            this.txtCICPassword2.TabIndex = 5;

            //txtCICUserName2
            this.txtCICUsername2.ForeColor = Color.FromArgb(66, 67, 68);
            this.txtCICUsername2.Location = new Point(77, 50);
            this.txtCICUsername2.Name = LocalizationVariables.NameCICUserName;
            this.txtCICUsername2.Size = new Size(128, 24);
            this.txtCICUsername2.TabIndex = 4;

            // label22
            this.label22.Location = new Point(216, 50);
            this.label22.Name = LocalizationVariables.NameLabel22;
            this.label22.Size = new Size(71, 20);
            this.label22.TabIndex = 2;
            this.label22.Text = LocalizationVariables.ePassword;
            this.label22.TextAlign = ContentAlignment.MiddleLeft;

            // chkUseConnectedUser
            this.chkUseConnectedUser.Checked = true;
            this.chkUseConnectedUser.CheckState = CheckState.Checked;
            this.chkUseConnectedUser.Location = new Point(8, 22);
            this.chkUseConnectedUser.Name = LocalizationVariables.NameChkUseConnectedUser;
            this.chkUseConnectedUser.Size = new Size(208, 20);
            this.chkUseConnectedUser.TabIndex = 3;
            this.chkUseConnectedUser.Text = LocalizationVariables.eUseConnectedUser;
            this.chkUseConnectedUser.CheckedChanged += new EventHandler(HandleCheckedChanged);

            // btnLogin
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Font = new System.Drawing.Font(LocalizationVariables.SourceSansPro_Regular, 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Location = new Point(381, 179);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnLogin.Name = LocalizationVariables.NameConnect22;
            this.btnLogin.Size = new Size(52, 26);
            this.btnLogin.TabIndex = 21;
            this.btnLogin.Text = LocalizationVariables.eConnect;
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(HandleLoginClickButton);

            // panelConnectPureConnect
            this.panelConnectPureConnect.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelConnectPureConnect.Controls.Add(this.groupBox1);
            this.panelConnectPureConnect.Controls.Add(this.btnLogin);
            this.panelConnectPureConnect.Controls.Add(this.groupBox5);
            this.panelConnectPureConnect.Location = new Point(0, 0);
            this.panelConnectPureConnect.Name = LocalizationVariables.NamePanelConnectPureConnect;
            this.panelConnectPureConnect.Size = new Size(444, 216);
            this.panelConnectPureConnect.TabIndex = 22;

            // pbHelp
            this.pbHelp.Anchor = AnchorStyles.Top;
            this.pbHelp.Image = global::TalveVo.Properties.Resources.about_dialog_plt;
            this.pbHelp.Location = new System.Drawing.Point(5, 226);
            this.pbHelp.Margin = new System.Windows.Forms.Padding(2);
            this.pbHelp.Name = LocalizationVariables.NamePbHelp;
            this.pbHelp.Size = new System.Drawing.Size(16, 16);
            this.pbHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHelp.TabIndex = 103;
            this.pbHelp.TabStop = false;
            this.pbHelp.Visible = false;

            // lblIPAutoFill
            this.lblIPAutoFill.Anchor = AnchorStyles.Top;
            this.lblIPAutoFill.Enabled = false;
            this.lblIPAutoFill.Font = new System.Drawing.Font(LocalizationVariables.SegoeUi, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPAutoFill.ForeColor = Color.FromArgb(66, 67, 68);
            this.lblIPAutoFill.Location = new System.Drawing.Point(25, 226);
            this.lblIPAutoFill.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblIPAutoFill.Name = LocalizationVariables.NameLblIPAutoFill23;
            this.lblIPAutoFill.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblIPAutoFill.Size = new System.Drawing.Size(208, 16);
            this.lblIPAutoFill.TabIndex = 102;
            this.lblIPAutoFill.Text = LocalizationVariables.eExample;
            this.lblIPAutoFill.Visible = false;
            
            // PureConnectLoginForm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(444, 216);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.lblIPAutoFill);
            this.Controls.Add(this.panelConnectPureConnect);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (System.Drawing.Icon)(resources.GetObject(LocalizationVariables.IconTwo));
            this.MaximizeBox = false;
            this.Name = LocalizationVariables.Name_LoginPureConnectForm219;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = LocalizationVariables.eExample;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panelConnectPureConnect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
