/*
 * Shows a modal message box with a message, an optional system icon and sound, and one of four
 * button sets, and reports the clicked button through the static nResult. Each static Show
 * overload resets nResult and builds a new instance. It then sizes the text area with
 * _DisplayMessage, applies the icon with _InitializeIcon, adds buttons to the bottom panel with
 * _InitializeButton, and centres the box over the owner form or the primary screen. Last, it
 * blocks on ShowDialog. The click handlers write a numeric code into nResult, which the caller
 * reads after Show returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using TalveVo.CustomControls;

namespace TalveVo
{
	/// <summary>
	/// Description of CustomMessageBox.
	/// </summary>
	public class CustomMessageBox : Form
	{
		/// <summary>
		/// Result of the latest dialog, shared by all instances: 1 for OK or Yes, 2 for Cancel, 3
		/// for No, and 0 if the dialog closed without a button click.
		/// </summary>
		public static int nResult = 0;
		/// <summary>
		/// The button sets a dialog can show (declared in no first-commit file; its members from _InitializeButton).
		/// </summary>
		internal enum Buttons { MB_OK, MB_OK_CANCEL, MB_YES_NO, MB_YES_NO_CANCEL }
		private void _AttachChild(Control parent, Control showWindow)
        {
            parent.TabStop = false;
            parent.BackColor = Color.DimGray;
            parent.Cursor = Cursors.Arrow;
            parent.Enter += delegate { showWindow.Focus(); };
        }
		

		/// <summary>
		/// X pads the buttons to 75 by 25 pixels, Y is the 10-pixel gap between neighbouring
		/// buttons, and the button margin keeps the right-most button 11 pixels from the panel's
		/// right edge. The icon size widens the text box when no icon is shown.
		/// </summary>
		const int _RESERVED_SPACE_FOR_BUTTON_X = 7;
		const int _RESERVED_SPACE_FOR_BUTTON_Y = 10;
		const int _ICON_MAX_WIDTH_AND_HEIGHT = 32;
		const int _BUTTON_RIGHT_MARGIN = 11;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private HqSmoothPictureBox systemIconPictureBox;
		private CustomRichTextBox tbxDisplayMessage;

		public CustomMessageBox()
		{
			InitializeComponent();
			tbxDisplayMessage.GotFocus += CustomMessageBox_GotFocus;
		}

        /// <summary>
        /// Whenever the read-only message box gains focus, the keystrokes in
        /// StringResource.MouseMove are sent to the active window.
        /// </summary>
        private void CustomMessageBox_GotFocus(object sender, EventArgs e)
        {
            SendKeys.Send(StringResource.MouseMove + String.Empty);
        }

        /// <summary>
        /// Fills the whole client area with the same near-white colour as the text box before base
        /// painting, so the text box blends into the form.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

            Rectangle _GradientRectangle = ClientRectangle;
            SolidBrush solidGradientBrush = new SolidBrush(Color.FromArgb(252, 252, 252));
            e.Graphics.FillRectangle(solidGradientBrush, _GradientRectangle);
            base.OnPaint(e);

        }

		/// <summary>
		/// leftSideMargin is the distance from the panel's right edge to the button's right edge.
		/// With the designer's 411-pixel panel and an 11 margin, the 75-wide button lands at x =
		/// 411 - 86 = 325. It is centred vertically in the 43-high panel at y = (43 - 25) / 2 = 9.
		/// </summary>
		private void _SetButtonProperty(Button btnBtn, DialogResult dialogResult,int leftSideMargin)
		{
			btnBtn.FlatStyle = FlatStyle.Flat;
			btnBtn.FlatAppearance.BorderSize = 0;
			btnBtn.Width = _RESERVED_SPACE_FOR_BUTTON_X+ 68;
			btnBtn.Height = _RESERVED_SPACE_FOR_BUTTON_X+ 18;
			btnBtn.DialogResult = dialogResult;
			btnBtn.SetBounds(panel1.ClientSize.Width - ( leftSideMargin + btnBtn.Width), (panel1.ClientSize.Height - btnBtn.Height) / 2, btnBtn.Width, btnBtn.Height);
			btnBtn.BackColor = Color.FromArgb(26, 54, 76);
			btnBtn.ForeColor = Color.White;
		}

		/// <summary>
		/// Estimates the line count by integer division at 60 characters per line. For example, 150
		/// characters gives 2, a text height of 2*25+30 = 80 and a form height of 200. Fewer than
		/// 60 characters gives 0, which moves the text but leaves every height unchanged.
		/// </summary>
		private void _DisplayMessage(string message)
		{

			var noOfLinesMessage = Math.Abs(message.Length / 60);

			if (noOfLinesMessage <= 1)
			{
				tbxDisplayMessage.Location = new Point(60, 24);
			}
			if (noOfLinesMessage != 0)
			{
				tbxDisplayMessage.Height = (noOfLinesMessage * 25) + 30;
				Height = tbxDisplayMessage.Height + 120;
			}
			tbxDisplayMessage.Text = message;
		}

		/// <summary>
		/// Load appropriate button(s)
		/// </summary>
		private void _InitializeButton(Buttons buttonEnum)
		{
			// Buttons fill the panel from the right: the first button added takes the 11-pixel
			// margin, and each later one is pushed left by the widths and gaps of those before it.
			switch (buttonEnum)
			{
				case Buttons.MB_OK:
					Button okButton =new  Button();
					okButton.Text = StringResource.OK;

					_SetButtonProperty(okButton, DialogResult.OK, _BUTTON_RIGHT_MARGIN);

					panel1.Controls.Add(okButton);

					okButton.Click += btnOKFromCancel_Click;
					break;
				case Buttons.MB_OK_CANCEL:

					Button btnOK = new Button();

					btnOK.Text = StringResource.OK;
					_SetButtonProperty(btnOK, DialogResult.OK, _BUTTON_RIGHT_MARGIN);

					panel1.Controls.Add(btnOK);

					btnOK.Click += btnOKFromCancel_Click;


					Button cancelButton = new Button();

					cancelButton.Text = StringResource.Cancel;
					// Cancel sits left of OK. Its margin is 75 + 10 + 11 = 96, so it spans x 240
					// to 315, next to OK at 325.
					_SetButtonProperty(cancelButton, DialogResult.Cancel, btnOK.ClientSize.Width + _RESERVED_SPACE_FOR_BUTTON_Y + _BUTTON_RIGHT_MARGIN);
					panel1.Controls.Add(cancelButton);

					cancelButton.Click += btnCancel_Click;

					break;

				// No is placed left of Yes, and Yes takes the right-most slot.
				case Buttons.MB_YES_NO:

					Button btnNo = new Button();

					btnNo.Text = StringResource.No;
					_SetButtonProperty(btnNo, DialogResult.No, btnNo.ClientSize.Width + _RESERVED_SPACE_FOR_BUTTON_Y + _BUTTON_RIGHT_MARGIN);

					panel1.Controls.Add(btnNo);

					btnNo.Click += btnNo_Click;

					Button btnYes = new Button();

					btnYes.Text = StringResource.Yes;
					_SetButtonProperty(btnYes, DialogResult.Yes, _BUTTON_RIGHT_MARGIN);

					panel1.Controls.Add(btnYes);

					btnYes.Click += btnYes_Click;

					break;

				// Cancel is right-most at x 325. No has margin 96, which puts it at 240. Yes has
				// margin (75 + 11) * 2 + 10 = 182, which puts it at 411 - 257 = 154.
				case Buttons.MB_YES_NO_CANCEL:

					Button cancelButton2 = new Button();

					cancelButton2.Text = StringResource.Cancel;
					_SetButtonProperty(cancelButton2, DialogResult.Cancel, _BUTTON_RIGHT_MARGIN);
					panel1.Controls.Add(cancelButton2);

					cancelButton2.Click += btnCancel_Click;

					Button btnNo1 = new Button();

					btnNo1.Text = StringResource.No;
					_SetButtonProperty(btnNo1, DialogResult.No, cancelButton2.ClientSize.Width + _RESERVED_SPACE_FOR_BUTTON_Y + _BUTTON_RIGHT_MARGIN);

					panel1.Controls.Add(btnNo1);

					btnNo1.Click += btnNo_Click;

					Button btnYes1 = new Button();

					btnYes1.Text = StringResource.Yes;
					_SetButtonProperty(btnYes1, DialogResult.No, (btnNo1.ClientSize.Width + _BUTTON_RIGHT_MARGIN) * 2 + _RESERVED_SPACE_FOR_BUTTON_Y);

					panel1.Controls.Add(btnYes1);

					btnYes1.Click += btnYes_Click;

					break;

			}
		}
		/// <summary>
		/// Each button also carries a DialogResult, so clicking it closes the modal form. These
		/// handlers record the code in nResult before ShowDialog returns to Show's caller.
		/// </summary>
		private void btnYes_Click(object sender, EventArgs e)
		{
			nResult = 1;
		}
		private void btnNo_Click(object sender, EventArgs e)
		{
			nResult = 3;
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			nResult = 2;
		}
		private void btnOKFromCancel_Click(object sender, EventArgs e)
		{
			nResult = 1;
		}
		/// <summary>
		/// Initialize Message Icon
		/// </summary>
		private void _InitializeIcon(MessageBoxIcon messageBoxIcon)
		{

			switch (messageBoxIcon)
			{
				case MessageBoxIcon.Error:
					systemIconPictureBox.Image = Properties.Resources.error;
					SystemSounds.Hand.Play();
					break;
				case MessageBoxIcon.Information:
					systemIconPictureBox.Image = Properties.Resources.information;
					SystemSounds.Asterisk.Play();
					break;
				case MessageBoxIcon.Question:
					systemIconPictureBox.Image = Properties.Resources.question;
					SystemSounds.Question.Play();
					break;
				case MessageBoxIcon.Warning:
					systemIconPictureBox.Image = Properties.Resources.warning;
					SystemSounds.Beep.Play();
					break;
				case MessageBoxIcon.None:

					systemIconPictureBox.Visible = false;
					tbxDisplayMessage.Location = new Point(16, 16);
					tbxDisplayMessage.Size = new Size(tbxDisplayMessage.Size.Width + _ICON_MAX_WIDTH_AND_HEIGHT - 4, tbxDisplayMessage.Size.Height);

					break;
			}
		}

		/// <summary>
		/// Function to display Modal popup
		/// </summary>
		internal static void Show(Form frm, string msg)
		{

			// Reset first, so closing through the title bar reports 0 and not the previous
			// dialog's result.
			nResult = 0;

			CustomMessageBox custMsgBox = new CustomMessageBox();


			// The message must be laid out before the icon: for None, _InitializeIcon moves the
			// text to (16,16), overriding the (60,24) position _DisplayMessage sets for short
			// messages. Sizing also has to finish before the location is computed below.
			custMsgBox._DisplayMessage(msg);
			custMsgBox._InitializeIcon(MessageBoxIcon.None);

			custMsgBox._InitializeButton(Buttons.MB_OK);

			// The owner is used only when both coordinates are positive. Otherwise the box is
			// centred in the primary screen's working area. For example, an owner at (100,100)
			// that is 800 wide, with a 420-wide box, gives x = 100 + (800 - 420) / 2 = 290.
			if (frm.Location.X > 0 && frm.Location.Y > 0)
			{
				custMsgBox.StartPosition = FormStartPosition.Manual;

				custMsgBox.Location = new Point((frm.Location.X + (frm.Width - custMsgBox.Width) / 2), (frm.Location.Y + (frm.Height - custMsgBox.Height) / 2));
			}
			else
			{
				custMsgBox.StartPosition = FormStartPosition.Manual;
				var workingRectangle = Screen.PrimaryScreen.WorkingArea;

				custMsgBox.Location = new Point((workingRectangle.Width - custMsgBox.Width) / 2,
												(workingRectangle.Height - custMsgBox.Height) / 2);

			}
			// Blocks until a button or the close box ends the dialog.
			custMsgBox.ShowDialog();
		}

		/// <summary>
		/// Function to display Modal popup
		/// </summary>
		internal static void Show(Form frm, string msg, string caption)
		{

			nResult = 0;

			CustomMessageBox custMsgBox = new CustomMessageBox();
			custMsgBox.Text = caption;

			custMsgBox._DisplayMessage(msg);
			custMsgBox._InitializeIcon(MessageBoxIcon.None);

			custMsgBox._InitializeButton(Buttons.MB_OK);

			if (frm.Location.X > 0 && frm.Location.Y > 0)
			{
				custMsgBox.StartPosition = FormStartPosition.Manual;

				custMsgBox.Location = new Point((frm.Location.X + (frm.Width - custMsgBox.Width) / 2), (frm.Location.Y + (frm.Height - custMsgBox.Height) / 2));
			}
			else
			{
				custMsgBox.StartPosition = FormStartPosition.Manual;
				var workingRectangle = Screen.PrimaryScreen.WorkingArea;

				custMsgBox.Location = new Point((workingRectangle.Width - custMsgBox.Width) / 2,
												(workingRectangle.Height - custMsgBox.Height) / 2);

			}
			custMsgBox.ShowDialog();
		}

		/// <summary>
		/// Function to display Modal popup
		/// </summary>
		internal static void Show(Form frm, string msg, string caption, MessageBoxIcon messageBoxIcon, Buttons btnEnum)
		{

			// Same flow as the shorter overloads, with the caller choosing the icon and the button
			// set.
			nResult = 0;

			CustomMessageBox custMsgBox = new CustomMessageBox();
			custMsgBox._DisplayMessage(msg);
			custMsgBox.Text = caption;

			custMsgBox._InitializeIcon(messageBoxIcon);

			custMsgBox._InitializeButton(btnEnum);

			if (frm.Location.X > 0 && frm.Location.Y > 0)
			{
				custMsgBox.StartPosition = FormStartPosition.Manual;

				custMsgBox.Location = new Point((frm.Location.X + (frm.Width - custMsgBox.Width) / 2), (frm.Location.Y + (frm.Height - custMsgBox.Height) / 2));
			}
			else
			{
				custMsgBox.StartPosition = FormStartPosition.Manual;
				var workingRectangle = Screen.PrimaryScreen.WorkingArea;

				custMsgBox.Location = new Point((workingRectangle.Width - custMsgBox.Width) / 2,
												(workingRectangle.Height - custMsgBox.Height) / 2);

			}
			custMsgBox.ShowDialog();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// panel1 is anchored to the bottom, left and right, so it follows the bottom edge when
		/// _DisplayMessage enlarges Height.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
			this.panel1 = new System.Windows.Forms.Panel();
			this.systemIconPictureBox = new HqSmoothPictureBox();
			this.tbxDisplayMessage = new CustomRichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.systemIconPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Location = new System.Drawing.Point(-1, 89);
			this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(411, 43);
			this.panel1.TabIndex = 1;
			// 
			// systemIconPictureBox
			// 
			this.systemIconPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.systemIconPictureBox.Location = new System.Drawing.Point(20, 16);
			this.systemIconPictureBox.Name = "systemIconPictureBox";
			this.systemIconPictureBox.Size = new System.Drawing.Size(32, 32);
			this.systemIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.systemIconPictureBox.TabIndex = 3;
			this.systemIconPictureBox.TabStop = false;
			// 
			// tbxDisplayMessage
			// 
			this.tbxDisplayMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.tbxDisplayMessage.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tbxDisplayMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbxDisplayMessage.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.tbxDisplayMessage.Location = new System.Drawing.Point(51, 16);
			this.tbxDisplayMessage.Margin = new System.Windows.Forms.Padding(0);
			this.tbxDisplayMessage.Name = "tbxDisplayMessage";
			this.tbxDisplayMessage.ReadOnly = true;
			this.tbxDisplayMessage.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.tbxDisplayMessage.SelectionAlignment = TalveVo.CustomControls.TextAlign.Justify;
			this.tbxDisplayMessage.ShortcutsEnabled = false;
			this.tbxDisplayMessage.ShowSelectionMargin = true;
			this.tbxDisplayMessage.Size = new System.Drawing.Size(348, 32);
			this.tbxDisplayMessage.TabIndex = 4;
			this.tbxDisplayMessage.TabStop = false;
			this.tbxDisplayMessage.Text = "";
			// 
			// CustomMessageBox
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.ClientSize = new System.Drawing.Size(408, 132);
			this.Controls.Add(this.systemIconPictureBox);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tbxDisplayMessage);
			this.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomMessageBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.systemIconPictureBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
