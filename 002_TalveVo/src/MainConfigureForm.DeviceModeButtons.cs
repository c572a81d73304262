/*
 * Custom-draws centered, localized captions on four buttons of the configure form and sets their
 * text color when their enabled state changes. Each Paint handler draws with a brush made from the
 * button's ForeColor, so the color chosen by the matching EnabledChanged handler (white, or gray
 * 180,180,180 when disabled) appears on the next repaint. The two device-mode buttons use the
 * selected index of a combo box directly as an index into aoLorrenexDevices to pick their caption.
 * The two fixed buttons always draw the same localized caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{

    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Starts from the a.eg.뼳뻷() caption, which is kept when the combo box has no selection
        /// (SelectedIndex is -1) or when the device lookup throws.
        /// </summary>
        private void FirstDeviceModeButton_Paint(object sender, System.Windows.Forms.PaintEventArgs args) {
            var button = (Button)sender;
            var brush = new SolidBrush(button.ForeColor);
            var format = new StringFormat() {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            var caption = a.eg.뼳뻷();
            if (AppCDeviceComboBox.SelectedIndex >= 0) {
                try {
                    // The alternate caption is chosen only when the selected device's activeClients contains
                    // the value from a.eg.뻽뽛(); any exception in the lookup is swallowed and keeps
                    // the default.
                    if (aoLorrenexDevices[AppCDeviceComboBox.SelectedIndex].activeClients.Contains(a.eg.뻽뽛())) {
                        caption = a.eg.뼳뼠();
                    } else {
                        caption = a.eg.뼳뻷();
                    }
                } catch {
                }
            }

            // Button.Text is set on every repaint; the visible caption comes from the DrawString
            // call below, not from this Text value.
            button.Text = a.eg.뼾();
            // The chosen caption is localized only after the choice is made, and an empty result
            // leaves the button with no drawn caption.
            caption = Localization.GetLocalizedString(caption);
            if (!string.IsNullOrEmpty(caption))
                args.Graphics.DrawString(caption, button.Font, brush, button.ClientRectangle, format);

            // The brush and format are created on each paint, so they are released here to avoid
            // leaking GDI objects per repaint.
            brush.Dispose();
            format.Dispose();
        }
        /// <summary>
        /// Paint reads ForeColor, so the gray or white set here takes effect on the next repaint.
        /// </summary>
        private void FirstDeviceModeButton_EnabledChanged(object sender, EventArgs args) {
            var button = (Button)sender;
            button.ForeColor = button.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        /// <summary>
        /// Draws a.eg.뻵뽎() regardless of any device selection, and skips the empty-caption check
        /// that the device-mode buttons make.
        /// </summary>
        private void FirstFixedButton_Paint(object sender, System.Windows.Forms.PaintEventArgs args) {
            var button = (Button)sender;
            var brush = new SolidBrush(button.ForeColor);
            var format = new StringFormat() {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            button.Text = a.eg.뼾();
            args.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), button.Font, brush, button.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
        }
        private void FirstFixedButton_EnabledChanged(object sender, EventArgs args) {
            var button = (Button)sender;
            button.ForeColor = button.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        /// <summary>
        /// Mirrors the first device-mode handler, but reads the selection from 뻿뼞 and checks
        /// activeClients for a.eg.뻽뼅(). It localizes each candidate as it is picked, and a failed
        /// lookup keeps the default caption.
        /// </summary>
        private void SecondDeviceModeButton_Paint(object sender, System.Windows.Forms.PaintEventArgs args) {
            var button = (Button)sender;
            var brush = new SolidBrush(button.ForeColor);
            var format = new StringFormat() {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            var caption = Localization.GetLocalizedString(a.eg.뼳뻷());
            if (뻿뼞.SelectedIndex >= 0) {
                try {
                    if (aoLorrenexDevices[뻿뼞.SelectedIndex].activeClients.Contains(a.eg.뻽뼅())) {
                        caption = Localization.GetLocalizedString(a.eg.뼳뼠());
                    } else {
                        caption = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                } catch {
                }
            }

            button.Text = a.eg.뼾();
            if (!string.IsNullOrEmpty(caption))
                args.Graphics.DrawString(caption, button.Font, brush, button.ClientRectangle, format);

            brush.Dispose();
            format.Dispose();
        }
        private void SecondDeviceModeButton_EnabledChanged(object sender, EventArgs args) {
            var button = (Button)sender;
            button.ForeColor = button.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        /// <summary>
        /// Same fixed caption as the first fixed button, drawn with this button's own font and
        /// ForeColor.
        /// </summary>
        private void SecondFixedButton_Paint(object sender, System.Windows.Forms.PaintEventArgs args) {
            var button = (Button)sender;
            var brush = new SolidBrush(button.ForeColor);
            var format = new StringFormat() {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            button.Text = a.eg.뼾();
            args.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), button.Font, brush, button.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
        }
        private void SecondFixedButton_EnabledChanged(object sender, EventArgs args) {
            var button = (Button)sender;
            button.ForeColor = button.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
    }
}
