/*
 * Custom Paint handlers for four buttons draw a centred, localized caption in the button's
 * ForeColor, and the matching EnabledChanged handlers set that ForeColor, so the enabled state
 * shows up as the caption's colour on the next repaint. The two device buttons pick their caption
 * from the device in aoLorrenexDevices at the index selected in 뻵뼛 or 뼞뽎. The action buttons
 * always draw one fixed caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Starts from the a.eg.뼳뻷() caption and keeps it when nothing is selected or when the
        /// device lookup throws, because the empty catch leaves text unchanged.
        /// </summary>
        private void FirstDeviceButton_Paint(object sender, PaintEventArgs e)
        {
            dynamic button = (Button)sender;
            dynamic brush = new SolidBrush(button.ForeColor);
            dynamic format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            string text = Localization.GetLocalizedString(a.eg.뼳뻷());

            // SelectedIndex is -1 when nothing is selected; indexing aoLorrenexDevices with it is
            // skipped and the default caption stays.
            if (뻵뼛.SelectedIndex >= 0)
            {
                try
                {
                    // The 뼳뼠 caption appears only when the selected device's activeClients
                    // contains a.eg.뻽뻲(). Otherwise the branch reassigns the same 뼳뻷 caption the
                    // method started with.
                    if (aoLorrenexDevices[뻵뼛.SelectedIndex].activeClients.Contains(a.eg.뻽뻲()))
                    {
                        text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }

            // Text is reassigned on every repaint, before the chosen caption is drawn over the
            // button.
            button.Text = a.eg.뼾();

            // An empty localized string draws nothing, but the brush and format below are still
            // disposed.
            if (!string.IsNullOrEmpty(text))
            {
                // The rectangle is the whole button's ClientRectangle, even on a partial repaint.
                e.Graphics.DrawString(text, button.Font, brush, button.ClientRectangle, format);
            }

            // A new brush and StringFormat are created on each paint, so each paint disposes its
            // own.
            brush.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// A disabled button gets RGB(180, 180, 180) and an enabled one gets White. Because Paint
        /// builds its brush from ForeColor, disabling the button greys the drawn caption on the
        /// next repaint.
        /// </summary>
        private void FirstDeviceButton_EnabledChanged(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.ForeColor = !button.Enabled ? Color.FromArgb(180, 180, 180) : Color.White;
        }

        /// <summary>
        /// Draws only the a.eg.뻵뽎() caption and does no selection or device lookup, unlike the
        /// device buttons.
        /// </summary>
        private void FirstActionButton_Paint(object sender, PaintEventArgs e)
        {
            Button button = (Button)sender;
            SolidBrush brush = new SolidBrush(button.ForeColor);
            StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            button.Text = a.eg.뼾();
            e.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), button.Font, brush, button.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
        }

        private void FirstActionButton_EnabledChanged(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.ForeColor = !button.Enabled ? Color.FromArgb(180, 180, 180) : Color.White;
        }

        /// <summary>
        /// Same flow as FirstDeviceButton_Paint, but it reads the selection from 뼞뽎.
        /// </summary>
        private void SecondDeviceButton_Paint(object sender, PaintEventArgs e)
        {
            dynamic button = (Button)sender;
            dynamic brush = new SolidBrush(button.ForeColor);
            dynamic format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            string text = Localization.GetLocalizedString(a.eg.뼳뻷());

            if (뼞뽎.SelectedIndex >= 0)
            {
                try
                {
                    // Tests activeClients for a.eg.뻽뽉() instead of a.eg.뻽뻲(), so each device
                    // button looks for its own value.
                    if (aoLorrenexDevices[뼞뽎.SelectedIndex].activeClients.Contains(a.eg.뻽뽉()))
                    {
                        text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }

            button.Text = a.eg.뼾();

            if (!string.IsNullOrEmpty(text))
            {
                e.Graphics.DrawString(text, button.Font, brush, button.ClientRectangle, format);
            }

            brush.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Same colour rule as the other EnabledChanged handlers: grey (180, 180, 180) when
        /// disabled, White when enabled.
        /// </summary>
        private void SecondDeviceButton_EnabledChanged(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.ForeColor = !button.Enabled ? Color.FromArgb(180, 180, 180) : Color.White;
        }

        /// <summary>
        /// Same body as FirstActionButton_Paint, drawing the same a.eg.뻵뽎() caption.
        /// </summary>
        private void SecondActionButton_Paint(object sender, PaintEventArgs e)
        {
            Button button = (Button)sender;
            SolidBrush brush = new SolidBrush(button.ForeColor);
            StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            button.Text = a.eg.뼾();
            e.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), button.Font, brush, button.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Keeps this button's caption colour in step with its Enabled state for
        /// SecondActionButton_Paint.
        /// </summary>
        private void SecondActionButton_EnabledChanged(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.ForeColor = !button.Enabled ? Color.FromArgb(180, 180, 180) : Color.White;
        }
    }
}
