using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the EMS platform: the EMS page's controls that EmsApp and
    /// MainConfigureForm.HotkeysAndBooking.cs use and the first commit declares nowhere, their place on the page, and the start of
    /// EmsApp when its page is chosen, its light choice and the lights' plugging in and pulling out.
    /// </summary>
    public partial class MainConfigureForm
    {
        internal bool emsActive;
        private int emsLightCount;

        // The room, user and light texts (EmsApp.Initialize, UpdateEmsPlatformServicesUiInformation,
        // GetDeviceInformationAll, GetCurrentOrNextBookingForWebUserForRoom) and the last call's text (NotifyUser).
        internal Label EmsRoomLabelText;
        internal Label StatusText;
        internal Label EmsEmailLabel;
        internal Label EmsUserLabel;
        internal Label EmsDeviceLabel;
        internal Label EmsCurrentStatusText;
        internal Label EmsRoomLabel;
        internal Label EmsBuildingLabel;
        internal Label EmsDeviceLabel2;
        internal Label EmsConnectionText;

        // The booking settings (EmsSettings) and their save button (SaveBookingSettingsButtonClick), the identify
        // button of the chosen light (IdentifyDeviceButtonClick).
        internal CheckBox CheckBoxDisplayBookingFormOnCheckIn;
        internal CheckBox CheckBoxEndBookingOnDeviceDisconnect;
        internal TextBox TextBoxDefaultBookingHours;
        internal Button saveBookingSettingsButton;
        internal Button identifyDeviceButton;

        // The error text ShowErrorLabelTimer shows while the service cannot be reached, and its timer.
        internal Label emsErrorLabel;
        private Timer emsErrorLabelTimer;

        /// <summary>
        /// Creates the EMS page's controls and puts them on the page.
        /// </summary>
        private void InitializeEmsComponent()
        {
            this.EmsRoomLabelText = new Label { Name = "EmsRoomLabelText", AutoSize = true };
            this.StatusText = new Label { Name = "StatusText", AutoSize = true };
            this.EmsEmailLabel = new Label { Name = "EmsEmailLabel", AutoSize = true };
            this.EmsUserLabel = new Label { Name = "EmsUserLabel", AutoSize = true };
            this.EmsDeviceLabel = new Label { Name = "EmsDeviceLabel", AutoSize = true };
            this.EmsCurrentStatusText = new Label { Name = "EmsCurrentStatusText", AutoSize = true };
            this.EmsRoomLabel = new Label { Name = "EmsRoomLabel", AutoSize = true };
            this.EmsBuildingLabel = new Label { Name = "EmsBuildingLabel", AutoSize = true };
            this.EmsDeviceLabel2 = new Label { Name = "EmsDeviceLabel2", AutoSize = true };
            this.EmsConnectionText = new Label { Name = "EmsConnectionText", AutoSize = true };
            this.CheckBoxDisplayBookingFormOnCheckIn = new CheckBox { Name = "CheckBoxDisplayBookingFormOnCheckIn", AutoSize = true };
            this.CheckBoxEndBookingOnDeviceDisconnect = new CheckBox { Name = "CheckBoxEndBookingOnDeviceDisconnect", AutoSize = true };
            this.TextBoxDefaultBookingHours = new TextBox { Name = "TextBoxDefaultBookingHours" };
            this.saveBookingSettingsButton = new Button { Name = "saveBookingSettingsButton", AutoSize = true };
            this.saveBookingSettingsButton.Click += SaveBookingSettingsButtonClick;
            this.identifyDeviceButton = new Button { Name = "identifyDeviceButton", AutoSize = true };
            this.identifyDeviceButton.Click += IdentifyDeviceButtonClick;
            this.emsErrorLabel = new Label { Name = "emsErrorLabel", AutoSize = true, Visible = false, Text = Localization.GetLocalizedString(Strings.connectionIssue()) };
            this.emsErrorLabelTimer = new Timer { Interval = 5000 };
            this.emsErrorLabelTimer.Tick += EmsErrorLabelTimerTick;
            Control pagePanel = this.tabControlGeneral.TabPages[EMS_APP].Controls[0];
            pagePanel.Controls.AddRange(new Control[] { this.EmsRoomLabelText, this.EmsCurrentStatusText, this.EmsConnectionText,
                this.EmsUserLabel, this.EmsDeviceLabel, this.EmsEmailLabel, this.EmsRoomLabel, this.EmsBuildingLabel,
                this.EmsDeviceLabel2, this.identifyDeviceButton, this.CheckBoxDisplayBookingFormOnCheckIn,
                this.CheckBoxEndBookingOnDeviceDisconnect, this.TextBoxDefaultBookingHours, this.saveBookingSettingsButton,
                this.StatusText, this.emsErrorLabel });
        }

        /// <summary>
        /// Shows the error text for five seconds (a connect or disconnect step of EmsApp could not reach the service).
        /// </summary>
        internal void ShowErrorLabelTimer()
        {
            this.emsErrorLabel.Visible = true;
            this.emsErrorLabelTimer.Stop();
            this.emsErrorLabelTimer.Start();
        }

        private void EmsErrorLabelTimerTick(object sender, EventArgs e)
        {
            this.emsErrorLabelTimer.Stop();
            this.emsErrorLabel.Visible = false;
        }

        /// <summary>
        /// Choosing the EMS page (or finding it chosen at start) connects EmsApp to the EMS platform with the
        /// connection window's EMS settings, then shows the user, the chosen light's room and its booking.
        /// </summary>
        private void EmsPlatformChosen(string platformName)
        {
            if (platformName == EMS_APP && !emsActive)
            {
                emsActive = true;
                emsLightCount = iNumberOfLorrenexDevices;
                emsApp.bEmsConnectionOk = connectionsForm.ConnectToEmsPlatformServices();
                emsApp.UpdateEmsPlatformServicesUiInformation();
                emsApp.GetDeviceInformationAll();
                emsApp.GetCurrentOrNextBookingForWebUserForRoom();
            }
            else if (platformName != EMS_APP && emsActive)
            {
                emsActive = false;
            }
        }

        /// <summary>
        /// A light chosen in the lights list while the EMS page is chosen becomes EMS's light
        /// (DeviceComboSelectedIndexChanged); its room and booking are shown.
        /// </summary>
        private void EmsLightSelected(object sender, EventArgs e)
        {
            if (!emsActive)
            {
                return;
            }
            DeviceComboSelectedIndexChanged(sender, e);
            emsApp.GetDeviceInformationAll();
            emsApp.GetCurrentOrNextBookingForWebUserForRoom();
        }

        /// <summary>
        /// After each scan of the lights (BlyncDeviceConnect): while EMS is chosen, a light plugged in books or
        /// checks in its room (OnUsageIdChanges), a light pulled out ends the booking (OnUsageIdBookingIdChanges, with
        /// the booking's status).
        /// </summary>
        internal void EmsLightsScanned()
        {
            if (!emsActive)
            {
                return;
            }
            if (iNumberOfLorrenexDevices > emsLightCount)
            {
                emsApp.OnUsageIdChanges();
            }
            else if (iNumberOfLorrenexDevices < emsLightCount)
            {
                emsApp.OnUsageIdBookingIdChanges(emsApp.currentOrNextBookingResult?.statusType);
            }
            emsLightCount = iNumberOfLorrenexDevices;
        }
    }
}
