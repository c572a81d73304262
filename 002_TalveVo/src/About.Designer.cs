namespace TalveVo
{
	partial class About
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.copyrightLabel = new System.Windows.Forms.Label();
			this.bottomPictureBox = new System.Windows.Forms.PictureBox();
			this.copyrightSymbolLabel = new System.Windows.Forms.Label();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.productNameLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.topPictureBox = new System.Windows.Forms.PictureBox();
			this.linklabelWhatsNew = new System.Windows.Forms.LinkLabel();
			this.getLicenseLink = new System.Windows.Forms.LinkLabel();
			this.nameCaptionLabel = new System.Windows.Forms.Label();
			this.emailCaptionLabel = new System.Windows.Forms.Label();
			this.licenseCaptionLabel = new System.Windows.Forms.Label();
			this.expiryCaptionLabel = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.emailLabel = new System.Windows.Forms.Label();
			this.license_value_label = new System.Windows.Forms.Label();
			this.expiry_date_label = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.updateBtn = new System.Windows.Forms.LinkLabel();
			this.expiredLabel = new System.Windows.Forms.Label();
			this.dateDownloadedLabel = new System.Windows.Forms.Label();
			this.downloadedCaptionLabel = new System.Windows.Forms.Label();
			this.bannerPanel = new System.Windows.Forms.Panel();
			this.versionValueLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.bottomPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.topPictureBox)).BeginInit();
			this.panel8.SuspendLayout();
			this.bannerPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// copyrightLabel
			// 
			this.copyrightLabel.AutoSize = true;
			this.copyrightLabel.Font = new System.Drawing.Font(a.eg.뼖(), 8.2F);
			this.copyrightLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.copyrightLabel.Location = new System.Drawing.Point(142, 99);
			this.copyrightLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.copyrightLabel.Name = a.eg.뽔();
			this.copyrightLabel.Size = new System.Drawing.Size(205, 13);
			this.copyrightLabel.TabIndex = 17;
			this.copyrightLabel.Text = a.eg.뼆();
			// 
			// bottomPictureBox
			// 
			this.bottomPictureBox.Image = global::TalveVo.Properties.Resources.about_dialog_2;
			this.bottomPictureBox.Location = new System.Drawing.Point(0, 174);
			this.bottomPictureBox.Margin = new System.Windows.Forms.Padding(2);
			this.bottomPictureBox.Name = a.eg.뼩();
			this.bottomPictureBox.Size = new System.Drawing.Size(489, 54);
			this.bottomPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bottomPictureBox.TabIndex = 9;
			this.bottomPictureBox.TabStop = false;
			// 
			// copyrightSymbolLabel
			// 
			this.copyrightSymbolLabel.AutoSize = true;
			this.copyrightSymbolLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.5F);
			this.copyrightSymbolLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.copyrightSymbolLabel.Location = new System.Drawing.Point(128, 98);
			this.copyrightSymbolLabel.Name = a.eg.뽏();
			this.copyrightSymbolLabel.Size = new System.Drawing.Size(18, 15);
			this.copyrightSymbolLabel.TabIndex = 16;
			this.copyrightSymbolLabel.Text = a.eg.뼸();
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.Image = global::TalveVo.Properties.Resources.about_dialog;
			this.logoPictureBox.Location = new System.Drawing.Point(8, 6);
			this.logoPictureBox.Name = a.eg.뼚();
			this.logoPictureBox.Size = new System.Drawing.Size(111, 108);
			this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.logoPictureBox.TabIndex = 10;
			this.logoPictureBox.TabStop = false;
			// 
			// productNameLabel
			// 
			this.productNameLabel.AutoSize = true;
			this.productNameLabel.Font = new System.Drawing.Font(a.eg.뼖(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.productNameLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.productNameLabel.Location = new System.Drawing.Point(128, 13);
			this.productNameLabel.Name = a.eg.뼉();
			this.productNameLabel.Size = new System.Drawing.Size(129, 19);
			this.productNameLabel.TabIndex = 12;
			this.productNameLabel.Text = a.eg.뽓();
			// 
			// versionLabel
			// 
			this.versionLabel.AutoSize = true;
			this.versionLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.versionLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.versionLabel.Location = new System.Drawing.Point(130, 33);
			this.versionLabel.Name = a.eg.뻹();
			this.versionLabel.Size = new System.Drawing.Size(51, 15);
			this.versionLabel.TabIndex = 13;
			this.versionLabel.Text = a.eg.뻽();
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.label10.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.label10.Location = new System.Drawing.Point(130, 57);
			this.label10.Name = a.eg.뻢();
			this.label10.Size = new System.Drawing.Size(104, 15);
			this.label10.TabIndex = 14;
			this.label10.Text = a.eg.뻶();
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.linkLabel1.Location = new System.Drawing.Point(129, 77);
			this.linkLabel1.Name = a.eg.뼪();
			this.linkLabel1.Size = new System.Drawing.Size(110, 15);
			this.linkLabel1.TabIndex = 15;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = a.eg.뻾();
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
			// 
			// topPictureBox
			// 
			this.topPictureBox.Image = global::TalveVo.Properties.Resources.about_dialog_1;
			this.topPictureBox.Location = new System.Drawing.Point(0, 3);
			this.topPictureBox.Margin = new System.Windows.Forms.Padding(2);
			this.topPictureBox.Name = a.eg.뼼();
			this.topPictureBox.Size = new System.Drawing.Size(489, 173);
			this.topPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.topPictureBox.TabIndex = 11;
			this.topPictureBox.TabStop = false;
			// 
			// linklabelWhatsNew
			// 
			this.linklabelWhatsNew.AutoSize = true;
			this.linklabelWhatsNew.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.linklabelWhatsNew.Location = new System.Drawing.Point(380, 13);
			this.linklabelWhatsNew.Name = a.eg.뻥();
			this.linklabelWhatsNew.Size = new System.Drawing.Size(53, 15);
			this.linklabelWhatsNew.TabIndex = 19;
			this.linklabelWhatsNew.TabStop = true;
			this.linklabelWhatsNew.Text = a.eg.뻧();
			this.linklabelWhatsNew.Visible = false;
			this.linklabelWhatsNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// getLicenseLink
			// 
			this.getLicenseLink.AutoSize = true;
			this.getLicenseLink.Location = new System.Drawing.Point(375, 15);
			this.getLicenseLink.Name = a.eg.뼡();
			this.getLicenseLink.Size = new System.Drawing.Size(67, 13);
			this.getLicenseLink.TabIndex = 22;
			this.getLicenseLink.TabStop = true;
			this.getLicenseLink.Text = a.eg.뻡();
			this.getLicenseLink.Visible = false;
			this.getLicenseLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.getLicenseBtn_Click);
			// 
			// nameCaptionLabel
			// 
			this.nameCaptionLabel.AutoSize = true;
			this.nameCaptionLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.nameCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.nameCaptionLabel.Location = new System.Drawing.Point(0, 6);
			this.nameCaptionLabel.Name = a.eg.뽞();
			this.nameCaptionLabel.Size = new System.Drawing.Size(72, 15);
			this.nameCaptionLabel.TabIndex = 14;
			this.nameCaptionLabel.Text = a.eg.뽃();
			// 
			// emailCaptionLabel
			// 
			this.emailCaptionLabel.AutoSize = true;
			this.emailCaptionLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.emailCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.emailCaptionLabel.Location = new System.Drawing.Point(0, 26);
			this.emailCaptionLabel.Name = a.eg.뼏();
			this.emailCaptionLabel.Size = new System.Drawing.Size(91, 15);
			this.emailCaptionLabel.TabIndex = 15;
			this.emailCaptionLabel.Text = a.eg.뼱();
			// 
			// licenseCaptionLabel
			// 
			this.licenseCaptionLabel.AutoSize = true;
			this.licenseCaptionLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.licenseCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.licenseCaptionLabel.Location = new System.Drawing.Point(0, 84);
			this.licenseCaptionLabel.Name = a.eg.뽙();
			this.licenseCaptionLabel.Size = new System.Drawing.Size(117, 15);
			this.licenseCaptionLabel.TabIndex = 16;
			this.licenseCaptionLabel.Text = a.eg.뽍();
			// 
			// expiryCaptionLabel
			// 
			this.expiryCaptionLabel.AutoSize = true;
			this.expiryCaptionLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.expiryCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.expiryCaptionLabel.Location = new System.Drawing.Point(0, 46);
			this.expiryCaptionLabel.Name = a.eg.뼶();
			this.expiryCaptionLabel.Size = new System.Drawing.Size(78, 15);
			this.expiryCaptionLabel.TabIndex = 17;
			this.expiryCaptionLabel.Text = a.eg.뻲();
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F, System.Drawing.FontStyle.Bold);
			this.lblName.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.lblName.Location = new System.Drawing.Point(146, 6);
			this.lblName.Name = a.eg.뽠();
			this.lblName.Size = new System.Drawing.Size(56, 15);
			this.lblName.TabIndex = 18;
			this.lblName.Text = a.eg.뻯();
			// 
			// emailLabel
			// 
			this.emailLabel.AutoSize = true;
			this.emailLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F, System.Drawing.FontStyle.Bold);
			this.emailLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.emailLabel.Location = new System.Drawing.Point(146, 26);
			this.emailLabel.Name = a.eg.뻺();
			this.emailLabel.Size = new System.Drawing.Size(36, 15);
			this.emailLabel.TabIndex = 19;
			this.emailLabel.Text = a.eg.뼫();
			// 
			// license_value_label
			// 
			this.license_value_label.AutoSize = true;
			this.license_value_label.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F, System.Drawing.FontStyle.Bold);
			this.license_value_label.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.license_value_label.Location = new System.Drawing.Point(146, 84);
			this.license_value_label.MaximumSize = new System.Drawing.Size(300, 0);
			this.license_value_label.Name = a.eg.뻳();
			this.license_value_label.Size = new System.Drawing.Size(267, 30);
			this.license_value_label.TabIndex = 20;
			this.license_value_label.Text = a.eg.뽜();
			// 
			// expiry_date_label
			// 
			this.expiry_date_label.AutoSize = true;
			this.expiry_date_label.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F, System.Drawing.FontStyle.Bold);
			this.expiry_date_label.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.expiry_date_label.Location = new System.Drawing.Point(146, 46);
			this.expiry_date_label.Name = a.eg.뻩();
			this.expiry_date_label.Size = new System.Drawing.Size(70, 15);
			this.expiry_date_label.TabIndex = 21;
			this.expiry_date_label.Text = a.eg.뼺();
			// 
			// panel8
			// 
			this.panel8.AutoSize = true;
			this.panel8.Controls.Add(this.updateBtn);
			this.panel8.Controls.Add(this.expiredLabel);
			this.panel8.Controls.Add(this.dateDownloadedLabel);
			this.panel8.Controls.Add(this.downloadedCaptionLabel);
			this.panel8.Controls.Add(this.expiry_date_label);
			this.panel8.Controls.Add(this.license_value_label);
			this.panel8.Controls.Add(this.emailLabel);
			this.panel8.Controls.Add(this.lblName);
			this.panel8.Controls.Add(this.expiryCaptionLabel);
			this.panel8.Controls.Add(this.licenseCaptionLabel);
			this.panel8.Controls.Add(this.emailCaptionLabel);
			this.panel8.Controls.Add(this.nameCaptionLabel);
			this.panel8.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.panel8.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.panel8.Location = new System.Drawing.Point(8, 121);
			this.panel8.Name = a.eg.뼐();
			this.panel8.Size = new System.Drawing.Size(470, 135);
			this.panel8.TabIndex = 21;
			// 
			// updateBtn
			// 
			this.updateBtn.AutoSize = true;
			this.updateBtn.Location = new System.Drawing.Point(355, 26);
			this.updateBtn.Name = a.eg.뽋();
			this.updateBtn.Size = new System.Drawing.Size(92, 15);
			this.updateBtn.TabIndex = 25;
			this.updateBtn.TabStop = true;
			this.updateBtn.Text = a.eg.뼤();
			this.updateBtn.Visible = false;
			this.updateBtn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.updateBtn_Click_1);
			// 
			// expiredLabel
			// 
			this.expiredLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.expiredLabel.BackColor = System.Drawing.Color.Red;
			this.expiredLabel.Font = new System.Drawing.Font(a.eg.뼖(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.expiredLabel.ForeColor = System.Drawing.Color.White;
			this.expiredLabel.Location = new System.Drawing.Point(358, 2);
			this.expiredLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.expiredLabel.Name = a.eg.뽀();
			this.expiredLabel.Size = new System.Drawing.Size(99, 24);
			this.expiredLabel.TabIndex = 24;
			this.expiredLabel.Text = a.eg.뽐();
			this.expiredLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dateDownloadedLabel
			// 
			this.dateDownloadedLabel.AutoSize = true;
			this.dateDownloadedLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F, System.Drawing.FontStyle.Bold);
			this.dateDownloadedLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.dateDownloadedLabel.Location = new System.Drawing.Point(146, 65);
			this.dateDownloadedLabel.Name = a.eg.뼿();
			this.dateDownloadedLabel.Size = new System.Drawing.Size(94, 15);
			this.dateDownloadedLabel.TabIndex = 23;
			this.dateDownloadedLabel.Text = a.eg.뼲();
			// 
			// downloadedCaptionLabel
			// 
			this.downloadedCaptionLabel.AutoSize = true;
			this.downloadedCaptionLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.downloadedCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.downloadedCaptionLabel.Location = new System.Drawing.Point(0, 65);
			this.downloadedCaptionLabel.Name = a.eg.뼵();
			this.downloadedCaptionLabel.Size = new System.Drawing.Size(106, 15);
			this.downloadedCaptionLabel.TabIndex = 22;
			this.downloadedCaptionLabel.Text = a.eg.뼟();
			// 
			// bannerPanel
			// 
			this.bannerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bannerPanel.Controls.Add(this.bottomPictureBox);
			this.bannerPanel.Controls.Add(this.topPictureBox);
			this.bannerPanel.Location = new System.Drawing.Point(-1, 262);
			this.bannerPanel.Margin = new System.Windows.Forms.Padding(2);
			this.bannerPanel.Name = a.eg.뻦();
			this.bannerPanel.Size = new System.Drawing.Size(489, 229);
			this.bannerPanel.TabIndex = 23;
			// 
			// versionValueLabel
			// 
			this.versionValueLabel.AutoSize = true;
			this.versionValueLabel.Font = new System.Drawing.Font(a.eg.뼖(), 9.6F);
			this.versionValueLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.versionValueLabel.Location = new System.Drawing.Point(178, 33);
			this.versionValueLabel.Name = a.eg.뻤();
			this.versionValueLabel.Size = new System.Drawing.Size(0, 15);
			this.versionValueLabel.TabIndex = 24;
			// 
			// About
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(488, 487);
			this.Controls.Add(this.versionValueLabel);
			this.Controls.Add(this.bannerPanel);
			this.Controls.Add(this.getLicenseLink);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.linklabelWhatsNew);
			this.Controls.Add(this.copyrightLabel);
			this.Controls.Add(this.copyrightSymbolLabel);
			this.Controls.Add(this.logoPictureBox);
			this.Controls.Add(this.productNameLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.linkLabel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(a.eg.뼛())));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = a.eg.뼣();
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = a.eg.뼳();
			this.Load += new System.EventHandler(this.About_Load);
			((System.ComponentModel.ISupportInitialize)(this.bottomPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.topPictureBox)).EndInit();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.bannerPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label copyrightLabel;
		private System.Windows.Forms.PictureBox bottomPictureBox;
		private System.Windows.Forms.Label copyrightSymbolLabel;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.Label productNameLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.PictureBox topPictureBox;
		private System.Windows.Forms.LinkLabel linklabelWhatsNew;
		private System.Windows.Forms.LinkLabel getLicenseLink;
		private System.Windows.Forms.Label nameCaptionLabel;
		private System.Windows.Forms.Label emailCaptionLabel;
		private System.Windows.Forms.Label licenseCaptionLabel;
		private System.Windows.Forms.Label expiryCaptionLabel;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label emailLabel;
		private System.Windows.Forms.Label license_value_label;
		private System.Windows.Forms.Label expiry_date_label;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel bannerPanel;
		private System.Windows.Forms.Label downloadedCaptionLabel;
		private System.Windows.Forms.Label dateDownloadedLabel;
		private System.Windows.Forms.Label expiredLabel;
		private System.Windows.Forms.LinkLabel updateBtn;
		private System.Windows.Forms.Label versionValueLabel;
	}
}
