/*
 * Shows the custom status entries held in slackApp.customStatusList, a single string joined by
 * StringTable.StatusSeparator(), and lets the user add or remove them. Every change rewrites that
 * string, calls slackApp.CoreStart() and rebuilds the list through RefreshStatusList, so the list
 * box always mirrors the stored string entry for entry. Adding goes through a dialog object kept
 * on mainConfigureForm. Removing is done by the button named Save, after a confirmation box. The
 * Add and Save buttons paint their own localized captions and turn grey when disabled.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Remoting.Lifetime;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalveVo
{
    public class SlackCustomStatusForm : Form
    {
        /// <summary>
        /// Owning form: supplies slackApp and holds the shared add-status dialog instance that
        /// button_Add_Click reuses.
        /// </summary>
        private MainConfigureForm mainConfigureForm;
        /// <summary>
        /// Taken from mainConfigureForm in the constructor. Its customStatusList is the only source
        /// of the list contents.
        /// </summary>
        private SlackApp slackApp;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal Button button_Add;
        internal Button button_Save;
        internal Button button_Cancel;
        private Panel panel1;
        private PictureBox pictureBox_notification;
        private CustomControls.LabelEx label_notification;
        internal ListBox listBoxStatus;
        public SlackCustomStatusForm(MainConfigureForm mainConfigureForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The designer fills Text properties with raw StringTable values, so they are
            // localized here, after InitializeComponent has created the controls.
            this.Text = Localization.GetLocalizedString(this.Text);
            button_Add.Text = Localization.GetLocalizedString(button_Add.Text);
            button_Save.Text = Localization.GetLocalizedString(button_Save.Text);
            button_Cancel.Text = Localization.GetLocalizedString(button_Cancel.Text);

            this.mainConfigureForm = mainConfigureForm;
            this.slackApp = mainConfigureForm.slackApp;

            // The list is filled on Load rather than here, so the form has its handle before items
            // and the first selection are set.
            Load += SlackCustomStatusForm_Load;

            // The EnabledChanged handlers set ForeColor and the Paint handlers draw the caption in
            // that color, so a disabled button shows grey text.
            button_Save.EnabledChanged += new System.EventHandler(button_Save_EnabledChanged);
            button_Save.Paint += button_Save_Paint;
            button_Add.EnabledChanged += new System.EventHandler(button_Add_EnabledChanged);
            button_Add.Paint += button_Add_Paint;
        }

        private void SlackCustomStatusForm_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshStatusList();
                // Any exception in this block is swallowed, so the form still opens with whatever
                // the list holds.
                listBoxStatus.DrawItem += new DrawItemEventHandler(listBoxStatus_DrawItem);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// The list box is OwnerDrawFixed, so items appear only through this handler. A selected
        /// row gets a light blue fill, and each row's text is drawn in dark grey at 10.2 points in
        /// the list's font family.
        /// </summary>
        private void listBoxStatus_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            ListBox lb = sender as ListBox;
            e.DrawBackground();
            // Validate item eiendex
            if (e.Index < 0)
            {
                return;
            }

            lb.ItemHeight = 20;

            Font font = e.Font;
            font = new Font(font.FontFamily, 10.2f);
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 200, 255)), e.Bounds);
            }
            e.Graphics.DrawString(lb.Items[e.Index].ToString(), font, new SolidBrush(Color.FromArgb(66, 67, 68)), e.Bounds);
        }

        /// <summary>
        /// Internal so other forms in the assembly can add an entry. The new text is compared with
        /// the raw stored entries, not with the localized texts shown. For example, with "A|B"
        /// stored, adding "B" shows the duplicate warning and stops, while adding "C" stores
        /// "A|B|C".
        /// </summary>
        internal void AddListData(String message)
        {
            String oldData = slackApp.customStatusList;
            String[] cut = (oldData).Split(new string[] { StringTable.StatusSeparator() }, StringSplitOptions.None);
            if (cut.Length == 0)
            {
                return;
            }
            else
            {
                for (int index2 = 0; index2 < cut.Length; index2++)
                {
                    if (cut[index2] == message)
                    {
                        MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateStatusMessage()), Localization.GetLocalizedString(StringTable.DuplicateStatusTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            // New entries always go at the end, so their list position matches their position in
            // the string.
            oldData = oldData + StringTable.StatusSeparator() + message;
            slackApp.customStatusList = oldData;
            slackApp.CoreStart();
            RefreshStatusList();
        }

        /// <summary>
        /// Adds one localized item per stored entry, in stored order. button_Save_Click depends on
        /// that to map SelectedIndex back to an entry. Errors are swallowed, which can leave the
        /// list partly filled.
        /// </summary>
        private void RefreshStatusList()
        {
            try
            {
                listBoxStatus.Items.Clear();
                string[] cut = (slackApp.customStatusList).Split(new string[] { StringTable.StatusSeparator() }, StringSplitOptions.None);
                if (cut.Length == 0)
                {
                    return;
                }
                else
                {
                    for (int i = 0; i < cut.Length; i++)
                    {
                        listBoxStatus.Items.Add(Localization.GetLocalizedString(cut[i]));
                    }
                }

                if (listBoxStatus.Items.Count > 0)
                {
                    // Selecting row 0 raises SelectedIndexChanged, which sets whether the Save
                    // button is enabled for the new first item.
                    listBoxStatus.SetSelected(0, true);
                }

                // Caps the list at six entries. With 5 entries Add stays enabled, and after the
                // sixth is added it is disabled.
                if (listBoxStatus.Items.Count >= 6)
                {
                    button_Add.Enabled = false;
                }
                else
                {
                    button_Add.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reuses the dialog stored on mainConfigureForm and creates a new one only if that one is
        /// disposed or null. Both branches center it over mainConfigureForm. For example, left 100,
        /// width 400 and dialog width 300 give X = 100 + (400 - 300) / 2 = 150. ShowDialog blocks
        /// until the dialog closes.
        /// </summary>
        private void button_Add_Click(object sender, System.EventArgs e)
        {
            try
            {
                if(mainConfigureForm.addSlackCustomStatusForm.IsDisposed == true)
                {
                    mainConfigureForm.addSlackCustomStatusForm = new AddSlackCustomStatusForm(mainConfigureForm);
                    mainConfigureForm.addSlackCustomStatusForm.StartPosition = FormStartPosition.Manual;
                    mainConfigureForm.addSlackCustomStatusForm.Location = new Point(mainConfigureForm.Location.X + ((mainConfigureForm.Width - mainConfigureForm.addSlackCustomStatusForm.Width) / 2), mainConfigureForm.Location.Y + ((mainConfigureForm.Height - mainConfigureForm.addSlackCustomStatusForm.Height) / 2));
                    mainConfigureForm.addSlackCustomStatusForm.BringToFront();
                    mainConfigureForm.addSlackCustomStatusForm.ShowDialog();
                    return;
                }
                else
                {
                    if (mainConfigureForm.addSlackCustomStatusForm == null)
                    {
                        mainConfigureForm.addSlackCustomStatusForm = new AddSlackCustomStatusForm(mainConfigureForm);
                    }
                    mainConfigureForm.addSlackCustomStatusForm.StartPosition = FormStartPosition.Manual;
                    mainConfigureForm.addSlackCustomStatusForm.Location = new Point(mainConfigureForm.Location.X + ((mainConfigureForm.Width - mainConfigureForm.addSlackCustomStatusForm.Width) / 2), mainConfigureForm.Location.Y + ((mainConfigureForm.Height - mainConfigureForm.addSlackCustomStatusForm.Height) / 2));
                    mainConfigureForm.addSlackCustomStatusForm.BringToFront();
                    mainConfigureForm.addSlackCustomStatusForm.ShowDialog();
                }
                return;
            }
            catch
            {
            }
        }

        private void button_Save_Click(object sender, System.EventArgs e)
        {
            // FONT is a static setting, so it is assigned before Show for this box to use it.
            FlexibleMessageBox.FONT = new Font(StringTable.DefaultFontName(), 10.2f);
            DialogResult result = FlexibleMessageBox.Show(Localization.GetLocalizedString(StringTable.DeleteConfirmMessage()) + StringTable.DeleteConfirmJoiner() + Localization.GetLocalizedString(StringTable.DeleteConfirmQuestion()), Localization.GetLocalizedString(StringTable.DeleteConfirmTitle()), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Despite the button's name, this path removes the selected entry after confirmation.
            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                string oldData = slackApp.customStatusList;
                string itemCntent = listBoxStatus.SelectedItem.ToString();
                // The stored string is split into entries, the entry at the selected position is
                // removed, and the rest are joined again. "A|B|C" minus "B" gives "A|C", and minus
                // "C" gives "A|B". This uses the separator from StringTable, not a literal '|'.
                List<string> entries = new List<string>(oldData.Split(new string[] { StringTable.StatusSeparator() }, StringSplitOptions.None));
                int selectedIndex = listBoxStatus.SelectedIndex;
                // If the index is out of range, the string is left unchanged, but CoreStart and
                // the refresh still run.
                if (selectedIndex >= 0 && selectedIndex < entries.Count)
                {
                    entries.RemoveAt(selectedIndex);
                    oldData = string.Join(StringTable.StatusSeparator(), entries.ToArray());
                }

                slackApp.customStatusList = oldData;
                slackApp.CoreStart();
                RefreshStatusList();
            }

            return;
        }

        private void button_Cancel_Click(object sender, System.EventArgs e)
        {
            // Asks slackApp to load the custom status data again before the form closes.
            mainConfigureForm.slackApp.GetDataCustomUserStatus();
            Close();
        }

        private void listBoxStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The default status entry cannot be removed: selecting it disables the remove button.
            // The check compares localized texts, matching what RefreshStatusList puts in the
            // list.
            if (listBoxStatus.SelectedItem.ToString() == Localization.GetLocalizedString(StringTable.DefaultStatusName()))
            {
                button_Save.Enabled = false;
                return;
            }
            else
            {
                button_Save.Enabled = true;
            }
        }

        private void button_Save_EnabledChanged(object sender, System.EventArgs e)
        {
            // Grey (180,180,180) when disabled and white when enabled. button_Save_Paint draws
            // with this color.
            Button btn = (Button)sender;
            if (btn.Enabled == false)
            {
                btn.ForeColor = Color.FromArgb(180, 180, 180);
            }
            else
            {
                btn.ForeColor = Color.White;
            }
        }

        private void button_Save_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Button btn = (Button)sender;
            System.Drawing.SolidBrush forecolorBrush = new System.Drawing.SolidBrush(btn.ForeColor);
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            // Text is emptied so the button's own caption drawing shows nothing under the text
            // drawn next. The caption always comes from StringTable.SaveButtonText(), whatever
            // Text held.
            btn.Text = StringTable.EmptyText();
            e.Graphics.DrawString(Localization.GetLocalizedString(StringTable.SaveButtonText()), btn.Font, forecolorBrush, btn.ClientRectangle, sf);
            // A new brush and StringFormat are made on every paint, so both are disposed here.
            forecolorBrush.Dispose();
            sf.Dispose();

            return;
        }

        private void button_Add_EnabledChanged(object sender, System.EventArgs e)
        {
            // Same color rule as button_Save_EnabledChanged, applied to the Add button.
            Button btn = (Button)sender;
            if (btn.Enabled == false)
            {
                btn.ForeColor = Color.FromArgb(180, 180, 180);
            }
            else
            {
                btn.ForeColor = Color.White;
            }
        }

        private void button_Add_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Button btn = (Button)sender;
            System.Drawing.SolidBrush forecolorBrush = new System.Drawing.SolidBrush(btn.ForeColor);
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            // Same drawing as button_Save_Paint, using the Add caption from
            // StringTable.AddButtonText().
            btn.Text = StringTable.EmptyText();
            e.Graphics.DrawString(Localization.GetLocalizedString(StringTable.AddButtonText()), btn.Font, forecolorBrush, btn.ClientRectangle, sf);
            forecolorBrush.Dispose();
            sf.Dispose();

            return;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only when called with disposing true is the designer's components container
            // released. The base class then releases the form's own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SlackCustomStatusForm));
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_notification = new System.Windows.Forms.PictureBox();
            this.label_notification = new TalveVo.CustomControls.LabelEx();
            this.listBoxStatus = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_notification)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Add
            // 
            this.button_Add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.button_Add.FlatAppearance.BorderSize = 0;
            this.button_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Add.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Add.ForeColor = System.Drawing.Color.White;
            this.button_Add.Location = new System.Drawing.Point(8, 266);
            this.button_Add.Margin = new System.Windows.Forms.Padding(2);
            this.button_Add.Name = StringTable.AddButtonName();
            this.button_Add.Size = new System.Drawing.Size(58, 26);
            this.button_Add.TabIndex = 19;
            this.button_Add.Text = StringTable.AddButtonText();
            this.button_Add.UseVisualStyleBackColor = false;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.button_Save.FlatAppearance.BorderSize = 0;
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Save.ForeColor = System.Drawing.Color.White;
            this.button_Save.Location = new System.Drawing.Point(75, 266);
            this.button_Save.Margin = new System.Windows.Forms.Padding(2);
            this.button_Save.Name = StringTable.SaveButtonName();
            this.button_Save.Size = new System.Drawing.Size(66, 26);
            this.button_Save.TabIndex = 20;
            this.button_Save.Text = StringTable.SaveButtonText();
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.button_Cancel.FlatAppearance.BorderSize = 0;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Cancel.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Cancel.ForeColor = System.Drawing.Color.White;
            this.button_Cancel.Location = new System.Drawing.Point(267, 266);
            this.button_Cancel.Margin = new System.Windows.Forms.Padding(2);
            this.button_Cancel.Name = StringTable.CancelButtonName();
            this.button_Cancel.Size = new System.Drawing.Size(39, 26);
            this.button_Cancel.TabIndex = 21;
            this.button_Cancel.Text = StringTable.CancelButtonText();
            this.button_Cancel.UseVisualStyleBackColor = false;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.Controls.Add(this.listBoxStatus);
            this.panel1.Controls.Add(this.button_Cancel);
            this.panel1.Controls.Add(this.button_Add);
            this.panel1.Controls.Add(this.button_Save);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = StringTable.PanelName();
            this.panel1.Size = new System.Drawing.Size(316, 301);
            this.panel1.TabIndex = 22;
            // 
            // pictureBox_notification
            // 
            this.pictureBox_notification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pictureBox_notification.Image = global::TalveVo.Properties.Resources.about_dialog_plt;
            this.pictureBox_notification.Location = new System.Drawing.Point(5, 306);
            this.pictureBox_notification.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_notification.Name = StringTable.NotificationPictureName();
            this.pictureBox_notification.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_notification.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_notification.TabIndex = 105;
            this.pictureBox_notification.TabStop = false;
            this.pictureBox_notification.Visible = false;
            // 
            // label_notification
            // 
            this.label_notification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label_notification.Enabled = false;
            this.label_notification.Font = new System.Drawing.Font(StringTable.NotificationFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_notification.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            this.label_notification.Location = new System.Drawing.Point(25, 306);
            this.label_notification.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_notification.Name = StringTable.NotificationLabelName();
            this.label_notification.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_notification.Size = new System.Drawing.Size(208, 16);
            this.label_notification.TabIndex = 104;
            this.label_notification.Text = StringTable.FormTitle();
            this.label_notification.Visible = false;
            // 
            // listBoxStatus
            // 
            this.listBoxStatus.BackColor = System.Drawing.Color.White;
            this.listBoxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxStatus.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(67)))), ((int)(((byte)(68)))));
            this.listBoxStatus.FormattingEnabled = true;
            this.listBoxStatus.ItemHeight = 20;
            this.listBoxStatus.Location = new System.Drawing.Point(8, 8);
            this.listBoxStatus.Margin = new System.Windows.Forms.Padding(2);
            this.listBoxStatus.Name = StringTable.ListBoxName();
            this.listBoxStatus.Size = new System.Drawing.Size(300, 244);
            this.listBoxStatus.TabIndex = 22;
            this.listBoxStatus.SelectedIndexChanged += new System.EventHandler(this.listBoxStatus_SelectedIndexChanged);
            // 
            // SlackCustomStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 301);
            this.Controls.Add(this.pictureBox_notification);
            this.Controls.Add(this.label_notification);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.IconResourceKey())));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.FormName();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.FormTitle();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_notification)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
