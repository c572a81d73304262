/*
 * Custom-draws the captions of two buttons and sets their text colour from their enabled state.
 * Each paint handler starts from a default caption. If its list has a selection, it checks whether
 * the device at that index lists a given value in activeClients and switches the caption if so. It
 * then localizes the caption and draws it centred in the button. The EnabledChanged handler sets
 * the ForeColor that the paint handlers use for their brush.
 */
namespace TalveVo
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Blynclight;

    public partial class MainConfigureForm
    {
        private void okDebug_Paint(object sender, PaintEventArgs e)
        {
            Button button = (Button)sender;
            SolidBrush brush = new SolidBrush(button.ForeColor);
            StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            // Default caption, kept when nothing is selected (SelectedIndex is -1) or when the
            // lookup below throws.
            string caption = a.eg.뼳뻷();
            if (뻵뼏.SelectedIndex >= 0)
            {
                try
                {
                    // The selected index is used directly as an index into aoLorrenexDevices, so
                    // the list and the collection must stay in the same order; any exception here
                    // falls into the empty catch and leaves the default caption.
                    if (aoLorrenexDevices[뻵뼏.SelectedIndex].activeClients.Contains(a.eg.뼆뼾()))
                    {
                        caption = a.eg.뼳뼠();
                    }
                    else
                    {
                        caption = a.eg.뼳뻷();
                    }
                }
                catch
                {
                }
            }
            button.Text = a.eg.뼾();
            // Localization comes after the caption is chosen, so both caption keys pass through
            // it; if the result is empty, nothing is drawn.
            caption = Localization.GetLocalizedString(caption);
            if (!string.IsNullOrEmpty(caption))
            {
                e.Graphics.DrawString(caption, button.Font, brush, button.ClientRectangle, format);
            }
            brush.Dispose();
            format.Dispose();
        }

        private void okConfigureButton_EnabledChanged(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Gray (180,180,180) when disabled, white otherwise; the paint handlers build their
            // brush from this ForeColor.
            button.ForeColor = !button.Enabled ? Color.FromArgb(180, 180, 180) : Color.White;
        }
        
        private void okConfigure_Paint(object sender, PaintEventArgs e)
        {
            Button button = (Button)sender;
            SolidBrush brush = new SolidBrush(button.ForeColor);
            StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            string caption = a.eg.뼳뻷();
            if (뼜뼇.SelectedIndex >= 0)
            {
                try
                {
                    // Same check as okDebug_Paint, but it uses 뼜뼇's selection and the value
                    // a.eg.뼆뻽().
                    if (aoLorrenexDevices[뼜뼇.SelectedIndex].activeClients.Contains(a.eg.뼆뻽()))
                    {
                        caption = a.eg.뼳뼠();
                    }
                    else
                    {
                        caption = a.eg.뼳뻷();
                    }
                }
                catch
                {
                }
            }
            button.Text = a.eg.뼾();
            caption = Localization.GetLocalizedString(caption);
            if (!string.IsNullOrEmpty(caption))
            {
                e.Graphics.DrawString(caption, button.Font, brush, button.ClientRectangle, format);
            }
            brush.Dispose();
            format.Dispose();
        }

    }
}
