namespace TalveVo
{
    public partial class MainConfigureForm
    {
        private void FirstDeviceButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            var m = (System.Windows.Forms.Button)e;
            var p = new System.Drawing.SolidBrush(m.ForeColor);
            var s = new System.Drawing.StringFormat() { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            var text = "확인";
            if (뼞뼡.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뼞뼡.SelectedIndex].activeClients.Contains("PSB30"))
                    {
                        text = "연결";
                    }
                    else
                    {
                        text = "확인";
                    }
                }
                catch
                {
                }
            }
            m.Text = "개별 확인";
            text = Localization.GetLocalizedString(text);
            if (!string.IsNullOrEmpty(text))
            {
                f.Graphics.DrawString(text, m.Font, p, m.ClientRectangle, s);
            }
            p.Dispose();
            s.Dispose();
        }
        private void FirstButton_EnabledChanged(object e, System.EventArgs f)
        {
            var m = (System.Windows.Forms.Button)e;
            m.ForeColor = m.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        private void FirstCaptionButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            var p = new System.Drawing.SolidBrush(m.ForeColor);
            var s = new System.Drawing.StringFormat() { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            m.Text = "개별 확인";
            f.Graphics.DrawString(Localization.GetLocalizedString("button_caption"), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }
        private void FourthButton_EnabledChanged(object e, System.EventArgs f)
        {
            var m = (System.Windows.Forms.Button)e;
            m.ForeColor = m.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        private void SecondButton_EnabledChanged(object e, System.EventArgs f)
        {
            var m = (System.Windows.Forms.Button)e;
            m.ForeColor = m.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        private void SecondDeviceButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            var m = (System.Windows.Forms.Button)e;
            var p = new System.Drawing.SolidBrush(m.ForeColor);
            var s = new System.Drawing.StringFormat() { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            var text = "확인";
            if (뼋뻡.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뼋뻡.SelectedIndex].activeClients.Contains("PSB10"))
                    {
                        text = "연결";
                    }
                    else
                    {
                        text = "확인";
                    }
                }
                catch
                {
                }
            }
            m.Text = "개별 확인";
            text = Localization.GetLocalizedString(text);
            if (!string.IsNullOrEmpty(text))
            {
                f.Graphics.DrawString(text, m.Font, p, m.ClientRectangle, s);
            }

            p.Dispose();
            s.Dispose();
        }
        private void ThirdButton_EnabledChanged(object e, System.EventArgs f)
        {
            var m = (System.Windows.Forms.Button)e;
            m.ForeColor = m.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        private void SecondCaptionButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            var m = (System.Windows.Forms.Button)e;
            var p = new System.Drawing.SolidBrush(m.ForeColor);
            var s = new System.Drawing.StringFormat() { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            m.Text = "개별 확인";
            f.Graphics.DrawString(Localization.GetLocalizedString("button_caption"), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }
    }
}
