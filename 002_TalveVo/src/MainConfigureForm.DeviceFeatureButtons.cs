/*
 * Custom-draws the captions of four buttons on the configuration form and keeps their text colour
 * in step with whether each button is enabled. Two device-feature buttons take the selected index
 * of a combo box and look up that device in aoLorrenexDevices. They show a localized available or
 * unavailable label depending on whether the device's SupportedFeatures contains a feature key.
 * Two caption buttons always show one localized caption. Each Paint handler draws with a brush
 * built from the button's current ForeColor, which the matching EnabledChanged handler sets, so
 * toggling Enabled changes the caption colour on the next paint.
 */
namespace TalveVo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Draws the caption in place of the button's own text, centred in the button; it
        /// says whether the device picked in the first list supports the first feature.
        /// </summary>
        private void FirstDeviceFeatureButton_Paint(object e, PaintEventArgs f)
        {
            Button m;
            m = (Button)e;
            dynamic p = new System.Drawing.SolidBrush(m.ForeColor);
            dynamic s = new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            // Starts as the unavailable label, so with nothing selected (SelectedIndex of -1) the
            // button shows unavailable.
            string text = Localization.GetLocalizedString(UiText.FeatureUnavailableLabel());
            if (뻿뻧.SelectedIndex >= 0)
            {
                // Any exception from the lookup is swallowed and text keeps the unavailable label
                // set above, for example when the selected index lies beyond the end of
                // aoLorrenexDevices.
                try
                {
                    if (aoLorrenexDevices[뻿뻧.SelectedIndex].SupportedFeatures.Contains(UiText.FirstFeatureKey()))
                    {
                        text = Localization.GetLocalizedString(UiText.FeatureAvailableLabel());
                    }
                    else
                    {
                        text = Localization.GetLocalizedString(UiText.FeatureUnavailableLabel());
                    }
                }
                catch
                {
                }
            }
            // Text is reassigned to UiText.ButtonText() on every paint; the caption the user reads
            // comes from the DrawString call below, centred both ways in ClientRectangle by s.
            m.Text = UiText.ButtonText();
            // A null or empty localized string is not drawn at all.
            if (!string.IsNullOrEmpty(text))
            {
                f.Graphics.DrawString(text, m.Font, p, m.ClientRectangle, s);
            }
            p.Dispose();
            s.Dispose();
        }
        /// <summary>
        /// Paint builds its brush from ForeColor, so this sets the caption colour: white when
        /// enabled, grey 180,180,180 when disabled.
        /// </summary>
        private void FirstDeviceFeatureButton_EnabledChanged(object e, EventArgs f)
        {
            Button m;
            m = (Button)e;
            m.ForeColor = m.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
        private void FirstCaptionButton_Paint(object e, PaintEventArgs f)
        {
            Button m;
            m = (Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            m.Text = UiText.ButtonText();
            // Unlike the feature buttons, the caption is drawn without an empty-string check.
            f.Graphics.DrawString(Localization.GetLocalizedString(UiText.CaptionText()), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }
        private void FirstCaptionButton_EnabledChanged(object e, EventArgs f)
        {
            Button m;
            m = (Button)e;
            m.ForeColor = m.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
        private void SecondDeviceFeatureButton_Paint(object e, PaintEventArgs f)
        {
            Button m;
            m = (Button)e;
            dynamic p = new System.Drawing.SolidBrush(m.ForeColor);
            dynamic s = new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            // Here the unlocalized label is chosen first and localized once after the lookup,
            // which gives the same text as the first button's per-branch localization.
            string text = UiText.FeatureUnavailableLabel();
            // Reads AppDDeviceComboBox where the first feature button reads 뻿뻧, and tests
            // SecondFeatureKey instead of FirstFeatureKey; a failed lookup again leaves the
            // unavailable label.
            if (AppDDeviceComboBox.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[AppDDeviceComboBox.SelectedIndex].SupportedFeatures.Contains(UiText.SecondFeatureKey()))
                    {
                        text = UiText.FeatureAvailableLabel();
                    }
                    else
                    {
                        text = UiText.FeatureUnavailableLabel();
                    }
                }
                catch
                {
                }
            }
            m.Text = UiText.ButtonText();
            text = Localization.GetLocalizedString(text);
            if (!string.IsNullOrEmpty(text))
            {
                f.Graphics.DrawString(text, m.Font, p, m.ClientRectangle, s);
            }
            p.Dispose();
            s.Dispose();
        }
        /// <summary>
        /// Same colour rule as the first feature button, read by SecondDeviceFeatureButton_Paint
        /// when it builds its brush.
        /// </summary>
        private void SecondDeviceFeatureButton_EnabledChanged(object e, EventArgs f)
        {
            Button m;
            m = (Button)e;
            m.ForeColor = m.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
        private void SecondCaptionButton_Paint(object e, PaintEventArgs f)
        {
            Button m;
            m = (Button)e;
            System.Drawing.SolidBrush p = new System.Drawing.SolidBrush(m.ForeColor);
            System.Drawing.StringFormat s = new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };
            m.Text = UiText.ButtonText();
            f.Graphics.DrawString(Localization.GetLocalizedString(UiText.CaptionText()), m.Font, p, m.ClientRectangle, s);
            p.Dispose();
            s.Dispose();
        }
        private void SecondCaptionButton_EnabledChanged(object e, EventArgs f)
        {
            Button m;
            m = (Button)e;
            m.ForeColor = m.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
    }
}
