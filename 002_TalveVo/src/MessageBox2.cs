/*
 * Fixed-size dialog with no control box, icon or taskbar entry, centred on its parent. It shows a
 * single label, and its designer caption is replaced by a localized string when constructed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
	/// <summary>
	/// Simple message box form with a caption and a single message label.
	/// </summary>
    public class MessageBox2 : Form
    {
		private Label label1;
        private IContainer components;

        public MessageBox2()
        {
            InitializeComponent();
            // Text still holds the designer caption here, so that placeholder is the key passed to
            // the lookup.
            Text = Localization.GetLocalizedString(Text);
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "**MESSAGE GOES HERE**";
            // 
            // MessageBox2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(397, 99);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBox2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "***CAPTION***";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
