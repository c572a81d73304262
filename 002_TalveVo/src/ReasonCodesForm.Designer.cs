using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.ComponentModel;

namespace TalveVo
{
    public class ReasonCodesForm : Form
    {
        private MainConfigureForm mainConfigureForm;
        private CiscoFinesseApp ccApp;

        private IContainer components;
        internal Button btnDelete;
        internal Button btnEdit;
        internal Button btnAdd;
        internal ListBox lbReasonCodes;


        public ReasonCodesForm(MainConfigureForm mainConfigureForm)
        {
            this.InitializeComponent();
            this.Text = Localization.GetLocalizedString(this.Text);
            this.btnDelete.Text = Localization.GetLocalizedString(this.btnDelete.Text);
            this.btnEdit.Text = Localization.GetLocalizedString(this.btnEdit.Text);
            this.btnAdd.Text = Localization.GetLocalizedString(this.btnAdd.Text);
            this.mainConfigureForm = mainConfigureForm;
            this.ccApp = mainConfigureForm.ciscoFinesseApp;

            this.Load += new EventHandler(HandleLoad);

            btnEdit.EnabledChanged += new EventHandler(HandleEditEnableChanged);
            btnEdit.Paint += new PaintEventHandler(HandlePaintEditButton);

            btnDelete.EnabledChanged += new EventHandler(HandleDeleteEnableChanged);
            btnDelete.Paint += new PaintEventHandler(HandlePaintDeleteButton);
        }

        void HandleLoad(object o, EventArgs e)
        {
            try
            {
                UpdateReasonCodesL();
                lbReasonCodes.DrawItem += new DrawItemEventHandler(HandleDrawListBoxItem);
            }
            catch (Exception)
            {

            }
        }


