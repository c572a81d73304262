/*
 * Paint handlers for owner-drawn status buttons draw centered, localized text over each button in
 * its current ForeColor. The EnabledChanged handlers set that ForeColor to white or grey. The two
 * account buttons show the registered text only when the device picked in their combo box lists
 * that account's id in its Accounts. Otherwise, or if the lookup throws, they show the
 * not-registered status. The caption button draws StatusCaption() instead.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        private void Account1StatusButton_Paint(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;

            // The brush and format are created on every paint and disposed at the end of the
            // handler.
            SolidBrush fBr = new SolidBrush(b.ForeColor);
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            string callText = Localization.RING_STATUS_NOT_REGISTERED;
            // Any exception from the lookup, such as an index outside aoLorrenexDevices, is
            // swallowed and leaves the not-registered text.
            try
            {
                // SelectedIndex is -1 when nothing is chosen, so the lookup is skipped and
                // callText keeps its default.
                if (AppADeviceComboBox.SelectedIndex >= 0)
                {
                    if (aoLorrenexDevices[AppADeviceComboBox.SelectedIndex].Accounts.Contains(FirstAccountId()))
                    {
                        callText = RegisteredStatusText();
                    }
                    else
                    {
                        callText = Localization.RING_STATUS_NOT_REGISTERED;
                    }
                }
            }
            catch { }

            b.Text = StatusButtonText();

            {
                callText = Localization.GetLocalizedString(callText);
                // An empty localized result draws no text.
                if (!string.IsNullOrEmpty(callText))
                    e.Graphics.DrawString(callText, b.Font, fBr, b.ClientRectangle, sf);
            }

            fBr.Dispose();
            sf.Dispose();
        }

        private void Account1StatusButton_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Paint builds its brush from ForeColor, so a disabled button draws its text in grey
            // (180, 180, 180).
            b.ForeColor = b.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }

        private void CaptionButton_Paint(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;

            SolidBrush fBr = new SolidBrush(b.ForeColor);
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            b.Text = StatusButtonText();

            // Unlike the account buttons, this text comes from no device lookup and is drawn even
            // if empty.
            e.Graphics.DrawString(Localization.GetLocalizedString(StatusCaption()), b.Font, fBr, b.ClientRectangle, sf);
            fBr.Dispose();
            sf.Dispose();
        }

        private void CaptionButton_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.ForeColor = b.Enabled ? Color.White : Color.FromArgb(180, 180, 180);

        }
        private void Account2StatusButton_Paint(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;

            SolidBrush fBr = new SolidBrush(b.ForeColor);
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            string callText = Localization.RING_STATUS_NOT_REGISTERED;
            try
            {
                // This is the same check as the first account button, but it uses the B combo box
                // and SecondAccountId().
                if (AppBDeviceComboBox.SelectedIndex >= 0)
                {
                    if (aoLorrenexDevices[AppBDeviceComboBox.SelectedIndex].Accounts.Contains(SecondAccountId()))
                    {
                        callText = RegisteredStatusText();
                    }
                    else
                    {
                        callText = Localization.RING_STATUS_NOT_REGISTERED;
                    }
                }
            }
            catch { }

            b.Text = StatusButtonText();
            callText = Localization.GetLocalizedString(callText);

            if (!string.IsNullOrEmpty(callText))
                e.Graphics.DrawString(callText, b.Font, fBr, b.ClientRectangle, sf);

            fBr.Dispose();
            sf.Dispose();
        }

    }

}
