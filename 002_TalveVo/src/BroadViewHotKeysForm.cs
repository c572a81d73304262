/*
 * Edits three hotkey bindings stored in Properties.BroadViewHotkeys: answer call, hang up and
 * toggle mute. Each binding has an enabled flag, four modifier flags (Ctrl, Shift, Alt, Win) and
 * one letter or digit. The constructor localizes the labels and copies every stored value into the
 * controls. The TextChanged handlers reject a key character outside A-Z and 0-9 as it is typed.
 * The Save click checks each enabled row, then writes everything back and persists it, between
 * WaitOne/Reset and Set on mainConfigureForm.mutexObject.
 */
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// A fixed-border dialog with no minimize or maximize box. After a successful save it hides
    /// itself instead of closing, so the same instance and its control values stay available to be
    /// shown again.
    /// </summary>
    public class BroadViewHotKeysForm : Form
    {
        /// <summary>
        /// Must be assigned before Save is clicked, because the save path waits on its
        /// mutexObject gate and would throw on null.
        /// </summary>
        public MainConfigureForm mainConfigureForm;

        /// <summary>
        /// Designer container, released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_hotkeys;
        internal System.Windows.Forms.Button buttonEx_savechanges;
        private System.Windows.Forms.Label labelEx_alt;
        private System.Windows.Forms.Label labelEx_shft;
        private System.Windows.Forms.Label labelEx_ctrl;
        private System.Windows.Forms.Label labelEx_win;
        /// <summary>
        /// Answer row: this enabled box, the four CB_A_KEY_* modifier boxes and TB_A_KEY map
        /// one-to-one to the AnswerCall* settings, both when loading in the constructor and when
        /// saving.
        /// </summary>
        private System.Windows.Forms.CheckBox CB_ANS_HK_ENABLED;
        private System.Windows.Forms.CheckBox CB_A_KEY_CTRL;
        private System.Windows.Forms.TextBox TB_A_KEY;
        private System.Windows.Forms.CheckBox CB_A_KEY_ALT;
        private System.Windows.Forms.CheckBox CB_A_KEY_SHFT;
        private System.Windows.Forms.CheckBox CB_A_KEY_WIN;
        /// <summary>
        /// Hang-up row, bound to the HangupCall* settings in the same pattern as the answer row.
        /// </summary>
        private System.Windows.Forms.TextBox TB_H_KEY;
        private System.Windows.Forms.CheckBox CB_H_KEY_WIN;
        private System.Windows.Forms.CheckBox CB_H_KEY_ALT;
        private System.Windows.Forms.CheckBox CB_H_KEY_SHFT;
        private System.Windows.Forms.CheckBox CB_H_KEY_CTRL;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox CB_HUP_HK_ENABLED;
        /// <summary>
        /// Mute row, bound to the ToggleMute* settings in the same pattern as the answer row.
        /// </summary>
        private System.Windows.Forms.TextBox TB_M_KEY;
        private System.Windows.Forms.CheckBox CB_M_KEY_WIN;
        private System.Windows.Forms.CheckBox CB_M_KEY_ALT;
        private System.Windows.Forms.CheckBox CB_M_KEY_SHFT;
        private System.Windows.Forms.CheckBox CB_M_KEY_CTRL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox CB_MUT_HK_ENABLED;
        /// <summary>
        /// Holds the group box and the save button and fills the client area. The logo and title
        /// controls sit below it at y=222 and start hidden.
        /// </summary>
        private System.Windows.Forms.Panel panel_background;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private TalveVo.CustomControls.LabelEx labelEx_title;

        #region Constructor
        /// <summary>
        /// The Text values read here come from InitializeComponent, so the localizing and loading
        /// steps below must run after it.
        /// </summary>
        public BroadViewHotKeysForm()
        {
            InitializeComponent();

            // Each control's current text is used as the lookup key for
            // Localization.GetLocalizedString, and the result replaces that text.
            this.Text = Localization.GetLocalizedString(this.Text);
            labelEx_ctrl.Text = Localization.GetLocalizedString(labelEx_ctrl.Text);
            labelEx_shft.Text = Localization.GetLocalizedString(labelEx_shft.Text);
            labelEx_alt.Text = Localization.GetLocalizedString(labelEx_alt.Text);
            labelEx_win.Text = Localization.GetLocalizedString(labelEx_win.Text);
            label13.Text = Localization.GetLocalizedString(label13.Text);
            label2.Text = Localization.GetLocalizedString(label2.Text);
            buttonEx_savechanges.Text = Localization.GetLocalizedString(buttonEx_savechanges.Text);
            CB_A_KEY_CTRL.Text = Localization.GetLocalizedString(CB_A_KEY_CTRL.Text);
            CB_H_KEY_CTRL.Text = Localization.GetLocalizedString(CB_H_KEY_CTRL.Text);
            CB_M_KEY_CTRL.Text = Localization.GetLocalizedString(CB_M_KEY_CTRL.Text);
            CB_A_KEY_SHFT.Text = Localization.GetLocalizedString(CB_A_KEY_SHFT.Text);
            CB_H_KEY_SHFT.Text = Localization.GetLocalizedString(CB_H_KEY_SHFT.Text);
            CB_M_KEY_SHFT.Text = Localization.GetLocalizedString(CB_M_KEY_SHFT.Text);
            CB_A_KEY_ALT.Text = Localization.GetLocalizedString(CB_A_KEY_ALT.Text);
            CB_H_KEY_ALT.Text = Localization.GetLocalizedString(CB_H_KEY_ALT.Text);
            CB_M_KEY_ALT.Text = Localization.GetLocalizedString(CB_M_KEY_ALT.Text);
            CB_A_KEY_WIN.Text = Localization.GetLocalizedString(CB_A_KEY_WIN.Text);
            CB_H_KEY_WIN.Text = Localization.GetLocalizedString(CB_H_KEY_WIN.Text);
            CB_M_KEY_WIN.Text = Localization.GetLocalizedString(CB_M_KEY_WIN.Text);

            // Each checkbox takes its state straight from the matching stored setting. This form
            // keeps no copy of its own.
            CB_ANS_HK_ENABLED.Checked = Properties.BroadViewHotkeys.Default.AnswerCallHotKeyEnabled;
            CB_HUP_HK_ENABLED.Checked = Properties.BroadViewHotkeys.Default.HangupCallHotKeyEnabled;
            CB_MUT_HK_ENABLED.Checked = Properties.BroadViewHotkeys.Default.ToggleMuteHotKeyEnabled;

            CB_A_KEY_CTRL.Checked = Properties.BroadViewHotkeys.Default.AnswerCallCtrlKeyEnabled;
            CB_H_KEY_CTRL.Checked = Properties.BroadViewHotkeys.Default.HangupCallCtrlKeyEnabled;
            CB_M_KEY_CTRL.Checked = Properties.BroadViewHotkeys.Default.ToggleMuteCtrlKeyEnabled;

            CB_A_KEY_SHFT.Checked = Properties.BroadViewHotkeys.Default.AnswerCallShiftKeyEnabled;
            CB_H_KEY_SHFT.Checked = Properties.BroadViewHotkeys.Default.HangupCallShiftKeyEnabled;
            CB_M_KEY_SHFT.Checked = Properties.BroadViewHotkeys.Default.ToggleMuteShiftKeyEnabled;

            CB_A_KEY_ALT.Checked = Properties.BroadViewHotkeys.Default.AnswerCallAltKeyEnabled;
            CB_H_KEY_ALT.Checked = Properties.BroadViewHotkeys.Default.HangupCallAltKeyEnabled;
            CB_M_KEY_ALT.Checked = Properties.BroadViewHotkeys.Default.ToggleMuteAltKeyEnabled;

            CB_A_KEY_WIN.Checked = Properties.BroadViewHotkeys.Default.AnswerCallWinKeyEnabled;
            CB_H_KEY_WIN.Checked = Properties.BroadViewHotkeys.Default.HangupCallWinKeyEnabled;
            CB_M_KEY_WIN.Checked = Properties.BroadViewHotkeys.Default.ToggleMuteWinKeyEnabled;

            // Assigning Text raises the TextChanged handlers wired in InitializeComponent, so a
            // stored key is checked the same way as typed input.
            TB_A_KEY.Text = Properties.BroadViewHotkeys.Default.AnswerCallLetterKey;
            TB_H_KEY.Text = Properties.BroadViewHotkeys.Default.HangupCallLetterKey;
            TB_M_KEY.Text = Properties.BroadViewHotkeys.Default.ToggleMuteLetterKey;

            // Typed letters are forced to upper case, so typing 'q' puts 'Q' in the box and passes
            // the A-Z check in the handlers below.
            TB_A_KEY.CharacterCasing = CharacterCasing.Upper;
            TB_H_KEY.CharacterCasing = CharacterCasing.Upper;
            TB_M_KEY.CharacterCasing = CharacterCasing.Upper;
        }
        #endregion

        #region Events
        /// <summary>
        /// Validates the single character in the answer key box (MaxLength is 1). A-Z or 0-9 is
        /// accepted silently. Anything else shows a warning and replaces the box text.
        /// </summary>
        private void TB_A_KEY_TextChanged(object e, System.EventArgs f)
        {
            // Empty text, such as after Backspace, is not checked here. The Save handler decides
            // whether an empty key is acceptable.
            if (TB_A_KEY.TextLength > 0)
            {   
                char[] k = TB_A_KEY.Text.ToCharArray();
                // Only the first character is examined, against raw char codes. For example, '7'
                // fails the A-Z test but lies within '0'..'9', so it is kept, while '#' fails both
                // tests and is rejected.
                if (k[0] < 'A' || k[0] > 'Z')
                {
                     if(k[0] < '0' || k[0] > '9')
                     {
                     System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼽()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                     // Overwriting the box removes the rejected character. This assignment raises
                     // TextChanged again.
                     TB_A_KEY.Text = a.eg.뼾();
                     }
                }
            }
        }
        /// <summary>
        /// Same check as TB_A_KEY_TextChanged, applied to the hang-up key box.
        /// </summary>
        private void TB_H_KEY_TextChanged(object e, System.EventArgs f)
        {
            if (TB_H_KEY.TextLength > 0)
            {
                char[] k = TB_H_KEY.Text.ToCharArray();
                if (k[0] < 'A' || k[0] > 'Z')
                {
                    if (k[0] < '0' || k[0] > '9')
                    {
                        System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼽()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        TB_H_KEY.Text = a.eg.뼾();
                    }
                }
            }
        }
        /// <summary>
        /// Same check as TB_A_KEY_TextChanged, applied to the mute key box.
        /// </summary>
        private void TB_M_KEY_TextChanged(object e, System.EventArgs f)
        {
            if (TB_M_KEY.TextLength > 0)
            {
                char[] k = TB_M_KEY.Text.ToCharArray();
                if (k[0] < 'A' || k[0] > 'Z')
                {
                    if (k[0] < '0' || k[0] > '9')
                    {
                        System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼽()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        TB_M_KEY.Text = a.eg.뼾();
                    }
                }
            }
        }
        
        /// <summary>
        /// Checks the rows in a fixed order: answer, hang-up, then mute, each for a key first and
        /// then for a modifier. The first failure shows a warning and returns before the gate is
        /// touched and before any setting is written.
        /// </summary>
        private void buttonEx_savechanges_Click(object e, System.EventArgs f)
        {
            
            // A disabled row is never checked, so it may have an empty key and no modifiers.
            if (CB_ANS_HK_ENABLED.Checked && string.IsNullOrEmpty(TB_A_KEY.Text))
            {
                System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뽘뼅()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // An enabled row needs at least one modifier. For example, answer enabled with key 'A'
            // and only Win checked passes, while the same row with no modifier checked is
            // rejected.
            if (CB_ANS_HK_ENABLED.Checked && !CB_A_KEY_CTRL.Checked && !CB_A_KEY_SHFT.Checked && !CB_A_KEY_ALT.Checked && !CB_A_KEY_WIN.Checked)
            {
                System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뽘뽖()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (CB_HUP_HK_ENABLED.Checked && string.IsNullOrEmpty(TB_H_KEY.Text))
            {
                System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뽘뼅()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (CB_HUP_HK_ENABLED.Checked && !CB_H_KEY_CTRL.Checked && !CB_H_KEY_SHFT.Checked && !CB_H_KEY_ALT.Checked && !CB_H_KEY_WIN.Checked)
            {
                System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뽘뽖()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (CB_MUT_HK_ENABLED.Checked && string.IsNullOrEmpty(TB_M_KEY.Text))
            {
                System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뽘뼅()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (CB_MUT_HK_ENABLED.Checked && !CB_M_KEY_CTRL.Checked && !CB_M_KEY_SHFT.Checked && !CB_M_KEY_ALT.Checked && !CB_M_KEY_WIN.Checked)
            {
                System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뽘뽖()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // Blocks until mainConfigureForm's gate is open. This is why mainConfigureForm must be
            // assigned before the button is clicked.
            mainConfigureForm.mutexObject.WaitOne();//wait
            // Closes the gate again so that other waiters on mutexObject block while the settings
            // are being rewritten.
            mainConfigureForm.mutexObject.Reset();
            try
            {

            // All three enabled flags and all twelve modifier flags are written, including those
            // of disabled rows, so a disabled row keeps its modifier choices.
            Properties.BroadViewHotkeys.Default.AnswerCallHotKeyEnabled = CB_ANS_HK_ENABLED.Checked;
            Properties.BroadViewHotkeys.Default.HangupCallHotKeyEnabled = CB_HUP_HK_ENABLED.Checked;
            Properties.BroadViewHotkeys.Default.ToggleMuteHotKeyEnabled = CB_MUT_HK_ENABLED.Checked;

            Properties.BroadViewHotkeys.Default.AnswerCallCtrlKeyEnabled = CB_A_KEY_CTRL.Checked;
            Properties.BroadViewHotkeys.Default.HangupCallCtrlKeyEnabled = CB_H_KEY_CTRL.Checked;
            Properties.BroadViewHotkeys.Default.ToggleMuteCtrlKeyEnabled = CB_M_KEY_CTRL.Checked;

            Properties.BroadViewHotkeys.Default.AnswerCallShiftKeyEnabled = CB_A_KEY_SHFT.Checked;
            Properties.BroadViewHotkeys.Default.HangupCallShiftKeyEnabled = CB_H_KEY_SHFT.Checked;
            Properties.BroadViewHotkeys.Default.ToggleMuteShiftKeyEnabled = CB_M_KEY_SHFT.Checked;

            Properties.BroadViewHotkeys.Default.AnswerCallAltKeyEnabled = CB_A_KEY_ALT.Checked;
            Properties.BroadViewHotkeys.Default.HangupCallAltKeyEnabled = CB_H_KEY_ALT.Checked;
            Properties.BroadViewHotkeys.Default.ToggleMuteAltKeyEnabled = CB_M_KEY_ALT.Checked;

            Properties.BroadViewHotkeys.Default.AnswerCallWinKeyEnabled = CB_A_KEY_WIN.Checked;
            Properties.BroadViewHotkeys.Default.HangupCallWinKeyEnabled = CB_H_KEY_WIN.Checked;
            Properties.BroadViewHotkeys.Default.ToggleMuteWinKeyEnabled = CB_M_KEY_WIN.Checked;

            // A key is written only when its box is non-empty, so a disabled row whose box was
            // cleared keeps its previously stored key.
            if (!string.IsNullOrEmpty(TB_A_KEY.Text))
            {
                Properties.BroadViewHotkeys.Default.AnswerCallLetterKey = TB_A_KEY.Text;
            }

            if (!string.IsNullOrEmpty(TB_A_KEY.Text))
            {
                Properties.BroadViewHotkeys.Default.AnswerCallLetterKey = TB_A_KEY.Text;
            }

            if (!string.IsNullOrEmpty(TB_H_KEY.Text))
            {
                Properties.BroadViewHotkeys.Default.HangupCallLetterKey = TB_H_KEY.Text;
            }

            if (!string.IsNullOrEmpty(TB_M_KEY.Text))
            {
                Properties.BroadViewHotkeys.Default.ToggleMuteLetterKey = TB_M_KEY.Text;
            }

            // Persists the assigned values. Until this call the changes exist only in the
            // in-memory settings object.
            Properties.BroadViewHotkeys.Default.Save();
            }
            finally
            {
            // Reopens the gate in finally, so waiters resume even if writing or Save throws.
            mainConfigureForm.mutexObject.Set();//go
            }
            
            // Reached only after a save completes. If Save throws, the exception propagates after
            // the gate is reopened and the form stays visible.
            this.Hide();
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets Form release
        /// the controls and the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three rows at about y=51-56, 84-89 and 116-121 inside the group box. It sets
        /// MaxLength 1 on each key box and wires the TextChanged and Click handlers that the rest
        /// of the form depends on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BroadViewHotKeysForm));
            this.groupBox_hotkeys = new System.Windows.Forms.GroupBox();
            this.TB_M_KEY = new System.Windows.Forms.TextBox();
            this.CB_M_KEY_WIN = new System.Windows.Forms.CheckBox();
            this.CB_M_KEY_ALT = new System.Windows.Forms.CheckBox();
            this.CB_M_KEY_SHFT = new System.Windows.Forms.CheckBox();
            this.CB_M_KEY_CTRL = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_MUT_HK_ENABLED = new System.Windows.Forms.CheckBox();
            this.TB_H_KEY = new System.Windows.Forms.TextBox();
            this.CB_H_KEY_WIN = new System.Windows.Forms.CheckBox();
            this.CB_H_KEY_ALT = new System.Windows.Forms.CheckBox();
            this.CB_H_KEY_SHFT = new System.Windows.Forms.CheckBox();
            this.CB_H_KEY_CTRL = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CB_HUP_HK_ENABLED = new System.Windows.Forms.CheckBox();
            this.TB_A_KEY = new System.Windows.Forms.TextBox();
            this.CB_A_KEY_WIN = new System.Windows.Forms.CheckBox();
            this.CB_A_KEY_ALT = new System.Windows.Forms.CheckBox();
            this.CB_A_KEY_SHFT = new System.Windows.Forms.CheckBox();
            this.CB_A_KEY_CTRL = new System.Windows.Forms.CheckBox();
            this.labelEx_win = new System.Windows.Forms.Label();
            this.CB_ANS_HK_ENABLED = new System.Windows.Forms.CheckBox();
            this.labelEx_alt = new System.Windows.Forms.Label();
            this.labelEx_shft = new System.Windows.Forms.Label();
            this.labelEx_ctrl = new System.Windows.Forms.Label();
            this.buttonEx_savechanges = new System.Windows.Forms.Button();
            this.panel_background = new System.Windows.Forms.Panel();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.labelEx_title = new TalveVo.CustomControls.LabelEx();
            this.groupBox_hotkeys.SuspendLayout();
            this.panel_background.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_hotkeys
            // 
            this.groupBox_hotkeys.Controls.Add(this.TB_M_KEY);
            this.groupBox_hotkeys.Controls.Add(this.CB_M_KEY_WIN);
            this.groupBox_hotkeys.Controls.Add(this.CB_M_KEY_ALT);
            this.groupBox_hotkeys.Controls.Add(this.CB_M_KEY_SHFT);
            this.groupBox_hotkeys.Controls.Add(this.CB_M_KEY_CTRL);
            this.groupBox_hotkeys.Controls.Add(this.label2);
            this.groupBox_hotkeys.Controls.Add(this.CB_MUT_HK_ENABLED);
            this.groupBox_hotkeys.Controls.Add(this.TB_H_KEY);
            this.groupBox_hotkeys.Controls.Add(this.CB_H_KEY_WIN);
            this.groupBox_hotkeys.Controls.Add(this.CB_H_KEY_ALT);
            this.groupBox_hotkeys.Controls.Add(this.CB_H_KEY_SHFT);
            this.groupBox_hotkeys.Controls.Add(this.CB_H_KEY_CTRL);
            this.groupBox_hotkeys.Controls.Add(this.label13);
            this.groupBox_hotkeys.Controls.Add(this.CB_HUP_HK_ENABLED);
            this.groupBox_hotkeys.Controls.Add(this.TB_A_KEY);
            this.groupBox_hotkeys.Controls.Add(this.CB_A_KEY_WIN);
            this.groupBox_hotkeys.Controls.Add(this.CB_A_KEY_ALT);
            this.groupBox_hotkeys.Controls.Add(this.CB_A_KEY_SHFT);
            this.groupBox_hotkeys.Controls.Add(this.CB_A_KEY_CTRL);
            this.groupBox_hotkeys.Controls.Add(this.labelEx_win);
            this.groupBox_hotkeys.Controls.Add(this.CB_ANS_HK_ENABLED);
            this.groupBox_hotkeys.Controls.Add(this.labelEx_alt);
            this.groupBox_hotkeys.Controls.Add(this.labelEx_shft);
            this.groupBox_hotkeys.Controls.Add(this.labelEx_ctrl);
            this.groupBox_hotkeys.Font = new System.Drawing.Font(a.eg.뼖(), 10.2F);
            this.groupBox_hotkeys.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
            this.groupBox_hotkeys.Location = new System.Drawing.Point(12, 8);
            this.groupBox_hotkeys.Name = a.eg.뽘뻺();
            this.groupBox_hotkeys.Size = new System.Drawing.Size(523, 152);
            this.groupBox_hotkeys.TabIndex = 65;
            this.groupBox_hotkeys.TabStop = false;
            this.groupBox_hotkeys.Text = a.eg.뽘뽅();
            // 
            // TB_M_KEY
            // 
            this.TB_M_KEY.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
            this.TB_M_KEY.Location = new System.Drawing.Point(488, 116);
            this.TB_M_KEY.Margin = new System.Windows.Forms.Padding(2);
            this.TB_M_KEY.MaxLength = 1;
            this.TB_M_KEY.Name = a.eg.뽘뼠();
            this.TB_M_KEY.Size = new System.Drawing.Size(26, 24);
            this.TB_M_KEY.TabIndex = 116;
            this.TB_M_KEY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TB_M_KEY.WordWrap = false;
            this.TB_M_KEY.TextChanged += new System.EventHandler(this.TB_M_KEY_TextChanged);
            // 
            // CB_M_KEY_WIN
            // 
            this.CB_M_KEY_WIN.AutoSize = true;
            this.CB_M_KEY_WIN.Location = new System.Drawing.Point(437, 118);
            this.CB_M_KEY_WIN.Margin = new System.Windows.Forms.Padding(2);
            this.CB_M_KEY_WIN.Name = a.eg.뽘뻷();
            this.CB_M_KEY_WIN.Size = new System.Drawing.Size(52, 21);
            this.CB_M_KEY_WIN.TabIndex = 115;
            this.CB_M_KEY_WIN.TabStop = false;
            this.CB_M_KEY_WIN.Text = a.eg.뽘뻱();
            this.CB_M_KEY_WIN.UseVisualStyleBackColor = true;
            // 
            // CB_M_KEY_ALT
            // 
            this.CB_M_KEY_ALT.AutoSize = true;
            this.CB_M_KEY_ALT.Location = new System.Drawing.Point(390, 119);
            this.CB_M_KEY_ALT.Margin = new System.Windows.Forms.Padding(2);
            this.CB_M_KEY_ALT.Name = a.eg.뽘뼃();
            this.CB_M_KEY_ALT.Size = new System.Drawing.Size(47, 21);
            this.CB_M_KEY_ALT.TabIndex = 114;
            this.CB_M_KEY_ALT.TabStop = false;
            this.CB_M_KEY_ALT.Text = a.eg.뽘뼯();
            this.CB_M_KEY_ALT.UseVisualStyleBackColor = true;
            // 
            // CB_M_KEY_SHFT
            // 
            this.CB_M_KEY_SHFT.AutoSize = true;
            this.CB_M_KEY_SHFT.Location = new System.Drawing.Point(332, 119);
            this.CB_M_KEY_SHFT.Margin = new System.Windows.Forms.Padding(2);
            this.CB_M_KEY_SHFT.Name = a.eg.뽘뽉();
            this.CB_M_KEY_SHFT.Size = new System.Drawing.Size(59, 21);
            this.CB_M_KEY_SHFT.TabIndex = 113;
            this.CB_M_KEY_SHFT.TabStop = false;
            this.CB_M_KEY_SHFT.Text = a.eg.뽘뽝();
            this.CB_M_KEY_SHFT.UseVisualStyleBackColor = true;
            // 
            // CB_M_KEY_CTRL
            // 
            this.CB_M_KEY_CTRL.AutoSize = true;
            this.CB_M_KEY_CTRL.Location = new System.Drawing.Point(279, 119);
            this.CB_M_KEY_CTRL.Margin = new System.Windows.Forms.Padding(2);
            this.CB_M_KEY_CTRL.Name = a.eg.뽘뼄();
            this.CB_M_KEY_CTRL.Size = new System.Drawing.Size(55, 21);
            this.CB_M_KEY_CTRL.TabIndex = 112;
            this.CB_M_KEY_CTRL.TabStop = false;
            this.CB_M_KEY_CTRL.Text = a.eg.뽘뼎();
            this.CB_M_KEY_CTRL.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(92, 119);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = a.eg.뼏();
            this.label2.Size = new System.Drawing.Size(78, 17);
            this.label2.TabIndex = 111;
            this.label2.Text = a.eg.뼙뼾();
            // 
            // CB_MUT_HK_ENABLED
            // 
            this.CB_MUT_HK_ENABLED.AutoSize = true;
            this.CB_MUT_HK_ENABLED.Location = new System.Drawing.Point(9, 121);
            this.CB_MUT_HK_ENABLED.Margin = new System.Windows.Forms.Padding(2);
            this.CB_MUT_HK_ENABLED.Name = a.eg.뼙뻽();
            this.CB_MUT_HK_ENABLED.Size = new System.Drawing.Size(15, 14);
            this.CB_MUT_HK_ENABLED.TabIndex = 110;
            this.CB_MUT_HK_ENABLED.TabStop = false;
            this.CB_MUT_HK_ENABLED.UseVisualStyleBackColor = true;
            // 
            // TB_H_KEY
            // 
            this.TB_H_KEY.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
            this.TB_H_KEY.Location = new System.Drawing.Point(488, 84);
            this.TB_H_KEY.Margin = new System.Windows.Forms.Padding(2);
            this.TB_H_KEY.MaxLength = 1;
            this.TB_H_KEY.Name = a.eg.뼙뼆();
            this.TB_H_KEY.Size = new System.Drawing.Size(26, 24);
            this.TB_H_KEY.TabIndex = 109;
            this.TB_H_KEY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TB_H_KEY.WordWrap = false;
            this.TB_H_KEY.TextChanged += new System.EventHandler(this.TB_H_KEY_TextChanged);
            // 
            // CB_H_KEY_WIN
            // 
            this.CB_H_KEY_WIN.AutoSize = true;
            this.CB_H_KEY_WIN.Location = new System.Drawing.Point(437, 85);
            this.CB_H_KEY_WIN.Margin = new System.Windows.Forms.Padding(2);
            this.CB_H_KEY_WIN.Name = a.eg.뼙뽓();
            this.CB_H_KEY_WIN.Size = new System.Drawing.Size(52, 21);
            this.CB_H_KEY_WIN.TabIndex = 108;
            this.CB_H_KEY_WIN.TabStop = false;
            this.CB_H_KEY_WIN.Text = a.eg.뽘뻱();
            this.CB_H_KEY_WIN.UseVisualStyleBackColor = true;
            // 
            // CB_H_KEY_ALT
            // 
            this.CB_H_KEY_ALT.AutoSize = true;
            this.CB_H_KEY_ALT.Location = new System.Drawing.Point(390, 86);
            this.CB_H_KEY_ALT.Margin = new System.Windows.Forms.Padding(2);
            this.CB_H_KEY_ALT.Name = a.eg.뼙뻶();
            this.CB_H_KEY_ALT.Size = new System.Drawing.Size(47, 21);
            this.CB_H_KEY_ALT.TabIndex = 107;
            this.CB_H_KEY_ALT.TabStop = false;
            this.CB_H_KEY_ALT.Text = a.eg.뽘뼯();
            this.CB_H_KEY_ALT.UseVisualStyleBackColor = true;
            // 
            // CB_H_KEY_SHFT
            // 
            this.CB_H_KEY_SHFT.AutoSize = true;
            this.CB_H_KEY_SHFT.Location = new System.Drawing.Point(332, 86);
            this.CB_H_KEY_SHFT.Margin = new System.Windows.Forms.Padding(2);
            this.CB_H_KEY_SHFT.Name = a.eg.뼙뻾();
            this.CB_H_KEY_SHFT.Size = new System.Drawing.Size(59, 21);
            this.CB_H_KEY_SHFT.TabIndex = 106;
            this.CB_H_KEY_SHFT.TabStop = false;
            this.CB_H_KEY_SHFT.Text = a.eg.뽘뽝();
            this.CB_H_KEY_SHFT.UseVisualStyleBackColor = true;
            // 
            // CB_H_KEY_CTRL
            // 
            this.CB_H_KEY_CTRL.AutoSize = true;
            this.CB_H_KEY_CTRL.Location = new System.Drawing.Point(279, 86);
            this.CB_H_KEY_CTRL.Margin = new System.Windows.Forms.Padding(2);
            this.CB_H_KEY_CTRL.Name = a.eg.뼙뻧();
            this.CB_H_KEY_CTRL.Size = new System.Drawing.Size(55, 21);
            this.CB_H_KEY_CTRL.TabIndex = 105;
            this.CB_H_KEY_CTRL.TabStop = false;
            this.CB_H_KEY_CTRL.Text = a.eg.뽘뼎();
            this.CB_H_KEY_CTRL.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(92, 86);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = a.eg.뽞();
            this.label13.Size = new System.Drawing.Size(77, 17);
            this.label13.TabIndex = 104;
            this.label13.Text = a.eg.뼙뻡();
            // 
            // CB_HUP_HK_ENABLED
            // 
            this.CB_HUP_HK_ENABLED.AutoSize = true;
            this.CB_HUP_HK_ENABLED.Location = new System.Drawing.Point(9, 89);
            this.CB_HUP_HK_ENABLED.Margin = new System.Windows.Forms.Padding(2);
            this.CB_HUP_HK_ENABLED.Name = a.eg.뼙뼽();
            this.CB_HUP_HK_ENABLED.Size = new System.Drawing.Size(15, 14);
            this.CB_HUP_HK_ENABLED.TabIndex = 103;
            this.CB_HUP_HK_ENABLED.TabStop = false;
            this.CB_HUP_HK_ENABLED.UseVisualStyleBackColor = true;
            // 
            // TB_A_KEY
            // 
            this.TB_A_KEY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TB_A_KEY.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
            this.TB_A_KEY.Location = new System.Drawing.Point(488, 51);
            this.TB_A_KEY.Margin = new System.Windows.Forms.Padding(2);
            this.TB_A_KEY.MaxLength = 1;
            this.TB_A_KEY.Name = a.eg.뼙뼍();
            this.TB_A_KEY.Size = new System.Drawing.Size(26, 24);
            this.TB_A_KEY.TabIndex = 102;
            this.TB_A_KEY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TB_A_KEY.WordWrap = false;
            this.TB_A_KEY.TextChanged += new System.EventHandler(this.TB_A_KEY_TextChanged);
            // 
            // CB_A_KEY_WIN
            // 
            this.CB_A_KEY_WIN.AutoSize = true;
            this.CB_A_KEY_WIN.Location = new System.Drawing.Point(437, 53);
            this.CB_A_KEY_WIN.Margin = new System.Windows.Forms.Padding(2);
            this.CB_A_KEY_WIN.Name = a.eg.뼙뽘();
            this.CB_A_KEY_WIN.Size = new System.Drawing.Size(52, 21);
            this.CB_A_KEY_WIN.TabIndex = 101;
            this.CB_A_KEY_WIN.TabStop = false;
            this.CB_A_KEY_WIN.Text = a.eg.뽘뻱();
            this.CB_A_KEY_WIN.UseVisualStyleBackColor = true;
            // 
            // CB_A_KEY_ALT
            // 
            this.CB_A_KEY_ALT.AutoSize = true;
            this.CB_A_KEY_ALT.Location = new System.Drawing.Point(390, 54);
            this.CB_A_KEY_ALT.Margin = new System.Windows.Forms.Padding(2);
            this.CB_A_KEY_ALT.Name = a.eg.뼙뼙();
            this.CB_A_KEY_ALT.Size = new System.Drawing.Size(47, 21);
            this.CB_A_KEY_ALT.TabIndex = 100;
            this.CB_A_KEY_ALT.TabStop = false;
            this.CB_A_KEY_ALT.Text = a.eg.뽘뼯();
            this.CB_A_KEY_ALT.UseVisualStyleBackColor = true;
            // 
            // CB_A_KEY_SHFT
            // 
            this.CB_A_KEY_SHFT.AutoSize = true;
            this.CB_A_KEY_SHFT.Location = new System.Drawing.Point(332, 54);
            this.CB_A_KEY_SHFT.Margin = new System.Windows.Forms.Padding(2);
            this.CB_A_KEY_SHFT.Name = a.eg.뼙뼥();
            this.CB_A_KEY_SHFT.Size = new System.Drawing.Size(59, 21);
            this.CB_A_KEY_SHFT.TabIndex = 99;
            this.CB_A_KEY_SHFT.TabStop = false;
            this.CB_A_KEY_SHFT.Text = a.eg.뽘뽝();
            this.CB_A_KEY_SHFT.UseVisualStyleBackColor = true;
            // 
            // CB_A_KEY_CTRL
            // 
            this.CB_A_KEY_CTRL.AutoSize = true;
            this.CB_A_KEY_CTRL.Location = new System.Drawing.Point(279, 54);
            this.CB_A_KEY_CTRL.Margin = new System.Windows.Forms.Padding(2);
            this.CB_A_KEY_CTRL.Name = a.eg.뼙뼤();
            this.CB_A_KEY_CTRL.Size = new System.Drawing.Size(55, 21);
            this.CB_A_KEY_CTRL.TabIndex = 98;
            this.CB_A_KEY_CTRL.TabStop = false;
            this.CB_A_KEY_CTRL.Text = a.eg.뽘뼎();
            this.CB_A_KEY_CTRL.UseVisualStyleBackColor = false;
            // 
            // labelEx_win
            // 
            this.labelEx_win.AutoSize = true;
            this.labelEx_win.Location = new System.Drawing.Point(92, 54);
            this.labelEx_win.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEx_win.Name = a.eg.뽔();
            this.labelEx_win.Size = new System.Drawing.Size(72, 17);
            this.labelEx_win.TabIndex = 97;
            this.labelEx_win.Text = a.eg.뼙뽐();
            // 
            // CB_ANS_HK_ENABLED
            // 
            this.CB_ANS_HK_ENABLED.AutoSize = true;
            this.CB_ANS_HK_ENABLED.Location = new System.Drawing.Point(9, 56);
            this.CB_ANS_HK_ENABLED.Margin = new System.Windows.Forms.Padding(2);
            this.CB_ANS_HK_ENABLED.Name = a.eg.뼙뼓();
            this.CB_ANS_HK_ENABLED.Size = new System.Drawing.Size(15, 14);
            this.CB_ANS_HK_ENABLED.TabIndex = 96;
            this.CB_ANS_HK_ENABLED.UseVisualStyleBackColor = true;
            // 
            // labelEx_alt
            // 
            this.labelEx_alt.AutoSize = true;
            this.labelEx_alt.Location = new System.Drawing.Point(276, 24);
            this.labelEx_alt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEx_alt.Name = a.eg.뽏();
            this.labelEx_alt.Size = new System.Drawing.Size(102, 17);
            this.labelEx_alt.TabIndex = 95;
            this.labelEx_alt.Text = a.eg.뼙뼳();
            // 
            // labelEx_shft
            // 
            this.labelEx_shft.AutoSize = true;
            this.labelEx_shft.Location = new System.Drawing.Point(92, 24);
            this.labelEx_shft.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEx_shft.Name = a.eg.뻢();
            this.labelEx_shft.Size = new System.Drawing.Size(44, 17);
            this.labelEx_shft.TabIndex = 94;
            this.labelEx_shft.Text = a.eg.뼙뻰();
            // 
            // labelEx_ctrl
            // 
            this.labelEx_ctrl.AutoSize = true;
            this.labelEx_ctrl.Location = new System.Drawing.Point(6, 24);
            this.labelEx_ctrl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEx_ctrl.Name = a.eg.뼉();
            this.labelEx_ctrl.Size = new System.Drawing.Size(46, 17);
            this.labelEx_ctrl.TabIndex = 93;
            this.labelEx_ctrl.Text = a.eg.뼙뻵();
            // 
            // buttonEx_savechanges
            // 
            this.buttonEx_savechanges.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
            this.buttonEx_savechanges.FlatAppearance.BorderSize = 0;
            this.buttonEx_savechanges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEx_savechanges.Font = new System.Drawing.Font(a.eg.뼖(), 10.2F);
            this.buttonEx_savechanges.ForeColor = System.Drawing.Color.White;
            this.buttonEx_savechanges.Location = new System.Drawing.Point(440, 174);
            this.buttonEx_savechanges.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEx_savechanges.Name = a.eg.뼙뻿();
            this.buttonEx_savechanges.Size = new System.Drawing.Size(96, 27);
            this.buttonEx_savechanges.TabIndex = 92;
            this.buttonEx_savechanges.Text = a.eg.뼙뼜();
            this.buttonEx_savechanges.UseVisualStyleBackColor = false;
            this.buttonEx_savechanges.Click += new System.EventHandler(this.buttonEx_savechanges_Click);
            // 
            // panel_background
            // 
            this.panel_background.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel_background.Controls.Add(this.groupBox_hotkeys);
            this.panel_background.Controls.Add(this.buttonEx_savechanges);
            this.panel_background.Location = new System.Drawing.Point(0, 0);
            this.panel_background.Margin = new System.Windows.Forms.Padding(0);
            this.panel_background.Name = a.eg.뼙뼋();
            this.panel_background.Size = new System.Drawing.Size(548, 215);
            this.panel_background.TabIndex = 93;
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox_logo.Image = TalveVo.Properties.Resources.about_dialog_plt;
            this.pictureBox_logo.Location = new System.Drawing.Point(2, 222);
            this.pictureBox_logo.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_logo.Name = a.eg.뽑();
            this.pictureBox_logo.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logo.TabIndex = 95;
            this.pictureBox_logo.TabStop = false;
            this.pictureBox_logo.Visible = false;
            // 
            // labelEx_title
            // 
            this.labelEx_title.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelEx_title.Enabled = false;
            this.labelEx_title.Font = new System.Drawing.Font(a.eg.뻨(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx_title.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
            this.labelEx_title.Location = new System.Drawing.Point(22, 222);
            this.labelEx_title.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEx_title.Name = a.eg.뻫();
            this.labelEx_title.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEx_title.Size = new System.Drawing.Size(197, 16);
            this.labelEx_title.TabIndex = 94;
            this.labelEx_title.Text = a.eg.뼙뽄();
            this.labelEx_title.Visible = false;
            // 
            // BroadViewHotKeysForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(548, 215);
            this.Controls.Add(this.pictureBox_logo);
            this.Controls.Add(this.labelEx_title);
            this.Controls.Add(this.panel_background);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(a.eg.뼛())));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = a.eg.뼙뼞();
            this.Text = a.eg.뼙뽄();
            this.groupBox_hotkeys.ResumeLayout(false);
            this.groupBox_hotkeys.PerformLayout();
            this.panel_background.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