        void HandleDrawListBoxItem(object o, DrawItemEventArgs e)
        {
            ListBox box = o as ListBox;

            e.DrawBackground();

            if (e.Index < 0)
            {
                return;
            }

            box.ItemHeight = 20;

            Font font = e.Font;

            font = new Font(font.FontFamily, 10.2F);

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {


                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 200, 255)), e.Bounds);
            }

            e.Graphics.DrawString(box.Items[e.Index].ToString(), font, new SolidBrush(Color.FromArgb(66, 67, 68)), (RectangleF)e.Bounds);
        }

        internal void AddReasonCode(string reasonCode)
        {
            string currentReasonCodes = ccApp.allReasonCodes;
            string[] splitReasonCodes = currentReasonCodes.Split(new string[] { "," }, StringSplitOptions.None);

            if (splitReasonCodes.Length == 0)
            {
                return;
            }

            for (int i = 0; i < splitReasonCodes.Length; i++)
            {
                if (splitReasonCodes[i] == reasonCode)
                {
                    MessageBox.Show(Localization.GetLocalizedString(LocalizationVariables.eError_ReasonCodeAlreadyInList), Localization.GetLocalizedString(LocalizationVariables.eTitleError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    return;
                }
            }
            currentReasonCodes = currentReasonCodes + "," + reasonCode;
            ccApp.allReasonCodes = currentReasonCodes;

            UpdateReasonCodesL();
        }

        void UpdateReasonCodesL()
        {
            try
            {
                lbReasonCodes.Items.Clear();
                string currentReasonCodes = ccApp.allReasonCodes;
                string[] splitReasonCodes = currentReasonCodes.Split(new string[] { "," }, StringSplitOptions.None); 
                if (splitReasonCodes.Length == 0)
                {
                    return;
                }

                for (int i = 0; i < splitReasonCodes.Length; i++)
                {
                    lbReasonCodes.Items.Add(splitReasonCodes[i]);
                }

                if (lbReasonCodes.Items.Count > 0)
                {
                    lbReasonCodes.SetSelected(0, true);
                }

                if (lbReasonCodes.Items.Count >= 6)
                {
                    btnDelete.Enabled = false;
                }
                else
                {
                    btnDelete.Enabled = true;
                }
            }
            catch (Exception)
            {

            }
        }

        void HandleAdd(object o, EventArgs e)
        {
            try
            {
                if (mainConfigureForm.addReasonCodeForm.IsDisposed)
                {
                    mainConfigureForm.addReasonCodeForm = new AddReasonCodeForm(mainConfigureForm);
                    mainConfigureForm.addReasonCodeForm.StartPosition = FormStartPosition.Manual;
                    mainConfigureForm.addReasonCodeForm.Location = new Point(mainConfigureForm.Location.X + (mainConfigureForm.Width - mainConfigureForm.addReasonCodeForm.Width) / 2, mainConfigureForm.Location.Y + (mainConfigureForm.Height - mainConfigureForm.addReasonCodeForm.Height) / 2);
                    mainConfigureForm.addReasonCodeForm.BringToFront();
                    mainConfigureForm.addReasonCodeForm.ShowDialog();
                }
                else
                {
                    if (mainConfigureForm.addReasonCodeForm == null)
                    {
                        mainConfigureForm.addReasonCodeForm = new AddReasonCodeForm(mainConfigureForm);
                    }
                    mainConfigureForm.addReasonCodeForm = new AddReasonCodeForm(mainConfigureForm);
                    mainConfigureForm.addReasonCodeForm.StartPosition = FormStartPosition.Manual;
                    mainConfigureForm.addReasonCodeForm.Location = new Point(mainConfigureForm.Location.X + (mainConfigureForm.Width - mainConfigureForm.addReasonCodeForm.Width) / 2, mainConfigureForm.Location.Y + (mainConfigureForm.Height - mainConfigureForm.addReasonCodeForm.Height) / 2);
                    mainConfigureForm.addReasonCodeForm.BringToFront();
                    mainConfigureForm.addReasonCodeForm.ShowDialog();
                }
            }
            catch
            {

            }          
        }

        void HandleDelete(object o, EventArgs e)
        {
            FlexibleMessageBox.FONT = new Font(LocalizationVariables.SourceSansPro_Regular, 10.2F);
            DialogResult dr = FlexibleMessageBox.Show(Localization.GetLocalizedString(LocalizationVariables.eQuestion_DeleteReasonCode) + "\n" + Localization.GetLocalizedString(LocalizationVariables.eQuestion_DeleteReasonCode_2), Localization.GetLocalizedString(LocalizationVariables.eTitleQuestion), MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                string currentReasonCodes = ccApp.allReasonCodes;
                string rCodeToRemove = lbReasonCodes.SelectedItem.ToString();

                List<string> splitReasonCodes = new List<string>(currentReasonCodes.Split(new string[] { "," }, StringSplitOptions.None));
                splitReasonCodes.Remove(rCodeToRemove);
                currentReasonCodes = string.Join(",", splitReasonCodes);

                ccApp.allReasonCodes = currentReasonCodes;

                UpdateReasonCodesL();
            }
        }

        void HandleClose(object o, EventArgs e)
        {
            mainConfigureForm.ciscoFinesseApp.GetCiscoInformation();

            this.Close();
        }

        void HandleSelectedIndexChanged(object o, EventArgs e)
        {
            if (lbReasonCodes.SelectedItem == null || lbReasonCodes.SelectedItem.ToString() == LocalizationVariables.eAvailable)
            {
                btnEdit.Enabled = false;
                return;
            }

            btnEdit.Enabled = true;
        }

        void HandleEditEnableChanged(object o, EventArgs e)
        {
            Button box = (Button)o;
            box.ForeColor = box.Enabled == false ? Color.FromArgb(180, 180, 180) : Color.White;
        }

        void HandlePaintEditButton(object o, PaintEventArgs e)
        {
            Button b = (Button)o;
            SolidBrush brush = new SolidBrush(b.ForeColor);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            b.Text = "";
            e.Graphics.DrawString(Localization.GetLocalizedString(LocalizationVariables.eEdit), b.Font, brush, b.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
        }

        void HandleDeleteEnableChanged(object o, EventArgs e)
        {
            Button box = (Button)o;
            box.ForeColor = box.Enabled == false ? Color.FromArgb(180, 180, 180) : Color.White;
        }

        void HandlePaintDeleteButton(object o, PaintEventArgs e)
        {
            Button b = (Button)o;
            SolidBrush brush = new SolidBrush(b.ForeColor);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            b.Text = "";
            e.Graphics.DrawString(Localization.GetLocalizedString(LocalizationVariables.eDelete), b.Font, brush, b.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReasonCodesForm));
            this.btnDelete = new Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lbReasonCodes = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font(LocalizationVariables.SourceSansPro_Regular, 10.2F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(9, 268);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnDelete.Name = LocalizationVariables.NameButtonDelete215;
            this.btnDelete.Size = new Size(58, 26);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = LocalizationVariables.eDelete;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(HandleAdd);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font(LocalizationVariables.SourceSansPro_Regular, 10.2F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(76, 268);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnEdit.Name = LocalizationVariables.NameBtnEdit215;
            this.btnEdit.Size = new System.Drawing.Size(66, 26);
            this.btnEdit.TabIndex = 20;
            this.btnEdit.Text = LocalizationVariables.eEdit;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(HandleDelete);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font(LocalizationVariables.SourceSansPro_Regular, 10.2F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(268, 268);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnAdd.Name = LocalizationVariables.NameButtonAdd215;
            this.btnAdd.Size = new Size(39, 26);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = LocalizationVariables.eClose;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(HandleClose);
            // 
            // lbReasonCodes
            this.lbReasonCodes.BackColor = Color.White;
            this.lbReasonCodes.DrawMode = DrawMode.OwnerDrawFixed;
            this.lbReasonCodes.Font = new Font(LocalizationVariables.SourceSansPro_Regular, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbReasonCodes.ForeColor = Color.FromArgb(66, 67, 68);
            this.lbReasonCodes.FormattingEnabled = true;
            this.lbReasonCodes.ItemHeight = 20;
            this.lbReasonCodes.Location = new Point(8, 11);
            this.lbReasonCodes.Margin = new System.Windows.Forms.Padding(2);
            this.lbReasonCodes.Name = LocalizationVariables.NameLbReasonCodes215;
            this.lbReasonCodes.Size = new Size(300, 244);
            this.lbReasonCodes.TabIndex = 23;
            this.lbReasonCodes.SelectedIndexChanged += new EventHandler(HandleSelectedIndexChanged);
            // 
            // ReasonCodesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 303);
            this.Controls.Add(this.lbReasonCodes);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = LocalizationVariables.Name_ReasonCodesForm215;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = LocalizationVariables.eInAndOutCodes;
            this.ResumeLayout(false);

        }
    }
}
