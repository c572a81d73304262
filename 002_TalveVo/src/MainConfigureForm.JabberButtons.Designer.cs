namespace TalveVo
{
	public partial class MainConfigureForm : global::System.Windows.Forms.Form
	{
		private void button_onMouseLeave(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Forms.ButtonBase button = (global::System.Windows.Forms.Button)sender;
			button.ForeColor = ((!button.Enabled) ? global::System.Drawing.Color.FromArgb(180, 180, 180) : global::System.Drawing.Color.White);
		}

		private void button_onMouseMove_applyJabber(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Forms.ButtonBase button = (global::System.Windows.Forms.Button)sender;
			button.ForeColor = ((!button.Enabled) ? global::System.Drawing.Color.FromArgb(180, 180, 180) : global::System.Drawing.Color.White);
		}

		private void checkButton_Appearance(object sender, global::System.Windows.Forms.PaintEventArgs dt)
		{
			global::System.Windows.Forms.Button button = (global::System.Windows.Forms.Button)sender;
			global::System.Drawing.SolidBrush solidBrush = new global::System.Drawing.SolidBrush(button.ForeColor);
			global::System.Drawing.StringFormat stringFormat = new global::System.Drawing.StringFormat();
			stringFormat.Alignment = global::System.Drawing.StringAlignment.Center;
			stringFormat.LineAlignment = global::System.Drawing.StringAlignment.Center;
			string arg = "Logged Out";
			if (this.뽄뽃.SelectedIndex >= 0)
			{
				try
				{
					if (this.aoLorrenexDevices[this.뽄뽃.SelectedIndex].Name.Contains("ISpSip"))
					{
						arg = "Logged In";
					}
					else
					{
						arg = "Logged Out";
					}
				}
				catch {}
			}
			button.Text = "Check Login status";
			arg = Localization.GetLocalizedString(arg);
			if (!string.IsNullOrEmpty(arg))
			{
				dt.Graphics.DrawString(arg, button.Font, solidBrush, button.ClientRectangle, stringFormat);
			}
			solidBrush.Dispose();
			stringFormat.Dispose();
		}

		private void checkButton_Appearance_checkLogin(object sender, global::System.Windows.Forms.PaintEventArgs dt)
		{
			global::System.Windows.Forms.Button button = (global::System.Windows.Forms.Button)sender;
			global::System.Drawing.SolidBrush solidBrush = new global::System.Drawing.SolidBrush(button.ForeColor);
			global::System.Drawing.StringFormat stringFormat = new global::System.Drawing.StringFormat();
			stringFormat.Alignment = global::System.Drawing.StringAlignment.Center;
			stringFormat.LineAlignment = global::System.Drawing.StringAlignment.Center;
			button.Text = "Check Login status";
			dt.Graphics.DrawString(Localization.GetLocalizedString("Check Login Status"), button.Font, solidBrush, button.ClientRectangle, stringFormat);
			solidBrush.Dispose();
			stringFormat.Dispose();
		}

		private void button_onMouseLeave_reactiveJabber(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Forms.ButtonBase button = (global::System.Windows.Forms.Button)sender;
			button.ForeColor = ((!button.Enabled) ? global::System.Drawing.Color.FromArgb(180, 180, 180) : global::System.Drawing.Color.White);
		}

		private void button_onMouseMove_checkLoginStatus(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Forms.ButtonBase button = (global::System.Windows.Forms.Button)sender;
			button.ForeColor = ((!button.Enabled) ? global::System.Drawing.Color.FromArgb(180, 180, 180) : global::System.Drawing.Color.White);
		}

		private void checkButton_Appearance_reactibateJabber(object sender, global::System.Windows.Forms.PaintEventArgs dt)
		{
			global::System.Windows.Forms.Button button = (global::System.Windows.Forms.Button)sender;
			global::System.Drawing.SolidBrush solidBrush = new global::System.Drawing.SolidBrush(button.ForeColor);
			global::System.Drawing.StringFormat stringFormat = new global::System.Drawing.StringFormat();
			stringFormat.Alignment = global::System.Drawing.StringAlignment.Center;
			stringFormat.LineAlignment = global::System.Drawing.StringAlignment.Center;
			string arg = "Logged Out";
			if (this.뻿뻤.SelectedIndex >= 0)
			{
				try
				{
					if (this.aoLorrenexDevices[this.뻿뻤.SelectedIndex].Name.Contains("ISpTalk"))
					{
						arg = "Logged In";
					}
					else
					{
						arg = "Logged Out";
					}
				}
				catch {}
			}
			button.Text = "Check Login status";
			arg = Localization.GetLocalizedString(arg);
			if (!string.IsNullOrEmpty(arg))
			{
				dt.Graphics.DrawString(arg, button.Font, solidBrush, button.ClientRectangle, stringFormat);
			}
			solidBrush.Dispose();
			stringFormat.Dispose();
		}

		private void checkButton_Appearance_reactiveLogin(object sender, global::System.Windows.Forms.PaintEventArgs dt)
		{
			global::System.Windows.Forms.Button button = (global::System.Windows.Forms.Button)sender;
			global::System.Drawing.SolidBrush solidBrush = new global::System.Drawing.SolidBrush(button.ForeColor);
			global::System.Drawing.StringFormat stringFormat = new global::System.Drawing.StringFormat();
			stringFormat.Alignment = global::System.Drawing.StringAlignment.Center;
			stringFormat.LineAlignment = global::System.Drawing.StringAlignment.Center;
			button.Text = "Check Login status";
			dt.Graphics.DrawString(Localization.GetLocalizedString("Check Login Status"), button.Font, solidBrush, button.ClientRectangle, stringFormat);
			solidBrush.Dispose();
			stringFormat.Dispose();
		}
	}
}
