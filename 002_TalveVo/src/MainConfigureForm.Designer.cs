namespace TalveVo
{
    public partial class MainConfigureForm
    {
        private void FirstLocalizedButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(button.ForeColor);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat
            {
                Alignment = System.Drawing.StringAlignment.Center,
                LineAlignment = System.Drawing.StringAlignment.Center
            };
            button.Text = Strings.ButtonText();
            string text = Localization.GetLocalizedString(Strings.FirstButtonKey());
            if (!string.IsNullOrEmpty(text))
            {
                e.Graphics.DrawString(text, button.Font, brush, button.ClientRectangle, format);
            }
            brush.Dispose();
            format.Dispose();
        }

        private void FirstButton_EnabledChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.ForeColor = !button.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        private void SecondLocalizedButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(button.ForeColor);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat
            {
                Alignment = System.Drawing.StringAlignment.Center,
                LineAlignment = System.Drawing.StringAlignment.Center
            };
            button.Text = Strings.ButtonText();
            string text = Localization.GetLocalizedString(Strings.SecondButtonKey());
            if (!string.IsNullOrEmpty(text))
            {
                e.Graphics.DrawString(text, button.Font, brush, button.ClientRectangle, format);
            }
            brush.Dispose();
            format.Dispose();
        }

        private void SecondButton_EnabledChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.ForeColor = !button.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        private void ThirdButton_EnabledChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.ForeColor = !button.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        private void ThirdLocalizedButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(button.ForeColor);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat
            {
                Alignment = System.Drawing.StringAlignment.Center,
                LineAlignment = System.Drawing.StringAlignment.Center
            };
            button.Text = Strings.ButtonText();
            e.Graphics.DrawString(Localization.GetLocalizedString(Strings.ThirdButtonKey()), button.Font, brush, button.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
        }

        private void FourthButton_EnabledChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.ForeColor = !button.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }
    }
}
