/*
 * Custom painting and colouring for four buttons. The paint handlers draw a localized caption
 * centred in the client area, using a brush made from the button's ForeColor. The Enabled handlers
 * set that ForeColor to white or grey, so they decide the caption colour at the next paint. The
 * Api and Bv handlers pick their caption from the item selected in 뼞뼻 or 뼞뼺, reading
 * aoLorrenexDevices at that same index. The two Clear handlers always draw one fixed string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Paint handler that draws the caption centred in the button, choosing between two
        /// strings by whether the light selected in 뼞뼻 lists a.eg.뻽뱱() in activeClients.
        /// </summary>
        private void _btnWsServiceClear_Api(object e, PaintEventArgs f)
        {
            var button = (Button)e;
            using (var bg = new SolidBrush(button.ForeColor))
            using (var sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // This caption is the fallback: it is kept when nothing is selected (SelectedIndex
                // is -1) or when the lookup below throws.
                string caption = Localization.GetLocalizedString(a.eg.뼳뻷());
                if (this.뼞뼻.SelectedIndex >= 0)
                    try
                    {
                        // Any failure in the lookup, such as an index past the end of
                        // aoLorrenexDevices, is swallowed and keeps the default caption.
                        if (this.aoLorrenexDevices[this.뼞뼻.SelectedIndex].activeClients.Contains(a.eg.뻽뻱()))
                            caption = Localization.GetLocalizedString(a.eg.뼳뼠());
                        else
                            caption = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                    catch
                    {
                    }
                // Text is assigned here, but the visible caption comes from the DrawString call
                // below.
                button.Text = a.eg.뼾();
                // A null or empty localized string draws nothing, rather than passing an empty
                // caption to DrawString.
                if (!string.IsNullOrEmpty(caption))
                    f.Graphics.DrawString(caption, button.Font, bg, button.ClientRectangle, sf);
            }
        }

        private void _btnWsServiceClear_ApiEnabled(object e, EventArgs f)
        {
            var b = (Button)e;
            // Disabled buttons get grey (180, 180, 180); because the paint handlers build their
            // brush from ForeColor, this is the caption colour too.
            b.ForeColor = b.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }

        private void _btnWsServiceClear_ApiClear(object e, PaintEventArgs f)
        {
            var button = (Button)e;
            using (var bg = new SolidBrush(button.ForeColor))
            using (var sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                button.Text = a.eg.뼾();
                // Unlike the Api handler, no selection is consulted, so this caption never changes
                // with 뼞뼻.
                f.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), button.Font, bg, button.ClientRectangle, sf);
            }
        }

        private void _btnWsServiceClear_ApiClearEnabled(object e, EventArgs f)
        {
            var b = (Button)e;
            b.ForeColor = b.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }

        private void _btnWsServiceClear_BvManual(object e, PaintEventArgs f)
        {
            var button = (Button)e;
            using (var bg = new SolidBrush(button.ForeColor))
            using (var sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                string caption = Localization.GetLocalizedString(a.eg.뼳뻷());
                // Same scheme as the Api handler but keyed on 뼞뼺 and a.eg.뻽뼃(). For example, with
                // SelectedIndex 2, aoLorrenexDevices[2].activeClients is searched: a hit gives the
                // 뼳뼠 string, a miss or an exception leaves the 뼳뻷 string.
                if (this.뼞뼺.SelectedIndex >= 0)
                    try
                    {
                        if (this.aoLorrenexDevices[this.뼞뼺.SelectedIndex].activeClients.Contains(a.eg.뻽뼃()))
                            caption = Localization.GetLocalizedString(a.eg.뼳뼠());
                        else
                            caption = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                    catch
                    {
                    }
                button.Text = a.eg.뼾();
                if (!string.IsNullOrEmpty(caption))
                    f.Graphics.DrawString(caption, button.Font, bg, button.ClientRectangle, sf);
            }
        }

        private void _btnWsServiceClear_BvEnabled(object e, EventArgs f)
        {
            var b = (Button)e;
            // Same white/grey rule as the Api button, so both pairs look alike when disabled.
            b.ForeColor = b.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }

        private void _btnWsServiceClear_BvClear(object e, PaintEventArgs f)
        {
            var button = (Button)e;
            using (var bg = new SolidBrush(button.ForeColor))
            using (var sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                button.Text = a.eg.뼾();
                // Fixed caption, the same as the Api Clear button's, whatever is selected in 뼞뼺.
                f.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), button.Font, bg, button.ClientRectangle, sf);
            }
        }

        private void _btnWsServiceClear_BvClearEnabled(object e, EventArgs f)
        {
            var b = (Button)e;
            // Keeps this Clear button's colour in step with its Enabled state.
            b.ForeColor = b.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
    }
}
