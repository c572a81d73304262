/*
 * Owner-draws captions for a set of buttons on the main configuration form, and greys their text
 * when they are disabled. Every Paint handler builds a brush from the button's current ForeColor
 * and a centred StringFormat, writes a.eg.뼾() into Text, draws one string across the client area,
 * then disposes both drawing objects. The EnabledChanged handlers set that ForeColor, so the
 * colour each Paint handler draws with follows the button's Enabled state. The two device toggles
 * choose their caption from the activeClients of the entry in aoLorrenexDevices selected in 뻿뽞 or
 * 뻵뼩. The other buttons draw fixed text.
 */
using TalveVo;
using System;
using System.IO.Ports;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace TalveVo
{
    public partial class MainConfigureForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draws a caption that depends on the device chosen in 뻿뽞: the 뼳뼠 text when that device's
        /// activeClients contains 뻽뼢, otherwise the 뼳뻷 text, which is also the default when nothing is
        /// selected.
        /// </summary>
        private void PrimaryDeviceToggleButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            // Declared dynamic, so ForeColor, Font, Text and ClientRectangle below are bound at
            // run time rather than compile time. The cast still throws InvalidCastException if the
            // sender is not a Button.
            dynamic m = (System.Windows.Forms.Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat();
            string t;
            s.Alignment = System.Drawing.StringAlignment.Center;
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            // This default caption is kept when nothing is selected (SelectedIndex is -1) or when
            // the lookup below throws.
            t = Localization.GetLocalizedString(a.eg.뼳뻷());
            // SelectedIndex doubles as the index into aoLorrenexDevices, so the selection control
            // and the list must keep the same order. Selecting entry 2 tests aoLorrenexDevices[2].
            if (뻿뽞.SelectedIndex >= 0)
            {
                // Any failure in the lookup, such as an index past the end of aoLorrenexDevices or
                // a null activeClients, is swallowed so painting goes on with the caption already set.
                try
                {
                    // Each branch translates its own key here, whereas the secondary toggle
                    // translates only once, after choosing the key.
                    if (aoLorrenexDevices[뻿뽞.SelectedIndex].activeClients.Contains(a.eg.뻽뼢()))
                    t = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                    t = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {
                }
            }

            // Text is reassigned on every paint. The caption drawn below is chosen independently
            // of this value.
            m.Text = a.eg.뼾();
            // A null or empty translation means nothing is drawn, rather than passing it to
            // DrawString.
            if (!string.IsNullOrEmpty(t))
            f.Graphics.DrawString(t, m.Font, p, m.ClientRectangle, s);
            // The brush and format are created anew on each paint and released here. Nothing is
            // cached between paints.
            p.Dispose();
            s.Dispose();
        }

        /// <summary>
        /// Sets ForeColor to grey 180,180,180 when the button is disabled and to white when it is
        /// enabled. The Paint handler reads ForeColor for its brush, so the caption colour tracks
        /// this state. Every EnabledChanged handler in this file repeats this body for its own
        /// button.
        /// </summary>
        private void PrimaryDeviceToggleButton_EnabledChanged(object e, System.EventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            m.ForeColor = !m.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        /// <summary>
        /// Draws the 뻵뽎 translation centred both ways in the button, using the button's own
        /// font and ForeColor.
        /// </summary>
        private void FirstCaptionButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat();
            s.Alignment = System.Drawing.StringAlignment.Center;
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            m.Text = a.eg.뼾();
            f.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }

        private void FirstCaptionButton_EnabledChanged(object e, System.EventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            m.ForeColor = !m.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        /// <summary>
        /// Draws the same 뻵뽎 translation as FirstCaptionButton_Paint, holding it in a local first.
        /// ThirdCaptionButton_Paint and FourthCaptionButton_Paint draw that same text as well.
        /// </summary>
        private void SecondCaptionButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat();
            s.Alignment = System.Drawing.StringAlignment.Center;
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            m.Text = a.eg.뼾();
            string caption = Localization.GetLocalizedString(a.eg.뻵뽎());
            f.Graphics.DrawString(caption, m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }

        private void SecondCaptionButton_EnabledChanged(object e, System.EventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            m.ForeColor = !m.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        private void ThirdCaptionButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat();
            s.Alignment = System.Drawing.StringAlignment.Center;
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            m.Text = a.eg.뼾();
            f.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }

        private void FourthCaptionButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat();
            s.Alignment = System.Drawing.StringAlignment.Center;
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            m.Text = a.eg.뼾();
            f.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }

        private void FourthCaptionButton_EnabledChanged(object e, System.EventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            m.ForeColor = !m.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        /// <summary>
        /// Draws a.eg.뼊() as returned, without passing it through Localization.GetLocalizedString
        /// as the other fixed captions do. Unlike the toggles, it makes no null or empty check
        /// before DrawString.
        /// </summary>
        private void PlainCaptionButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat();
            s.Alignment = System.Drawing.StringAlignment.Center;
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            m.Text = a.eg.뼾();
            f.Graphics.DrawString(a.eg.뼊(), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }

        private void PlainCaptionButton_EnabledChanged(object e, System.EventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            m.ForeColor = !m.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        private void ThirdCaptionButton_EnabledChanged(object e, System.EventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            m.ForeColor = !m.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        /// <summary>
        /// Follows the same drawing steps as the fixed captions, but uses the 뼙뼜 translation.
        /// </summary>
        private void AlternateCaptionButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat();
            s.Alignment = System.Drawing.StringAlignment.Center;
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            m.Text = a.eg.뼾();
            f.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뼙뼜()), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }

        private void AlternateCaptionButton_EnabledChanged(object e, System.EventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            m.ForeColor = !m.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }

        /// <summary>
        /// Mirrors the primary toggle for the device chosen in 뻵뼩, testing activeClients for 뼓뼉 instead of 뻽뼢.
        /// </summary>
        private void SecondaryDeviceToggleButton_Paint(object e, System.Windows.Forms.PaintEventArgs f)
        {
            dynamic m = (System.Windows.Forms.Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat();
            string t;
            s.Alignment = System.Drawing.StringAlignment.Center;
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            // Unlike the primary toggle, t holds an untranslated key until after the branch, and
            // translation happens once, further down.
            t = a.eg.뼳뻷();
            if (뻵뼩.SelectedIndex >= 0)
            {
                // A throwing lookup, such as a selection past the end of aoLorrenexDevices or a
                // null activeClients, leaves the raw 뼳뻷 key in t. That key is still translated
                // below, so the fallback caption comes from the same key as in the primary toggle.
                try
                {
                    if (aoLorrenexDevices[뻵뼩.SelectedIndex].activeClients.Contains(a.eg.뼓뼉()))
                    t = a.eg.뼳뼠();
                    else
                    t = a.eg.뼳뻷();
                }
                catch
                {
                }
            }

            m.Text = a.eg.뼾();
            // This is the single translation point for whichever key was chosen above, including
            // the fallback left by a caught exception.
            t = Localization.GetLocalizedString(t);
            if (!string.IsNullOrEmpty(t))
            f.Graphics.DrawString(t, m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }

        private void SecondaryDeviceToggleButton_EnabledChanged(object e, System.EventArgs f)
        {
            System.Windows.Forms.Button m = (System.Windows.Forms.Button)e;
            m.ForeColor = !m.Enabled ? System.Drawing.Color.FromArgb(180, 180, 180) : System.Drawing.Color.White;
        }
    }
}
