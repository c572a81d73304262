/*
 * A Windows Forms dialog that takes a pasted license key and first checks that it decrypts into at
 * least five '#'-separated fields. It then launches a program from the application's base
 * directory, passing the key as one quoted argument, and waits for it to finish. The outcome is
 * shown in a colored message label and written to the owning MainConfigureForm's LicenseValidated
 * flag. The button handler rejects blank input before validation runs, and any failure along the
 * way sets the flag to false.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace TalveVo
{
    public class ValidateAndAddLicense : Form
    {
        /// <summary>
        /// Set only by the two-argument constructor; validation writes its result to this form's
        /// LicenseValidated flag.
        /// </summary>
        private MainConfigureForm _mainForm;
        private string _form;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox zTextBox_Emp_License_Key;
        private System.Windows.Forms.Label zLabel_Paste_EMP_License_Key;
        internal System.Windows.Forms.Button zButton_Validate_and_Apply;
        private System.Windows.Forms.Label zLabel_Message;

        public ValidateAndAddLicense()
        {
            // InitializeComponent must run first, because the designer-set texts are then used as
            // lookup keys for their localized replacements.
            InitializeComponent();
            this.Text = Localization.GetLocalizedString(this.Text);
            zLabel_Paste_EMP_License_Key.Text = Localization.GetLocalizedString(zLabel_Paste_EMP_License_Key.Text);
            zButton_Validate_and_Apply.Text = Localization.GetLocalizedString(zButton_Validate_and_Apply.Text);
        }

        MainConfigureForm mainForm { get { return _mainForm; } set { _mainForm = value; } }
        string form { get { return _form; } set { _form = value; } }

        public ValidateAndAddLicense(MainConfigureForm mainForm, string form)
        {
            InitializeComponent();
            this.Text = Localization.GetLocalizedString(this.Text);
            zLabel_Paste_EMP_License_Key.Text = Localization.GetLocalizedString(zLabel_Paste_EMP_License_Key.Text);
            zButton_Validate_and_Apply.Text = Localization.GetLocalizedString(zButton_Validate_and_Apply.Text);
            this.mainForm = mainForm;
            this.form = form;
        }

        private void ValidateAndApplyLicense()
        {
            try
            {
                // Input Data
                string inputEmpLicKey = this.zTextBox_Emp_License_Key.Text.Trim();
                string decryptedLicStr = LicenseHelper.Decrypt(inputEmpLicKey);
                // Fewer than five fields makes the indexing below throw, which the outer catch
                // reports. For example, "A#B#C" fails at licArr[3]. Extra fields are ignored.
                string[] licArr = decryptedLicStr.Split('#');
                string em_company = licArr[0];
                string em_id = licArr[1];
                string em_start = licArr[2];
                string em_uses = licArr[3];
                string em_end = licArr[4];

                // Working Dir
                string sCurrentDirectory = a.eg.뼾();
                // The base directory replaces the earlier value; the fallback only applies if
                // reading it throws.
                try
                {
                    sCurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
                }
                catch (Exception)
                {
                    sCurrentDirectory = a.eg.뼾();
                }

                // START UP
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = sCurrentDirectory + a.eg.뼒();

                // Quotes are stripped so the key stays one quoted argument, so ab"c becomes "abc".
                startInfo.Arguments = "\"" + inputEmpLicKey.Replace("\"", string.Empty) + "\"";
                startInfo.CreateNoWindow = true;
                // ProcessStartInfo.Verb only takes effect with shell execute, so this must stay
                // true.
                startInfo.UseShellExecute = true;
                startInfo.Verb = a.eg.뼘();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                try
                {
                    // Any exception while starting or waiting lands in the inner catch, which
                    // appends its message to the error text.
                    using (Process ps = Process.Start(startInfo))
                    {
                        // This blocks the UI thread until the launched program ends. The exit code
                        // is not read; reaching the next line counts as success.
                        ps.WaitForExit();
                        this.zLabel_Message.Text = Localization.GetLocalizedString(a.eg.뻻뼪()) + a.eg.뻸();
                        this.zLabel_Message.ForeColor = Color.Green;
                        this.mainForm.LicenseValidated = true;
                    }
                }
                catch (Exception ex)
                {
                    this.zLabel_Message.Text = Localization.GetLocalizedString(a.eg.뻻뼼()) + a.eg.뻻뻥() + ex.Message;
                    this.zLabel_Message.ForeColor = Color.Red;
                    this.mainForm.LicenseValidated = false;
                }
            }
            catch (Exception)
            {
                this.zLabel_Message.Text = Localization.GetLocalizedString(a.eg.뻻뼡()) + a.eg.뻸();
                this.zLabel_Message.ForeColor = Color.Red;
                this.mainForm.LicenseValidated = false;
            }
        }

        private void zButton_Validate_and_Apply_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, matching the Trim used in validation.
            if (this.zTextBox_Emp_License_Key.Text.Trim().Length == 0)
            {
                this.zLabel_Message.Text = Localization.GetLocalizedString(a.eg.뻻뽞()) + a.eg.뻸();
                this.zLabel_Message.ForeColor = Color.Red;
                return;
            }
            
            this.ValidateAndApplyLicense();

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the Text values set here are the keys the constructors localize.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidateAndAddLicense));
            this.zTextBox_Emp_License_Key = new System.Windows.Forms.TextBox();
            this.zLabel_Paste_EMP_License_Key = new System.Windows.Forms.Label();
            this.zButton_Validate_and_Apply = new System.Windows.Forms.Button();
            this.zLabel_Message = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // zTextBox_Emp_License_Key
            // 
            this.zTextBox_Emp_License_Key.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.zTextBox_Emp_License_Key.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            this.zTextBox_Emp_License_Key.Location = new System.Drawing.Point(9, 34);
            this.zTextBox_Emp_License_Key.Margin = new System.Windows.Forms.Padding(2);
            this.zTextBox_Emp_License_Key.Name = "zTextBox_Emp_License_Key";
            this.zTextBox_Emp_License_Key.Size = new System.Drawing.Size(380, 24);
            this.zTextBox_Emp_License_Key.TabIndex = 0;
            // 
            // zLabel_Paste_EMP_License_Key
            // 
            this.zLabel_Paste_EMP_License_Key.AutoSize = true;
            this.zLabel_Paste_EMP_License_Key.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel_Paste_EMP_License_Key.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            this.zLabel_Paste_EMP_License_Key.Location = new System.Drawing.Point(6, 7);
            this.zLabel_Paste_EMP_License_Key.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zLabel_Paste_EMP_License_Key.Name = "zLabel_Paste_EMP_License_Key";
            this.zLabel_Paste_EMP_License_Key.Size = new System.Drawing.Size(269, 17);
            this.zLabel_Paste_EMP_License_Key.TabIndex = 3;
            this.zLabel_Paste_EMP_License_Key.Text = "Paste LorrenexPlus License Key below:";
            // 
            // zButton_Validate_and_Apply
            // 
            this.zButton_Validate_and_Apply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.zButton_Validate_and_Apply.FlatAppearance.BorderSize = 0;
            this.zButton_Validate_and_Apply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zButton_Validate_and_Apply.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zButton_Validate_and_Apply.ForeColor = System.Drawing.Color.White;
            this.zButton_Validate_and_Apply.Location = new System.Drawing.Point(401, 32);
            this.zButton_Validate_and_Apply.Margin = new System.Windows.Forms.Padding(2);
            this.zButton_Validate_and_Apply.Name = "zButton_Validate_and_Apply";
            this.zButton_Validate_and_Apply.Size = new System.Drawing.Size(144, 26);
            this.zButton_Validate_and_Apply.TabIndex = 19;
            this.zButton_Validate_and_Apply.Text = "&Validate and Save";
            this.zButton_Validate_and_Apply.UseVisualStyleBackColor = false;
            this.zButton_Validate_and_Apply.Click += new System.EventHandler(this.zButton_Validate_and_Apply_Click);
            // 
            // zLabel_Message
            // 
            this.zLabel_Message.AutoSize = true;
            this.zLabel_Message.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel_Message.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            this.zLabel_Message.Location = new System.Drawing.Point(6, 69);
            this.zLabel_Message.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zLabel_Message.Name = "zLabel_Message";
            this.zLabel_Message.Size = new System.Drawing.Size(0, 17);
            this.zLabel_Message.TabIndex = 20;
            // 
            // ValidateAndAddLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 97);
            this.Controls.Add(this.zLabel_Message);
            this.Controls.Add(this.zButton_Validate_and_Apply);
            this.Controls.Add(this.zLabel_Paste_EMP_License_Key);
            this.Controls.Add(this.zTextBox_Emp_License_Key);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Validate License";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Validate and Add GSMB License";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
