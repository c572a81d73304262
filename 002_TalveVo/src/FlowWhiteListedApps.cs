/*
 * Dialog for editing the whitelisted application list, shown as one name per line and stored as a
 * single comma-joined setting. On load, the saved list is split on commas into the text box. On
 * save, each non-empty line is checked for separators and tokens used by the pipe messages. The
 * list is then written to settings while the main form's mutexObject is held, and the wrapper is
 * told to send it. One rejected line cancels the whole save and leaves settings untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel.Security;


namespace TalveVo
{
    public class FlowWhiteListedApps : Form
    {
        private MainConfigureForm mainConfigureForm;
        bool debug;
        private System.ComponentModel.IContainer components;
        private Button btnFlowWhiteListedAppsSave;
        private TextBox txtFlowAppsConfig;
        private Label txtAppNameLabel;
        /// <summary>
        /// Built by the save handler and read by LoadWhiteListedAppsToConfig; each entry is
        /// followed by a comma.
        /// </summary>
        private string strAppsList = "";

        public FlowWhiteListedApps(MainConfigureForm mainConfigureForm)
        {
            InitializeComponent();
            // Localization runs after InitializeComponent because the designer text is used as the
            // lookup key.
            this.Text = Localization.GetLocalizedString(this.Text);
            txtAppNameLabel.Text = Localization.GetLocalizedString(txtAppNameLabel.Text);
            this.mainConfigureForm = mainConfigureForm;

            this.Load += new System.EventHandler(this.FlowWhiteListedAppsLoad);
        }

        void LogMessage(string data)
        {
            if (!debug)
                return;
            Logger.WriteToLog(data);
        }
        
        void FlowWhiteListedAppsLoad(object sender, EventArgs e)
        {
            txtFlowAppsConfig.Text = TalveVo.Properties.ConfigSettings.Default.EMPTY_STRING;

            string str =  TalveVo.Properties.ConfigSettingsFlow.Default.WhitelistedApps;
            if (!string.IsNullOrEmpty(str))
            {
                string[] arr = str.Split(',');
                for (int i = 0; i < arr.Length; ++i)
                {
                    // A stored list ending in a comma splits into a final empty element, which
                    // adds one blank line; blank lines are skipped again on save.
                    txtFlowAppsConfig.Text = txtFlowAppsConfig.Text + arr[i] + Environment.NewLine;
                }
            }
        }

        void btnFlowWhiteListedAppsSaveClick(object sender, EventArgs e)
        {
            int count = txtFlowAppsConfig.Lines.Length;
            strAppsList = "";
            if (count > 0)
            {
                string[] lines = new string[count];
                for (int i = 0; i < count; ++i)
                {
                    lines[i] = txtFlowAppsConfig.Lines[i];
                    if (!string.IsNullOrEmpty(lines[i]))
                    {
                        // Rejects lines containing ';', ',', '=' or the listed tokens, which the
                        // pipe messages use as separators. The match is case-sensitive and the
                        // warning does not name the offending line.
                        if(lines[i].Contains("*.****-****-****") || lines[i].Contains("*.****") || lines[i].Contains("[colors]") 
                            || lines[i].Contains(";") || lines[i].Contains(",") || lines[i].Contains("=") || lines[i].Contains("sfbpreset")) 
                        {
                            MessageBox.Show(Localization.GetLocalizedString("InvalidAppName:") + " ", Localization.GetLocalizedString("ErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                
                // A second pass joins the non-empty lines; for example "a", "" and "b" give
                // "a,b,".
                for (int i = 0; i < count; ++i)
                {
                    if (!string.IsNullOrEmpty(lines[i]))
                    {
                        strAppsList = strAppsList + lines[i] + ",";
                    }
                }
            }

            // Settings must be saved first, because SendSetWhitelistAppsCommand reads the list
            // back from settings, not from this form.
            LoadWhiteListedAppsToConfig();
            mainConfigureForm.flowAppWrapper.SendSetWhitelistAppsCommand();
            this.Close();
        }


        void LoadWhiteListedAppsToConfig()
        {
            //Write to config.
            mainConfigureForm.mutexObject.WaitOne();
            // Waiting then resetting holds off other users of the same object until the finally
            // block sets it again, even if Save throws.
            mainConfigureForm.mutexObject.Reset();
            try
            {

            TalveVo.Properties.ConfigSettingsFlow.Default.WhitelistedApps = strAppsList;
            TalveVo.Properties.ConfigSettingsFlow.Default.Save();

            }
            finally
            {
            mainConfigureForm.mutexObject.Set();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout; the Save click handler is wired here, while Load is wired in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowWhiteListedApps));
            this.btnFlowWhiteListedAppsSave = new System.Windows.Forms.Button();
            this.txtFlowAppsConfig = new System.Windows.Forms.TextBox();
            this.txtAppNameLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnFlowWhiteListedAppsSave
            // 
            this.btnFlowWhiteListedAppsSave.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
            this.btnFlowWhiteListedAppsSave.FlatAppearance.BorderSize = 0;
            this.btnFlowWhiteListedAppsSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlowWhiteListedAppsSave.Font = new System.Drawing.Font("Segoe UI", 10.2F);
            this.btnFlowWhiteListedAppsSave.ForeColor = System.Drawing.Color.White;
            this.btnFlowWhiteListedAppsSave.Location = new System.Drawing.Point(382, 398);
            this.btnFlowWhiteListedAppsSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnFlowWhiteListedAppsSave.Name = "btnFlowWhiteListedAppsSave";
            this.btnFlowWhiteListedAppsSave.Size = new System.Drawing.Size(58, 26);
            this.btnFlowWhiteListedAppsSave.TabIndex = 21;
            this.btnFlowWhiteListedAppsSave.Text = "Save";
            this.btnFlowWhiteListedAppsSave.UseVisualStyleBackColor = false;
            this.btnFlowWhiteListedAppsSave.Click += new System.EventHandler(this.btnFlowWhiteListedAppsSaveClick);
            // 
            // txtFlowAppsConfig
            // 
            this.txtFlowAppsConfig.Font = new System.Drawing.Font("Segoe UI", 10.2F);
            this.txtFlowAppsConfig.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
            this.txtFlowAppsConfig.Location = new System.Drawing.Point(12, 46);
            this.txtFlowAppsConfig.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtFlowAppsConfig.Multiline = true;
            this.txtFlowAppsConfig.Name = "txtFlowAppsConfig";
            this.txtFlowAppsConfig.Size = new System.Drawing.Size(428, 339);
            this.txtFlowAppsConfig.TabIndex = 22;
            // 
            // txtAppNameLabel
            // 
            this.txtAppNameLabel.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAppNameLabel.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
            this.txtAppNameLabel.Location = new System.Drawing.Point(12, 6);
            this.txtAppNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txtAppNameLabel.Name = "txtAppNameLabel";
            this.txtAppNameLabel.Size = new System.Drawing.Size(428, 34);
            this.txtAppNameLabel.TabIndex = 23;
            this.txtAppNameLabel.Text = "Enter the application names, one per line";
            this.txtAppNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FlowWhiteListedApps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 437);
            this.Controls.Add(this.txtAppNameLabel);
            this.Controls.Add(this.txtFlowAppsConfig);
            this.Controls.Add(this.btnFlowWhiteListedAppsSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlowWhiteListedApps";
            this.Text = "Whitelisted Applications";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
