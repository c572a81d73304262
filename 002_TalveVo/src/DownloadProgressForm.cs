/*
 * Builds a small fixed-size dialog that shows download progress as a label above a progress bar.
 * The constructor calls OnCreate to create and place all the controls, then localizes the window
 * title and label text and appends the value from APPExtensionClass.Get to the label. The progress
 * bar and label are internal so other code in the assembly can update them while a download runs.
 * A logo and a version label are also created, but both stay hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public class DownloadProgressForm : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// No range is set here, so the bar keeps the ProgressBar defaults of 0 to 100 for callers
        /// that set its value.
        /// </summary>
        internal ProgressBar DownloadProgressBar;
        internal Label DownloadLabel;
        private Panel ContentPanel;
        private PictureBox LogoPictureBox;
        private TalveVo.CustomControls.LabelEx VersionLabel;

        public DownloadProgressForm()
        {
            // This must run first because the next lines read Text and DownloadLabel.Text, which
            // hold "Download" and "Downloading" only after layout. Without it, DownloadLabel would
            // still be null.
            OnCreate();

            Text = Localization.GetLocalizedString(Text);
            // The appended value is joined to the localized text directly, with no separator
            // between them.
            DownloadLabel.Text = Localization.GetLocalizedString(DownloadLabel.Text)+ APPExtensionClass.Get();

        }



        private void OnLoad()
        {
        
        }



        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not from a
            // finalizer. OnCreate never assigns components, so the null check keeps this from
            // throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnCreate()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadProgressForm));
            DownloadProgressBar = new ProgressBar();
            DownloadLabel = new Label();
            ContentPanel = new Panel();
            LogoPictureBox = new PictureBox();
            VersionLabel = new TalveVo.CustomControls.LabelEx();
            // Layout is suspended on the panel and the form, and the picture box is held in
            // BeginInit, so all the property changes below are applied in one pass.
            ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).BeginInit();
            SuspendLayout();

            DownloadProgressBar.Location = new Point(12, 29);
            DownloadProgressBar.Name = "DownloadProgressBar";
            DownloadProgressBar.Size = new Size(354, 21);
            DownloadProgressBar.TabIndex = 0;

            DownloadLabel.AutoSize = true;
            DownloadLabel.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DownloadLabel.ForeColor = Color.FromArgb(66, 67, 68);
            DownloadLabel.Location = new Point(9, 6);
            DownloadLabel.Name = "DownloadLabel";
            DownloadLabel.Size = new Size(122, 14);
            DownloadLabel.TabIndex = 1;
            DownloadLabel.Text = "Downloading";

            ContentPanel.Controls.Add(DownloadLabel);
            ContentPanel.Controls.Add(DownloadProgressBar);
            ContentPanel.Location = new Point(0, 0);
            ContentPanel.Margin = new Padding(0);
            ContentPanel.Name = "ContentPanel";
            // The panel matches the 378x76 client size and fills the form. The logo and version
            // label at y=82 fall below the visible area and are also hidden.
            ContentPanel.Size = new Size(378, 76);
            ContentPanel.TabIndex = 2;

            LogoPictureBox.Anchor = AnchorStyles.Top;
            LogoPictureBox.Image = TalveVo.Properties.Resources.about_dialog_plt;
            LogoPictureBox.Location = new Point(3, 82);
            LogoPictureBox.Margin = new Padding(2);
            LogoPictureBox.Name = "LogoPictureBox";
            LogoPictureBox.Size = new Size(16, 16);
            LogoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            LogoPictureBox.TabIndex = 99;
            LogoPictureBox.TabStop = false;
            LogoPictureBox.Visible = false;

            VersionLabel.Anchor = AnchorStyles.Top;
            VersionLabel.Enabled = false;
            VersionLabel.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            VersionLabel.ForeColor = Color.FromArgb(66, 67, 68);
            VersionLabel.Location = new Point(23, 82);
            VersionLabel.Margin = new Padding(2, 0, 2, 0);
            VersionLabel.Name = "VersionLabel";
            VersionLabel.RightToLeft = RightToLeft.No;
            VersionLabel.Size = new Size(284, 16);
            VersionLabel.TabIndex = 98;
            VersionLabel.Text = "Version";
            VersionLabel.Visible = false;

            // With Font scaling on a 6x13 base, the controls resize when the system font differs
            // from that base.
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(378, 76);
            Controls.Add(LogoPictureBox);
            Controls.Add(VersionLabel);
            Controls.Add(ContentPanel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DownloadProgressForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Download";
            // The layouts resume in reverse order of suspension. PerformLayout makes the panel
            // apply its pending child layout at once.
            ContentPanel.ResumeLayout(false);
            ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}
