using System;
using System.Windows.Forms;
using CommonUtility;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the desk sign: the controls and members DeskSignApp uses that the first
    /// commit declares nowhere, their place on the Desk Sign page, the start of DeskSignApp when the platform is
    /// chosen, and the desk sign calls of the hot-plug window (LorrenexHotPlug.cs) on the desk sign's USB driver.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Desk Sign page's controls, which DeskSignApp takes over in its constructor.
        internal Button _buttonConnectDesksignFromMainConfigureForm;
        internal TextBox _textBoxDesksignIdFromMainConfigureForm;
        internal TextBox _textBoxDesksignFirstNameFromMainConfigureForm;
        internal TextBox _textBoxDesksignLastNameFromMainConfigureForm;
        internal TextBox _textBoxDesksignUserNameFromMainConfigureForm;
        internal LinkLabel _linkLabelOpenDesksignWebFromMainConfigureForm;
        internal Label _labelDesksignIdFromMainConfigureForm;
        internal Label _labelDesksignFirstNameFromMainConfigureForm;
        internal Label _labelDesksignUserNameFromMainConfigureForm;

        // The desk sign's organisation credentials and auto-connect choice (DeskSignApp: Authenticate,
        // AutoConnectIfConnectedLastTime).
        internal Utils currentInstanceOfUtils = new Utils();

        // The form's presence process, started when a sign comes on USB (DeskSignApp.OnDeskSignArrivalUsbDetected),
        // and the connection-status timer restarted at each sign-in (RestartDeskSignConnectionStatusTimer).
        internal Timer tranTeamsProcess = new Timer();
        internal Timer timerDeskSignConnectionStatus = new Timer();

        // The hot-plug window's copy of the desk sign's USB state, cleared when the sign is gone (LorrenexHotPlug.cs).
        internal int is_device_connectedtmp;

        internal bool bDeskSignActive = false;

        /// <summary>
        /// Creates the Desk Sign page's controls and puts them on the page: the sign's ID, first, last and user name
        /// with their captions, the connect button and the link that sends the presence again. The user name row shows
        /// only while a sign is on USB.
        /// </summary>
        private void InitializeDeskSignComponent()
        {
            this._labelDesksignIdFromMainConfigureForm = new Label { Name = "_labelDesksignIdFromMainConfigureForm", Text = "_labelDesksignIdFromMainConfigureForm", AutoSize = true };
            this._textBoxDesksignIdFromMainConfigureForm = new TextBox { Name = "_textBoxDesksignIdFromMainConfigureForm", Width = 200 };
            this._labelDesksignFirstNameFromMainConfigureForm = new Label { Name = "_labelDesksignFirstNameFromMainConfigureForm", Text = "_labelDesksignFirstNameFromMainConfigureForm", AutoSize = true };
            this._textBoxDesksignFirstNameFromMainConfigureForm = new TextBox { Name = "_textBoxDesksignFirstNameFromMainConfigureForm", Width = 200 };
            this._textBoxDesksignLastNameFromMainConfigureForm = new TextBox { Name = "_textBoxDesksignLastNameFromMainConfigureForm", Width = 200 };
            this._labelDesksignUserNameFromMainConfigureForm = new Label { Name = "_labelDesksignUserNameFromMainConfigureForm", Text = "_labelDesksignUserNameFromMainConfigureForm", AutoSize = true, Visible = false };
            this._textBoxDesksignUserNameFromMainConfigureForm = new TextBox { Name = "_textBoxDesksignUserNameFromMainConfigureForm", Width = 200, Visible = false };
            this._buttonConnectDesksignFromMainConfigureForm = new Button { Name = "_buttonConnectDesksignFromMainConfigureForm", Text = Localization.GetLocalizedString(TextConstants.Connect), AutoSize = true };
            this._linkLabelOpenDesksignWebFromMainConfigureForm = new LinkLabel { Name = "_linkLabelOpenDesksignWebFromMainConfigureForm", Text = "_linkLabelOpenDesksignWebFromMainConfigureForm", AutoSize = true };
            Control pagePanel = this.tabControlGeneral.TabPages[DESKSIGN_APP].Controls[0];
            pagePanel.Controls.Add(this._labelDesksignIdFromMainConfigureForm);
            pagePanel.Controls.Add(this._textBoxDesksignIdFromMainConfigureForm);
            pagePanel.Controls.Add(this._labelDesksignFirstNameFromMainConfigureForm);
            pagePanel.Controls.Add(this._textBoxDesksignFirstNameFromMainConfigureForm);
            pagePanel.Controls.Add(this._textBoxDesksignLastNameFromMainConfigureForm);
            pagePanel.Controls.Add(this._labelDesksignUserNameFromMainConfigureForm);
            pagePanel.Controls.Add(this._textBoxDesksignUserNameFromMainConfigureForm);
            pagePanel.Controls.Add(this._buttonConnectDesksignFromMainConfigureForm);
            pagePanel.Controls.Add(this._linkLabelOpenDesksignWebFromMainConfigureForm);
        }

        /// <summary>
        /// Choosing the Desk Sign platform in the platform list (or finding it chosen at start) hands DeskSignApp the
        /// desk sign credentials kept by the connections window, loads its stored ID and names, fills the page and
        /// connects again when it was connected last time; choosing another platform after it disconnects it.
        /// </summary>
        private void DeskSignPlatformChosen(string platformName)
        {
            if (platformName == DESKSIGN_APP && !bDeskSignActive)
            {
                bDeskSignActive = true;
                currentInstanceOfUtils.organisationID = connectionsForm.desksignUserIdentity;
                currentInstanceOfUtils.secretKey = connectionsForm.desksignUserPassword;
                deskSignApp.GetApplicationSettingsFromMainConfigureForm();
                deskSignApp.UpdateUi();
                deskSignApp.AutoConnectIfConnectedLastTime();
            }
            else if (platformName != DESKSIGN_APP && bDeskSignActive)
            {
                bDeskSignActive = false;
                deskSignApp.DisconnectIfConnected();
            }
        }

        /// <summary>
        /// The ID of the desk sign on USB, read from its driver; 0 when no sign is there.
        /// </summary>
        internal void DeskSignDeviceArrivalOnUSBProcedure(ref ulong deskSignId)
        {
            deskSignController.ReadDeskSignId(ref deskSignId);
        }

        /// <summary>
        /// Tells the user in a tray balloon that the desk sign's connection switched (the connect button shows what
        /// can be done next), when the user wants these notices (ConfigSettingsDeskSign.ShowSwitchToast).
        /// </summary>
        internal void ShowDeskSignSwitchToastOnDetectIfUserPreferred()
        {
            if (TalveVo.Properties.ConfigSettingsDeskSign.Default.ShowSwitchToast)
            {
                notifyIcon.ShowBalloonTip(3000, TextConstants.DeskSignToastTitle, _buttonConnectDesksignFromMainConfigureForm.Text, ToolTipIcon.Info);
            }
        }

        /// <summary>
        /// 1 when a desk sign is on USB (its driver reads a sign ID), else 0 (the hot-plug window's arrival).
        /// </summary>
        internal int GetBlyncStatus()
        {
            ulong deskSignId = 0;
            return (deskSignController.ReadDeskSignId(ref deskSignId) && deskSignId != 0) ? 1 : 0;
        }

        /// <summary>
        /// A desk sign came on USB: it shows the user's status (DeskSignApp.OnDeskSignArrivalUsbDetected).
        /// </summary>
        internal void SetMyStatus()
        {
            deskSignApp.OnDeskSignArrivalUsbDetected();
        }

        /// <summary>
        /// The ID of the desk sign on USB (0 when none); false when the driver can't be read.
        /// </summary>
        internal bool BlyncGetMySelfSipURI(ref ulong sipid)
        {
            return deskSignController.ReadDeskSignId(ref sipid);
        }

        /// <summary>
        /// The desk sign left USB: the page goes back to the cloud connection (DeskSignApp.OnDeskSignRemovalUsbDetected).
        /// </summary>
        internal void BlyncClientConnect()
        {
            deskSignApp.OnDeskSignRemovalUsbDetected();
        }
    }
}
