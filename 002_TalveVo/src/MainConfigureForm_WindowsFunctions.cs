/*
 * Owner-draws the captions of several buttons on the configuration form and recolours them when
 * they are enabled or disabled. Each Paint handler clears the button's own Text, then draws a
 * localized caption centred in the client rectangle, using a brush in the button's current
 * ForeColor. The EnabledChanged handlers switch that ForeColor between white and grey, so they
 * decide the caption colour on the next paint. The two connect buttons choose a Connect or Login
 * caption from the licence name of the device picked in their combo box, indexing
 * aoLorrenexDevices by that box's selected index. The other two buttons always draw the SetASNR
 * caption.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using static TalveVo.EmsThread;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DeskSign;
using System.Net.Http;
using Newtonsoft.Json.Serialization;
using System.IO.Ports;
using static TalveVo.DashboardIntegrationClass;
using Microsoft.Win32;
using System.ServiceModel;
using MetroFramework;
using MetroFramework.Controls;
using System.Management;
using static TalveVo.DialerThread;
using TalveVo.Properties;
using System.ServiceModel.Description;

namespace TalveVo
{
    public partial class MainConfigureForm : System.Windows.Forms.Form
    {
        #region Functions

        #region CercHeadset

        #region TabOverview

        #region DrawAndKeyboardEvents



        private void buttonConnectCercheadset_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a Button.
            Button sender_b = (Button)sender;

            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(sender_b.ForeColor);
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;

            // Login is the default caption and stays when nothing is selected, which is when
            // SelectedIndex is -1.
            string sDeviceConnectState = Localization.GetLocalizedString(LanguageConstants.Login);
            if (comboBoxDevicesCercheadset.SelectedIndex >= 0)
            {
                // The empty catch swallows any failure of the lookup, such as an index past the
                // end of the device array or a null licence name, and leaves the Login caption in
                // place.
                try
                {
                    // For example, with the second entry selected (index 1), the caption becomes
                    // Connect only if aoLorrenexDevices[1].LicenseName contains the Cercheadset
                    // constant. This relies on the combo box items being in the same order as the
                    // array.
                    if (aoLorrenexDevices[comboBoxDevicesCercheadset.SelectedIndex].LicenseName.Contains(LanguageConstants.Cercheadset))
                    {
                        sDeviceConnectState = Localization.GetLocalizedString(LanguageConstants.Connect);
                    }
                    else
                    {
                        sDeviceConnectState = Localization.GetLocalizedString(LanguageConstants.Login);
                    }
                }
                catch
                {
                }
            }

            // The caption drawn below replaces the button's own text on every paint, so any Text
            // assigned to this button elsewhere is not what appears.
            sender_b.Text = string.Empty;

            // Nothing is drawn if the localized string comes back null or empty.
            if (!String.IsNullOrEmpty(sDeviceConnectState))
                e.Graphics.DrawString(sDeviceConnectState, sender_b.Font, drawBrush, sender_b.ClientRectangle, sf);
            drawBrush.Dispose();
            sf.Dispose();
        }

        private void buttonConnectCercheadset_EnabledChanged(object sender, EventArgs e)
        {
            Button sender_b = (Button)sender;
            // Enabled buttons get white text and disabled ones grey RGB(180,180,180); the Paint
            // handler picks the colour up through ForeColor when it builds its brush.
            sender_b.ForeColor = sender_b.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        #endregion

        #endregion

        #region Cercheadset
        private void buttonSetASNRcercheadset_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.Button sender_b = (System.Windows.Forms.Button)sender;
            SolidBrush drawBrush = new SolidBrush(sender_b.ForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // This caption does not depend on any selection, so no device lookup is needed.
            sender_b.Text = string.Empty;

            e.Graphics.DrawString(Localization.GetLocalizedString(LanguageConstants.SetASNR),
                sender_b.Font, drawBrush,
                sender_b.ClientRectangle, sf);
            drawBrush.Dispose();
            sf.Dispose();
        }

        private void buttonSetASNRcercheadset_EnabledChanged(object sender, EventArgs e)
        {
            Button sender_b = (Button)sender;
            sender_b.ForeColor = sender_b.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        #endregion

        #endregion

        #region Genesys_Connect
        private void buttonConfigureGenesys_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.Button _sender_b = (System.Windows.Forms.Button)sender;

            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(_sender_b.ForeColor);
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;
            _sender_b.Text = string.Empty;

            // Unlike the headset button, this handler keeps the untranslated constant through the
            // licence check and localizes only once, after the choice is made.
            string sDeviceConnectState = LanguageConstants.Login;
            if (comboBoxDeviceGenesyls.SelectedIndex >= 0)
            {
                try
                {
                    // Uses the same selected-index lookup into aoLorrenexDevices as the headset
                    // button, but tests for the PureConnect licence instead.
                    if (aoLorrenexDevices[comboBoxDeviceGenesyls.SelectedIndex].LicenseName.Contains(LanguageConstants.PureConnect))
                    {
                        sDeviceConnectState = LanguageConstants.Connect;
                    }
                    else
                    {
                        sDeviceConnectState = LanguageConstants.Login;
                    }
                }
                catch
                {
                }
            }

            // Whichever constant was chosen, including the default Login, goes through this single
            // localization call.
            sDeviceConnectState = Localization.GetLocalizedString(sDeviceConnectState);

            if (!String.IsNullOrEmpty(sDeviceConnectState))
                e.Graphics.DrawString(sDeviceConnectState, _sender_b.Font, drawBrush, _sender_b.ClientRectangle, sf);
            drawBrush.Dispose();
            sf.Dispose();
        }
        private void buttonConfigureGenesys_EnabledChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Button _sender_b = (System.Windows.Forms.Button)sender;
            // Uses the same white and grey scheme as the other buttons, so every owner-drawn
            // caption looks alike when disabled.
            _sender_b.ForeColor = _sender_b.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        #endregion
        #region Genesys_State_Details
        private void buttonSaveGenesyslStateDetails_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.Button _sender_b = (System.Windows.Forms.Button)sender;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(_sender_b.ForeColor);
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;
            _sender_b.Text = string.Empty;

            // This button draws the same SetASNR caption as the headset ASNR button.
            e.Graphics.DrawString(Localization.GetLocalizedString(LanguageConstants.SetASNR),
                _sender_b.Font, drawBrush,
                _sender_b.ClientRectangle, sf);
            drawBrush.Dispose();
            sf.Dispose();
        }

        private void buttonSaveGenesyslStateDetails_EnabledChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Button _sender_b = (System.Windows.Forms.Button)sender;
            // The ForeColor set here becomes the brush colour in this button's Paint handler.
            _sender_b.ForeColor = _sender_b.Enabled ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(180, 180, 180);
        }
        #endregion
        #endregion
    }
}
