/*
 * Connects a device ID, typed into the form or read from USB, to a cloud service through JSON POST
 * requests. It also reports the user's presence, desk bookings and monitor bookings to that
 * service. UI and system events start worker threads, and each worker authenticates for a token,
 * sends one kind of request through a matching Send method, and posts message boxes, toasts and
 * caption changes back to the form with BeginInvoke. Workers that call the service share
 * ServicePointEventWaitHandle as a gate, and message-box prompts hand control back through
 * _messageBoxEventWaitHandle. The ID, names and last connect state live in fields and are saved to
 * application settings after each connect run.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using CommonUtility;

namespace TalveVo
{
    /// <summary>
    /// Holds all state for one form: control references borrowed from MainConfigureForm, the
    /// current token, ID, names and presence, and the flags other code reads to learn that a
    /// background request failed. Methods run partly on the UI thread and partly on worker threads,
    /// so UI changes from workers go through BeginInvoke.
    /// </summary>
    public class DeskSignApp
    {
        /// <summary>
        /// Request and response shapes for the service. Json.NET serializes the public fields under
        /// their own names, and every value is a string, the flags included, such as
        /// TextConstants.True or TextConstants.False.
        /// </summary>
        public class AuthenticationRequest
        {
            public string OrganizationId;
            public string SecretKey;
        }
        /// <summary>
        /// Only Token is read; an empty or missing Token makes Authenticate return false.
        /// </summary>
        public class AuthenticationResponse
        {
            public string Token;
            public string TimeCreated;
        }
        public class UserConnectionRequest
        {
            public string DeskSignID;
            public string Connect;
            public string Force;
            public string FirstName;
            public string LastName;
        }
        /// <summary>
        /// ID is compared with TextConstants SUCCESS, FORCE and ERROR, and Message is either shown
        /// to the user or parsed for the previous booker's name.
        /// </summary>
        public class UserConnectionResponse
        {
            public string ID;
            public string Message;
        }
        public class UserStatusRequest
        {
            public string DeskSignID;
            public string UserStatus;
        }
        public class UserStatusResponse
        {
            public string ID;
            public string Message;
        }
        /// <summary>
        /// Cancel carries TextConstants.False when a booking is added (on unlock) and
        /// TextConstants.True when one is removed.
        /// </summary>
        public class BookingFromECRequest
        {
            public string DeskSignID;
            public string UserName;
            public string Cancel;
        }
        /// <summary>
        /// Also used as the response type of the monitor booking endpoint.
        /// </summary>
        public class BookingFromECResponse
        {
            public string ID;
            public string Message;
        }
        /// <summary>
        /// Type carries TextConstants.True for a monitor being connected and TextConstants.False
        /// for one being disconnected; this request goes out without the token header.
        /// </summary>
        public class BookingEventOnMonitorConnectionRequest
        {
            public string Type;
            public string Username;
            public string ScreenSerialNumber;
        }
        /// <summary>
        /// Set by UpdateUi from the Windows account. When that lookup returns null it is replaced
        /// by an instance with empty names, so later reads of firstName and lastName never meet a
        /// null object.
        /// </summary>
        internal Utils.UserName organizationUserName;
        private MainConfigureForm _mainConfigureForm;
        private TextBox _textBoxDeskSignId;
        private TextBox _textBoxFirstName;
        private TextBox _textBoxLastName;
        private TextBox _textBoxUserName;
        private LinkLabel _linkLabelOpenDesksignWeb;
        private Label _labelDesksignId;
        private Label _labelFirstName;
        private Label _labelUserName;
        private Button _buttonConnectToTeam;
        /// <summary>
        /// True while the app counts as connected. It is set by a successful connect or by USB
        /// arrival, and cleared at the start of each connect run and on USB removal. The presence
        /// handlers and ReportUserStatus do nothing while it is false.
        /// </summary>
        internal bool ConnectionStatus;
        /// <summary>
        /// Raised when authentication fails or no reply comes back: this one by
        /// RunConnectToDeskSignCloudOnUnlock, the next by RunConnectToDeskSignCloudForBooking.
        /// Nothing in this class clears them, so whoever reads them owns resetting them.
        /// </summary>
        internal bool bookingRemovalConnectivityFailed;
        internal bool bookingConnectivityFailed;
        /// <summary>
        /// Each worker thread is kept so that its launcher can skip starting another while the
        /// previous one is still alive.
        /// </summary>
        private Thread threadUnlockConnect;
        private Thread threadBookingConnect;
        /// <summary>
        /// Set when the unlock booking succeeds and cleared when the cancelling booking succeeds.
        /// While it is set, USB arrival and removal return at once.
        /// </summary>
        private bool bookingConnectivityDetected;
        private Thread threadMonitorConnect;
        private Thread threadMonitorRemovalConnect;
        /// <summary>
        /// Set after a monitor booking succeeds in a run with no failure; cleared when a release
        /// succeeds.
        /// </summary>
        private bool monitorsAlreadyBooked;
        /// <summary>
        /// Raised when a monitor connect or release run fails; nothing in this class clears either
        /// flag.
        /// </summary>
        internal bool monitorConnectionChangeFailed;
        internal bool monitorConnectionRemovalFailed;
        private Thread threadConnect;
        private Thread threadReportUserStatus;
        /// <summary>
        /// Screen serial numbers that the monitor connect and release workers walk in list order.
        /// </summary>
        private List<String> lstMonitorsConnected;
        private bool isDetailedLoggingEnabled;
        /// <summary>
        /// Token from the last parsed authentication reply, sent as the auth header. The user
        /// connection, status and desk booking requests return without sending anything while it is
        /// empty.
        /// </summary>
        internal String authenticationToken = string.Empty;
        /// <summary>
        /// The ID used by every request. It comes from the text box on connect, from USB on
        /// arrival, or from saved settings.
        /// </summary>
        internal String strPresentDeskSignId = string.Empty;
        /// <summary>
        /// Names loaded from settings; UpdateUi uses them only when both are non-empty.
        /// </summary>
        private String strPresetFirstName = string.Empty;
        private String strPresetLastName = string.Empty;
        /// <summary>
        /// Names last read from the text boxes by a connect run; these are the values
        /// SetApplicationSettingsForDeskSign saves.
        /// </summary>
        private String strFirstName = string.Empty;
        private String strLastName = string.Empty;
        internal String strUserName = string.Empty;
        internal String strDeskSignStatus = TextConstants.DeskSignStatusDefault;
        /// <summary>
        /// Presence string that ReportUserStatus maps to a service status. The DND and available
        /// handlers overwrite it and keep the old value in previousJabberCall.
        /// </summary>
        internal String jabberCall = TextConstants.BUSY;
        /// <summary>
        /// Persisted as the last connect state. It is set to disconnected before each connect
        /// request and to connected only after SUCCESS, so a failed attempt is saved as
        /// disconnected and does not trigger AutoConnectIfConnectedLastTime on the next start.
        /// </summary>
        internal String strDesksignConnectionTriedLastTime = TextConstants.DesksignDisconnectedState;
        /// <summary>
        /// Chooses EnterpriseUrlConstants over OfficialUrlConstants in Authenticate and in every
        /// Send method.
        /// </summary>
        private bool isEnterpriseUrl = true;
        /// <summary>
        /// Auto-reset handshake between a worker and the UI thread. The worker posts a message box
        /// with BeginInvoke and blocks on WaitOne until the callback calls Set after the box
        /// closes. Each Set releases one waiter, and the handle then resets itself.
        /// </summary>
        internal EventWaitHandle _messageBoxEventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
        /// <summary>
        /// Keeps the last mapped status. A presence string that matches no branch in
        /// ReportUserStatus sends this previous value again.
        /// </summary>
        private String strUserStatus = string.Empty;
        /// <summary>
        /// Gate shared by the workers that call the service. It starts signaled. A worker waits on
        /// it, resets it while it works and sets it at the end, so a worker that arrives later
        /// blocks until then. A worker that left without setting it would block every later one.
        /// </summary>
        private EventWaitHandle ServicePointEventWaitHandle = new EventWaitHandle(true, EventResetMode.ManualReset);
        private String previousJabberCall = TextConstants.IN_TEAMS_AVAILABLE;
        /// <summary>
        /// User name sent with monitor booking events. While it is empty, each monitor event send
        /// returns null without a request.
        /// </summary>
        private String strMonitorBookingUserName = string.Empty;
        /// <summary>
        /// Borrows controls owned by the form and wires the connect button and the link label to
        /// this instance. Each construction adds another pair of handlers, so one instance per form
        /// keeps a click from running twice.
        /// </summary>
        public DeskSignApp(MainConfigureForm mainConfigureForm)
        {
            _mainConfigureForm   = mainConfigureForm;
            _buttonConnectToTeam = mainConfigureForm._buttonConnectDesksignFromMainConfigureForm;
            _buttonConnectToTeam.Click += new System.EventHandler(this.ConnectButton_OnClick);
            _textBoxDeskSignId        = mainConfigureForm._textBoxDesksignIdFromMainConfigureForm;
            _textBoxFirstName         = mainConfigureForm._textBoxDesksignFirstNameFromMainConfigureForm;
            _textBoxLastName          = mainConfigureForm._textBoxDesksignLastNameFromMainConfigureForm;
            _linkLabelOpenDesksignWeb = mainConfigureForm._linkLabelOpenDesksignWebFromMainConfigureForm;
            _labelDesksignId          = mainConfigureForm._labelDesksignIdFromMainConfigureForm;
            _labelFirstName           = mainConfigureForm._labelDesksignFirstNameFromMainConfigureForm;
            _labelUserName            = mainConfigureForm._labelDesksignUserNameFromMainConfigureForm;
            _textBoxUserName          = mainConfigureForm._textBoxDesksignUserNameFromMainConfigureForm;
            _linkLabelOpenDesksignWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelOpenDeskSignWeb_LinkClicked);
        }
        #region UI_METHODS
        /// <summary>
        /// Shows the device ID and Windows user name read-only and hides the name fields. It moves
        /// the user name label and box into the places of the hidden ID label and first name box.
        /// The button reads Disconnect but is disabled, so the user cannot toggle the connection
        /// while the device is attached.
        /// </summary>
        public void UpdateUiOnArrivalOfDeskSignOnUSB(string strDesksignId, string userName)
        {
            _buttonConnectToTeam.Text    = Localization.GetLocalizedString(TextConstants.Disconnect);
            _buttonConnectToTeam.Enabled = false;
            _textBoxDeskSignId.Text      = strDesksignId;
            strPresentDeskSignId         = strDesksignId;
            _textBoxUserName.Text        = userName;
            strUserName                  = userName;
            _textBoxDeskSignId.ReadOnly  = true;
            _labelDesksignId.Visible     = false;
            _labelFirstName.Visible      = false;
            _textBoxFirstName.Visible    = false;
            _textBoxLastName.Visible     = false;
            _labelUserName.Location      = new Point(_labelDesksignId.Location.X, _labelDesksignId.Location.Y);
            _textBoxUserName.Location    = new Point(_textBoxFirstName.Location.X, _textBoxFirstName.Location.Y);
            _textBoxUserName.ReadOnly    = true;
            _labelUserName.Visible       = true;
            _textBoxUserName.Visible     = true;
        }
        /// <summary>
        /// Reverses the arrival layout. It refills the editable fields from saved settings and
        /// re-enables the button with the Connect caption. It then moves the user name label and
        /// box back to fixed coordinates and hides them.
        /// </summary>
        public void UpdateUiOnRemovalOfDeskSignOnUSB()
        {
            _buttonConnectToTeam.Text       = Localization.GetLocalizedString(TextConstants.Connect);
            _buttonConnectToTeam.Enabled    = true;
            _textBoxDeskSignId.ReadOnly     = false;
            _textBoxDeskSignId.Text         = global::TalveVo.Properties.ConfigSettingsDeskSign.Default.DesksignID;
            _labelDesksignId.Visible        = true;
            _labelFirstName.Visible         = true;
            _textBoxFirstName.Visible       = true;
            _textBoxLastName.Visible        = true;
            _textBoxFirstName.Text          = global::TalveVo.Properties.ConfigSettingsDeskSign.Default.FirstName;
            _textBoxLastName.Text           = global::TalveVo.Properties.ConfigSettingsDeskSign.Default.LastName;
            _labelUserName.Location         = new Point(362, 218);
            _textBoxUserName.Location       = new Point(366, 241);
            _labelUserName.Visible          = false;
            _textBoxUserName.Visible        = false;
        }
        /// <summary>
        /// Runs the click handler only while ConnectionStatus is true; the worker then disconnects
        /// if the button caption reads Disconnect.
        /// </summary>
        public void DisconnectCloudConnectionOfDeskSign()
        {
            if (ConnectionStatus)
                ConnectButton_OnClick(null, null);
        }
        #endregion
        #region UI_CONTROLS_EVENT_HANDLER
        /// <summary>
        /// Starts RunConnectToDeskSignCloud on a new thread unless the previous run is still alive,
        /// so a second click during a run is dropped. Errors from creating or starting the thread
        /// are only logged.
        /// </summary>
        void ConnectButton_OnClick()
        {
            LogToFile(TraceConstants.ConnectButton_OnClick_Start);
            try
            {
                if ((threadConnect == null) ||
                    (!threadConnect.IsAlive))
                {
                    threadConnect = new Thread(RunConnectToDeskSignCloud);
                    threadConnect.Priority = ThreadPriority.Normal;
                    threadConnect.Start();
                }
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.ConnectButton_OnClick_Exception1 + ex1.ToString());
            }
            LogToFile(TraceConstants.ConnectButton_OnClick_End);
        }
        /// <summary>
        /// Validates the form, authenticates, and then connects or disconnects depending on the
        /// button caption. It runs on a worker thread. Each message box is posted to the UI thread,
        /// and the worker waits on _messageBoxEventWaitHandle until the box closes. Validation
        /// failures and finished requests all end at skipOver, which re-enables the button and
        /// saves settings.
        /// </summary>
        void RunConnectToDeskSignCloud()
        {
            LogToFile(TraceConstants.RunConnectToDeskSignCloud_Start);
            // Cleared first, so any early exit below, even from a connected state, leaves the app
            // counted as disconnected.
            ConnectionStatus = false;
            strPresentDeskSignId = _textBoxDeskSignId.Text;
            strFirstName = _textBoxFirstName.Text;
            strLastName = _textBoxLastName.Text;

            // The checks run in the order ID, first name, last name, so the user only sees the
            // first missing field.
            if (String.IsNullOrEmpty(strPresentDeskSignId))
            {
                _mainConfigureForm.BeginInvoke(new System.Action(PleaseEnterDSIDMessageBoxShow));
                _messageBoxEventWaitHandle.WaitOne();
                goto skipOver;
            }
            if (String.IsNullOrEmpty(strFirstName))
            {
                _mainConfigureForm.BeginInvoke(new System.Action(PleaseEnterFirstNameMessageBoxShow));
                _messageBoxEventWaitHandle.WaitOne();
                goto skipOver;
            }
            if (String.IsNullOrEmpty(strLastName))
            {
                _mainConfigureForm.BeginInvoke(new System.Action(PleaseEnterLastNameMessageBoxShow));
                _messageBoxEventWaitHandle.WaitOne();
                goto skipOver;
            }
            if (!String.IsNullOrEmpty(strPresentDeskSignId))
            {
                try
                {
                    // Used only as a digits check. Int64.Parse throws on text such as 12a and on
                    // numbers beyond Int64, such as 20 digits, and either case shows the
                    // digits-only message. With its default number style it also accepts a leading
                    // sign and surrounding spaces.
                    Int64 iDeskSignId = Int64.Parse(strPresentDeskSignId);
                }
                catch (Exception ex1)
                {
                    _mainConfigureForm.BeginInvoke(new System.Action(DeskSignIDDigitsOnlyMessageBoxShow));
                    _messageBoxEventWaitHandle.WaitOne();
                    goto skipOver;
                }
            }
            // Refreshes authenticationToken. The outcome is judged below from that field.
            Authenticate(_mainConfigureForm.currentInstanceOfUtils.organisationID, _mainConfigureForm.currentInstanceOfUtils.secretKey);
            if (String.IsNullOrEmpty(authenticationToken))
            {
                _mainConfigureForm.BeginInvoke(new System.Action(UnableToConnectDeskSignServerMessageBoxShow));
                _messageBoxEventWaitHandle.WaitOne();
                goto skipOver;
            }
            // The caption decides the action. Both sides go through
            // Localization.GetLocalizedString, so a caption holding either the Connect or the
            // Disconnect text matches. Any other caption skips straight to skipOver.
            if (Localization.GetLocalizedString(_buttonConnectToTeam.Text).Equals(Localization.GetLocalizedString(TextConstants.Connect)))
            {
                Console.WriteLine(ConsoleTextConstants.ConsoleConnecting);
                LogToFile(TraceConstants.RunConnectToDeskSignCloud_SendingUserConnectionRequest);
                // Marked disconnected before the request, so only a SUCCESS reply records the
                // connected state.
                strDesksignConnectionTriedLastTime = TextConstants.DesksignDisconnectedState;
                UserConnectionResponse userConnectionResponse = SendUserConnectionRequest(strPresentDeskSignId, true, false, strFirstName, strLastName);
                // There are three outcomes. SUCCESS connects and reports presence at once. FORCE
                // means the desk is taken and may be taken over. ERROR shows a message, and
                // SendUserConnectionRequest also returns ERROR for any local failure.
                if (userConnectionResponse.ID == TextConstants.SUCCESS)
                {
                    ConnectionStatus = true;
                    Console.WriteLine(ConsoleTextConstants.ConsoleConnected);
                    LogToFile(TraceConstants.RunConnectToDeskSignCloud_ConnectionSucceed);
                    _mainConfigureForm.BeginInvoke(new System.Action(ConnectionSucceed));                   
                    strDesksignConnectionTriedLastTime = TextConstants.DesksignConnectedState;
                    // Runs on this worker thread and waits on ServicePointEventWaitHandle like any
                    // other reporter.
                    ReportUserStatus();
                }
                else if (userConnectionResponse.ID == TextConstants.FORCE)
                {
                    ConnectionStatus = false;
                    // A FORCE message containing TextConstants.BOOKED, compared in lower case,
                    // cannot be overridden here, so only the server text is shown.
                    if (userConnectionResponse.Message.ToLower().Contains(TextConstants.BOOKED))
                    {
                        _mainConfigureForm.BeginInvoke(new System.Action(() => ResponseMessageBoxShow(userConnectionResponse)));
                        _messageBoxEventWaitHandle.WaitOne();
                    }
                    else
                    {
                        // Takes the part of the message before the booking-name delimiter and
                        // splits it by the name delimiter. The first two pieces become the
                        // previous booker's first and last names. With fewer than two pieces, both
                        // names stay empty.
                        String[] responseParts = userConnectionResponse.Message.Split(new string[] { TextConstants.DELIMITER_BETWEEN_BOOKING_MESSAGE_AND_BOOKING_NAME }, StringSplitOptions.None);
                        String bookingMessage = string.Empty;
                        String previousFirstName = string.Empty;
                        String previousLastName = string.Empty;
                        if (responseParts != null)
                        {
                            if (responseParts.Length > 0)
                            {
                                bookingMessage = responseParts[0];
                                if (!string.IsNullOrEmpty(bookingMessage))
                                {
                                    string[] bookingParts = bookingMessage.Split(new string[] { TextConstants.DELIMITER_BETWEEN_NAME_PARTS }, StringSplitOptions.None);
                                    if (bookingParts != null && bookingParts.Length > 1)
                                    {
                                        previousFirstName = bookingParts[0];
                                        previousLastName = bookingParts[1];
                                    }
                                }
                            }
                        }
                        string operatorBookedInterruptYouMessage = userConnectionResponse.Message + TextConstants.DELIMITER_BETWEEN_MESSAGE + Localization.GetLocalizedString(TextConstants.OperatorBookedButYouCanInterrupt);
                        DialogResult dialogResult = DialogResult.Yes;
                        // dialogResult starts as Yes. When the previous names equal the entered
                        // ones, which are non-empty after validation, the takeover is sent without
                        // asking. Example: pieces P0 and P1 with entered names P0 and P1 skip the
                        // prompt. Any difference, or empty pieces, shows the Yes/No box.
                        if (!previousFirstName.Equals(strFirstName) || !previousLastName.Equals(strLastName))
                        {
                            // The lambda writes dialogResult on the UI thread and then sets the
                            // handle. The worker reads dialogResult only after WaitOne returns, so
                            // it sees the user's answer.
                            _mainConfigureForm.BeginInvoke(new System.Action(() =>
                            {
                                dialogResult = MessageBox.Show(_mainConfigureForm, operatorBookedInterruptYouMessage, Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                                _messageBoxEventWaitHandle.Set();
                            }));
                            _messageBoxEventWaitHandle.WaitOne();
                        }
                        if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.OK)
                        {
                            // Repeats the request with Force set. A reply that is neither SUCCESS
                            // nor ERROR shows nothing and leaves the app disconnected.
                            userConnectionResponse = SendUserConnectionRequest(strPresentDeskSignId, true, true, strFirstName, strLastName);
                            if (userConnectionResponse.ID == TextConstants.SUCCESS)
                            {
                                ConnectionStatus = true;
                                Console.WriteLine(ConsoleTextConstants.ConsoleConnected);
                                LogToFile(TraceConstants.RunConnectToDeskSignCloud_ConnectionSucceed);
                                _mainConfigureForm.BeginInvoke(new System.Action(ConnectionSucceedWithYou));
                                strDesksignConnectionTriedLastTime = TextConstants.DesksignConnectedState;
                                ReportUserStatus();
                            }
                            else if (userConnectionResponse.ID == TextConstants.ERROR)
                            {
                                ConnectionStatus = false;
                                if (userConnectionResponse.Message.ToLower().Contains(TextConstants.BOOKED))
                                {
                                    _mainConfigureForm.BeginInvoke(new System.Action(() => ResponseMessageBoxShow(userConnectionResponse)));
                                    _messageBoxEventWaitHandle.WaitOne();
                                }
                                else
                                {
                                    _mainConfigureForm.BeginInvoke(new System.Action(UnableToConnectDeskSignMessageBoxShow));
                                    _messageBoxEventWaitHandle.WaitOne();
                                }
                            }
                        }
                    }
                }
                else if (userConnectionResponse.ID == TextConstants.ERROR)
                {
                    // An ERROR whose message mentions a booking shows the server text; any other
                    // ERROR shows the generic unable-to-connect box. An ID that is none of
                    // SUCCESS, FORCE or ERROR shows nothing.
                    ConnectionStatus = false;
                    if (userConnectionResponse.Message.ToLower().Contains(TextConstants.BOOKED))
                    {
                        _mainConfigureForm.BeginInvoke(new System.Action(() => ResponseMessageBoxShow(userConnectionResponse)));
                        _messageBoxEventWaitHandle.WaitOne();
                    }
                    else
                    {
                        _mainConfigureForm.BeginInvoke(new System.Action(UnableToConnectDeskSignErrorMessageBoxShow));
                        _messageBoxEventWaitHandle.WaitOne();
                    }
                }
            }
            else if (Localization.GetLocalizedString(_buttonConnectToTeam.Text).Equals(Localization.GetLocalizedString(TextConstants.Disconnect)))
            {
                // Sends Connect=False and clears the state without reading the reply, so the UI
                // shows disconnected whatever the request returned.
                SendUserConnectionRequest(strPresentDeskSignId,false,false, strFirstName, strLastName);
                ConnectionStatus = false;
                _mainConfigureForm.BeginInvoke(new System.Action(ConnectionStatusFalse));
                Console.WriteLine(ConsoleTextConstants.ConsoleDisconnected);
                LogToFile(TraceConstants.RunConnectToDeskSignCloud_Disconnected);
                strDesksignConnectionTriedLastTime = TextConstants.DesksignDisconnectedState;
            }
        skipOver:
            _mainConfigureForm.BeginInvoke(new System.Action(ConnectButtonEnable));
            // Runs after every connect run, including failed validation. Empty values leave the
            // stored ones unchanged.
            SetApplicationSettingsForDeskSign();
            LogToFile(TraceConstants.RunConnectToDeskSignCloud_End);
        }
        /// <summary>
        /// Entry point for the button, DisconnectIfConnected, DisconnectCloudConnectionOfDeskSign
        /// and AutoConnect. It disables the button first, and the button stays disabled until the
        /// worker posts ConnectButtonEnable.
        /// </summary>
        internal void ConnectButton_OnClick(object sender, EventArgs e)
        {
            LogToFile(TraceConstants.ConnectButton_OnClickHandler_Start);
            _buttonConnectToTeam.Enabled = false;
            ConnectButton_OnClick();
            LogToFile(TraceConstants.ConnectButton_OnClickHandler_End);
        }
        /// <summary>
        /// Clicking the link label only starts a status report thread.
        /// </summary>
        void LinkLabelOpenDeskSignWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartReportUserStatus();
        }
        /// <summary>
        /// Starts ReportUserStatus on a new thread on every call, without checking for a live one;
        /// concurrent reports queue on ServicePointEventWaitHandle. Failures to start the thread
        /// are ignored.
        /// </summary>
        internal void StartReportUserStatus()
        {
            try
            {
                threadReportUserStatus = new Thread(ReportUserStatus);
                threadReportUserStatus.Priority = ThreadPriority.Normal;
                threadReportUserStatus.Start();
            }
            catch (Exception)
            {

            }
        }
        internal void DisconnectIfConnected()
        {
            if (ConnectionStatus)
            {
                ConnectButton_OnClick(null, null);
            }
        }
        #endregion
        #region API_METHODS
        /// <summary>
        /// Fills the name boxes from the saved names when both exist, and otherwise from the
        /// Windows account, then shows the current ID. Example: a saved first name with an empty
        /// saved last name takes both names from the account.
        /// </summary>
        public void UpdateUi()
        {
            organizationUserName = Utils.GetNameFromWindowsUserAccount();
            if (organizationUserName == null)
            {
                organizationUserName = new Utils.UserName();
                organizationUserName.firstName = string.Empty;
                organizationUserName.lastName = string.Empty;
            }
            Console.WriteLine(ConsoleTextConstants.ConsoleFirstNameCaption + organizationUserName.firstName);            // First name 
            Console.WriteLine(ConsoleTextConstants.ConsoleLastNameCaption + organizationUserName.lastName);          // Last name
           
            strFirstName = strPresetFirstName;
            strLastName = strPresetLastName;
            if (String.IsNullOrEmpty(strPresetFirstName) || String.IsNullOrEmpty(strPresetLastName))
            {
                strFirstName = organizationUserName.firstName;
                strLastName = organizationUserName.lastName;
            }
            _textBoxFirstName.Text = strFirstName;
            _textBoxLastName.Text = strLastName;
            _textBoxDeskSignId.Text = strPresentDeskSignId;
        }
        /// <summary>
        /// Posts the organization ID and secret key and stores the returned token in
        /// authenticationToken. It returns false on empty input, on any exception, or on an empty
        /// token. The token field is overwritten only once a reply is parsed, so an early false
        /// keeps the previous token. On success it restarts the form's connection status timer on
        /// the UI thread.
        /// </summary>
        internal bool Authenticate(string organizationId, string secretKey)
        {
            LogToFile(TraceConstants.Authenticate_Start);
            bool isSuccess = true;
            AuthenticationRequest objAuthenticationRequest = new AuthenticationRequest();
            string url = string.Empty;
            if (isEnterpriseUrl == true)
            {
                url = EnterpriseUrlConstants.URL_AUTHENTICATION;
            }
            else
            {
                url = OfficialUrlConstants.URL_AUTHENTICATION;
            }
            try
            {
                if (String.IsNullOrEmpty(organizationId) || String.IsNullOrEmpty(secretKey))
                {
                    isSuccess = false;
                    goto skipOver;
                }
                WebRequest request = WebRequest.Create(url);
                if (request == null)
                {
                    isSuccess = false;
                    goto skipOver;
                }
                request.ContentType = TextConstants.ContentTypeApplicationJson;
                request.Method = TextConstants.PostMethodName;
                objAuthenticationRequest.OrganizationId = organizationId;
                objAuthenticationRequest.SecretKey = secretKey;
                string objJsonRequest = JsonConvert.SerializeObject(objAuthenticationRequest);
                // Only the organization ID is logged, not the secret key.
                LogToFile(TraceConstants.Authenticate_JsonAuthenticationRequest + objAuthenticationRequest.OrganizationId);
                byte[] byteArray = Encoding.ASCII.GetBytes(objJsonRequest);
                if (byteArray == null)
                {
                    isSuccess = false;
                    goto skipOver;
                }
                // ContentLength comes from the encoded byte count, so it matches the body written
                // next.
                request.ContentLength = byteArray.Length;
                Stream requestStream = request.GetRequestStream();
                if (requestStream == null)
                {
                    isSuccess = false;
                    goto skipOver;
                }
                requestStream.Write(byteArray, 0, byteArray.Length);
                requestStream.Close();
                WebResponse response = request.GetResponse();
                if (response == null)
                {
                    isSuccess = false;
                    goto skipOver;
                }
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                if (reader == null)
                {
                    isSuccess = false;
                    goto skipOver;
                }
                string objJsonResponse = reader.ReadToEnd().Trim();
                LogToFile(TraceConstants.Authenticate_JsonAuthenticationResponse);
                response.Close();
                responseStream.Close();
                reader.Close();
                // A body that parses to null makes the Token read throw, and the catch turns that
                // into false.
                AuthenticationResponse objAuthenticationResponse = JsonConvert.DeserializeObject<AuthenticationResponse>(objJsonResponse);
                authenticationToken = objAuthenticationResponse.Token;
                if (String.IsNullOrEmpty(authenticationToken))
                {
                    isSuccess = false;
                    goto skipOver;
                }
                LogToFile(TraceConstants.Authenticate_AuthenticationTokenCaption);
                _mainConfigureForm.BeginInvoke(new System.Action(RestartDeskSignConnectionStatusTimer));
                LogToFile(TraceConstants.Authenticate_AuthenticationSuccess);
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.Authenticate_Exception1 + ex1.Message);
                isSuccess = false;
            }
        skipOver:
            LogToFile(TraceConstants.Authenticate_End + isSuccess.ToString());
            return isSuccess;
        }
        /// <summary>
        /// Posts a connect or disconnect for the ID and names, with the token header. It never
        /// returns null: empty arguments, an empty token or any exception produce a reply with ID
        /// ERROR and an empty Message, which callers handle like a server error.
        /// </summary>
        private UserConnectionResponse SendUserConnectionRequest(String strDeskSignId, bool isConnecting, bool forceConnecting, String strFirstName, String strLastName)
        {
            LogToFile(TraceConstants.SendUserConnectionRequest_Start);
            string url = string.Empty;
            if (isEnterpriseUrl == true)
            {
                url = EnterpriseUrlConstants.URL_USER_CONNECTION;
            }
            else
            {
                url = OfficialUrlConstants.URL_USER_CONNECTION;
            }
            UserConnectionResponse userConnectionResponse = null;
            try
            {
                if (String.IsNullOrEmpty(strDeskSignId) || String.IsNullOrEmpty(strFirstName) || String.IsNullOrEmpty(strLastName) || String.IsNullOrEmpty(authenticationToken))
                {
                    goto skipOver;
                }
                WebRequest request = WebRequest.Create(url);
                if (request == null)
                {
                    goto skipOver;
                }
                request.ContentType = TextConstants.ContentTypeApplicationJson;
                request.Method = TextConstants.PostMethodName;
                request.Headers[TextConstants.AuthenticationHeaderName] = authenticationToken;
                UserConnectionRequest objUserConnectionRequest = new UserConnectionRequest();
                objUserConnectionRequest.DeskSignID = strDeskSignId;
                if (isConnecting)
                {
                    objUserConnectionRequest.Connect = TextConstants.True;
                }
                else
                {
                    objUserConnectionRequest.Connect = TextConstants.False;
                }
                if (forceConnecting)
                {
                    objUserConnectionRequest.Force = TextConstants.True;
                }
                else
                {
                    objUserConnectionRequest.Force = TextConstants.False;
                }
                objUserConnectionRequest.FirstName = strFirstName;
                objUserConnectionRequest.LastName = strLastName;
                string objJsonRequest = JsonConvert.SerializeObject(objUserConnectionRequest);
                LogToFile(TraceConstants.SendUserConnectionRequest_JsonUserConnectionRequest + objJsonRequest);

                // UTF-8 here, so non-ASCII letters in names become multi-byte sequences;
                // ContentLength still uses the byte count.
                byte[] byteArray = Encoding.UTF8.GetBytes(objJsonRequest);
                if (byteArray == null)
                {
                    goto skipOver;
                }
                request.ContentLength = byteArray.Length;
                Stream requestStream = request.GetRequestStream();
                if (requestStream == null)
                {
                    goto skipOver;
                }
                requestStream.Write(byteArray, 0, byteArray.Length);
                requestStream.Close();
                WebResponse response = request.GetResponse();
                if (response == null)
                {
                    goto skipOver;
                }
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                if (reader == null)
                {
                    goto skipOver;
                }
                string objJsonResponse = reader.ReadToEnd().Trim();
                LogToFile(TraceConstants.SendUserConnectionRequest_JsonUserConnectionResponse + objJsonResponse);
                response.Close();
                responseStream.Close();
                reader.Close();
                userConnectionResponse = JsonConvert.DeserializeObject<UserConnectionResponse>(objJsonResponse);
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.SendUserConnectionRequest_Exception1 + ex1.Message);
            }
        skipOver:
            if (userConnectionResponse == null)
            {
                userConnectionResponse = new UserConnectionResponse();
                userConnectionResponse.ID = TextConstants.ERROR;
                userConnectionResponse.Message = string.Empty;
            }
            LogToFile(TraceConstants.SendUserConnectionRequest_End);
            return userConnectionResponse;
        }
        /// <summary>
        /// Posts the mapped status for the ID, with the token header. Unlike
        /// SendUserConnectionRequest, it returns null on every failure, including an empty status
        /// or token. ReportUserStatus does not read the result.
        /// </summary>
        private UserStatusResponse SendUserStatusRequest(String strDeskSignId, String strUserStatus)
        {
            LogToFile(TraceConstants.SendUserStatusRequest_Start);
            string url = string.Empty;
            if (isEnterpriseUrl == true)
            {
                url = EnterpriseUrlConstants.URL_USER_STATUS;
            }
            else
            {
                url = OfficialUrlConstants.URL_USER_STATUS;
            }
            UserStatusResponse userStatusResponse = null;
            try
            {
                if (String.IsNullOrEmpty(strDeskSignId) || String.IsNullOrEmpty(strUserStatus) || String.IsNullOrEmpty(authenticationToken))
                {
                    goto skipOver;
                }
                WebRequest request = WebRequest.Create(url);
                if (request == null)
                {
                    goto skipOver;
                }
                request.ContentType = TextConstants.ContentTypeApplicationJson;
                request.Method = TextConstants.PostMethodName;
                request.Headers[TextConstants.AuthenticationHeaderName] = authenticationToken;
                UserStatusRequest objUserStatusRequest = new UserStatusRequest();
                objUserStatusRequest.DeskSignID = strDeskSignId;
                objUserStatusRequest.UserStatus = strUserStatus;
                string objJsonRequest = JsonConvert.SerializeObject(objUserStatusRequest);
                LogToFile(TraceConstants.SendUserStatusRequest_JsonUserStatusRequest + objJsonRequest);
                Console.WriteLine(ConsoleTextConstants.ConsoleUserStatusRequest + objJsonRequest);
                byte[] byteArray = Encoding.ASCII.GetBytes(objJsonRequest);
                if (byteArray == null)
                {
                    goto skipOver;
                }
                request.ContentLength = byteArray.Length;
                Stream requestStream = request.GetRequestStream();
                if (requestStream == null)
                {
                    goto skipOver;
                }
                requestStream.Write(byteArray, 0, byteArray.Length);
                requestStream.Close();
                WebResponse response = request.GetResponse();
                if (response == null)
                {
                    goto skipOver;
                }
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                if (reader == null)
                {
                    goto skipOver;
                }
                string objJsonResponse = reader.ReadToEnd().Trim();
                LogToFile(TraceConstants.SendUserStatusRequest_JsonUserStatusResponse + objJsonResponse);
                Console.WriteLine(ConsoleTextConstants.ConsoleUserStatusResponse + objJsonResponse);
                response.Close();
                responseStream.Close();
                reader.Close();
                userStatusResponse = JsonConvert.DeserializeObject<UserStatusResponse>(objJsonResponse);
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.SendUserStatusRequest_Exception1 + ex1.ToString());
            }
        skipOver:
            LogToFile(TraceConstants.SendUserStatusRequest_End);
            return userStatusResponse;
        }
        /// <summary>
        /// Maps jabberCall to a service status and sends it while holding
        /// ServicePointEventWaitHandle. It skips when disconnected, when the ID or presence is
        /// empty, or when Authenticate fails, and sets the handle again at skipOver. It
        /// authenticates on every call, so each report uses a freshly requested token.
        /// </summary>
        private void ReportUserStatus()
        {
            LogToFile(TraceConstants.ReportUserStatus_Start);
            LogToFile(TraceConstants.ReportUserStatus_JabberCallStatusCaption + jabberCall);
            // WaitOne followed by Reset claims the gate. The Set at skipOver is the only release,
            // so every exit from this method has to pass through it.
            ServicePointEventWaitHandle.WaitOne();
            ServicePointEventWaitHandle.Reset();
            if (!ConnectionStatus)
            {
                goto skipOver;
            }
            if ((String.IsNullOrEmpty(strPresentDeskSignId)) ||
                (String.IsNullOrEmpty(jabberCall)))
            {
                goto skipOver;
            }
            if (!Authenticate(_mainConfigureForm.currentInstanceOfUtils.organisationID, _mainConfigureForm.currentInstanceOfUtils.secretKey))
            {
                goto skipOver;
            }
            // Presence strings fall into six groups: available, busy (sent as TextConstants.True),
            // do not disturb (Block), in a call or meeting (OnCall), away, and offline. Example:
            // IN_TEAMS_INMEETING maps to OnCall. A string in no group keeps strUserStatus from the
            // previous call; on the first call that is empty, and the send returns without a
            // request.
            if ((jabberCall == TextConstants.IN_TEAMS_AVAILABLE) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_AVAILABLE))
            {
                strUserStatus = TextConstants.Available;
            }
            else if ((jabberCall == TextConstants.IN_TEAMS_BUSY) ||
                (jabberCall == TextConstants.BUSY) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_BUSY) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_BUSYIDLE) ||
                (jabberCall == TextConstants.IN_TEAMS_BUSY_UNLOGGED_STATUS))
            {
                strUserStatus = TextConstants.True;
            }
            else if ((jabberCall == TextConstants.IN_TEAMS_DND) ||
                (jabberCall == TextConstants.DND) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_DB) ||
                (jabberCall == TextConstants.IN_TEAMS_BLOCKED_UNLOGGED_STATUS))
            {
                strUserStatus = TextConstants.Block;
            }
            else if ((jabberCall == TextConstants.IN_TEAMS_IMINACALL) ||
                (jabberCall == TextConstants.IN_TEAMS_INMEETING) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_ONTHEPHONE) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_INACALL) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_INACONFERENCE) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_INAMEETING) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_PRESENTING) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_URGENTINTERRUPTSONLY) ||
                (jabberCall == TextConstants.IN_TEAMS_BUSY_LOGGED_STATUS) ||
                (jabberCall == TextConstants.IN_TEAMS_INEVENT) ||
                (jabberCall == TextConstants.IN_TEAMS_INCONF) ||
                (jabberCall == TextConstants.IN_TEAMS_BLOCKED_LOGGED_STATUS) ||
                (jabberCall == TextConstants.IN_TEAMS_PRESENTING))
            {
                strUserStatus = TextConstants.OnCall;
            }
            else if ((jabberCall == TextConstants.IN_TEAMS_AWAY) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_AWAY))
            {
                strUserStatus = TextConstants.Away;
            }
            else if ((jabberCall == TextConstants.TEAMS_STATUSMESSAGE_OUTOFOFFICE) ||
                (jabberCall == TextConstants.IN_TEAMS_OUTOFOFFICE) ||
                (jabberCall == TextConstants.TEAMS_STATUSMESSAGE_OFFLINE) ||
                (jabberCall == TextConstants.IN_TEAMS_OFFLINE))
            {
                strUserStatus = TextConstants.Offline;
            }
            // The reply is not checked; a failed send sets no flag.
            SendUserStatusRequest(strPresentDeskSignId, strUserStatus);
        skipOver:
            ServicePointEventWaitHandle.Set();
            LogToFile(TraceConstants.ReportUserStatus_End);
        }
        /// <summary>
        /// Runs when the device is plugged in, unless a desk booking is active. It reads the ID
        /// through the form, fills the UI and marks the app connected without any cloud request. It
        /// then starts tranTeamsProcess and starts a presence report after sleeping 1500 ms.
        /// </summary>
        internal void OnDeskSignArrivalUsbDetected()
        {
            if (bookingConnectivityDetected)
            {
                return;
            }
            // This local hides the field of the same name. UpdateUiOnArrivalOfDeskSignOnUSB copies
            // it into the field, which the booking requests read.
            string strUserName = Utils.GetUserNameFromWindowsUserAccount();
            ulong deskSignId = 0;
            _mainConfigureForm.DeskSignDeviceArrivalOnUSBProcedure(ref deskSignId);
            // Zero means the form found no ID, so nothing changes.
            if (deskSignId == 0)
            {
                return;
            }
            // Decimal text of the ID, used for the UI and for every later request.
            string strDeskSignId = deskSignId.ToString();
            UpdateUiOnArrivalOfDeskSignOnUSB(strDeskSignId, strUserName);
            ConnectionStatus = true;
            _mainConfigureForm.ShowDeskSignSwitchToastOnDetectIfUserPreferred();
            _mainConfigureForm.tranTeamsProcess.Start();
            Thread.Sleep(1500);
            StartReportUserStatus();
        }
        /// <summary>
        /// Handles USB removal. It only acts when bookingConnectivityDetected is clear, matching
        /// the arrival guard.
        /// </summary>
        internal void OnDeskSignRemovalUsbDetected()
        {
            if (bookingConnectivityDetected)
            {
                return;
            }
            // Only local state and the UI change; no disconnect request is sent.
            ConnectionStatus = false;
            UpdateUiOnRemovalOfDeskSignOnUSB();
            _mainConfigureForm.ShowDeskSignSwitchToastOnDetectIfUserPreferred();
        }
        /// <summary>
        /// Starts the unlock booking worker unless one is still alive.
        /// </summary>
        internal void OnUnlockConnectDesktopToCloudDetected()
        {
            LogToFile(TraceConstants.OnUnlockConnectDesktopToCloudDetected_Start);
            try
            {
                if ((threadUnlockConnect == null) ||
                    (!threadUnlockConnect.IsAlive))
                {
                    threadUnlockConnect = new Thread(RunConnectToDeskSignCloudOnUnlock);
                    threadUnlockConnect.Priority = ThreadPriority.Normal;
                    threadUnlockConnect.Start();
                }
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.OnUnlockConnectDesktopToCloudDetected_Exception1 + ex1.ToString());
            }
            LogToFile(TraceConstants.OnUnlockConnectDesktopToCloudDetected_End);
        }
        /// <summary>
        /// Books the desk for the current user under the service gate: it authenticates, then sends
        /// a booking with Cancel=False. SUCCESS sets bookingConnectivityDetected, which blocks USB
        /// handling until a cancel succeeds. An authentication failure or a null reply raises
        /// bookingRemovalConnectivityFailed. A reply with any other ID changes nothing.
        /// </summary>
        void RunConnectToDeskSignCloudOnUnlock()
        {
            LogToFile(TraceConstants.RunConnectToDeskSignCloudOnUnlock_Start);
            bool isSuccess = true;
            ServicePointEventWaitHandle.WaitOne();
            ServicePointEventWaitHandle.Reset();
            isSuccess = Authenticate(_mainConfigureForm.currentInstanceOfUtils.organisationID, _mainConfigureForm.currentInstanceOfUtils.secretKey);
            if (isSuccess)
            {
                // Needs strPresentDeskSignId and strUserName; if either is empty, the send returns
                // null, which counts as a failure.
                BookingFromECResponse bookingFromECResponse = SendBookingFromECRequest(strPresentDeskSignId, strUserName, true);
                if (bookingFromECResponse == null)
                {
                    isSuccess = false;
                }
                else
                {
                    if (bookingFromECResponse.ID == TextConstants.SUCCESS)
                    {
                        bookingConnectivityDetected = true;
                    }
                }
            }
            if (!isSuccess)
            {
                bookingRemovalConnectivityFailed = true;
            }
            ServicePointEventWaitHandle.Set();
            LogToFile(TraceConstants.RunConnectToDeskSignCloudOnUnlock_End + isSuccess.ToString());
        }
        /// <summary>
        /// Posts a booking for the ID and user name, with the token header. isAdding true sends
        /// Cancel=False, and false sends Cancel=True. It returns null on empty input, a missing
        /// token or any exception.
        /// </summary>
        BookingFromECResponse SendBookingFromECRequest(String strDeskSignId, String strUserName, bool isAdding)
        {
            LogToFile(TraceConstants.SendBookingFromECRequest_Start);
            string url = string.Empty;
            if (isEnterpriseUrl == true)
            {
                url = EnterpriseUrlConstants.URL_BOOKING_FROM_EC;
            }
            else
            {
                url = OfficialUrlConstants.URL_BOOKING_FROM_EC;
            }
            BookingFromECResponse bookingFromECResponse = null;
            try
            {
                if (String.IsNullOrEmpty(strDeskSignId) || String.IsNullOrEmpty(strUserName) || String.IsNullOrEmpty(authenticationToken))
                {
                    goto skipOver;
                }
                WebRequest request = WebRequest.Create(url);
                if (request == null)
                {
                    goto skipOver;
                }
                request.ContentType = TextConstants.ContentTypeApplicationJson;
                request.Method = TextConstants.PostMethodName;
                request.Headers[TextConstants.AuthenticationHeaderName] = authenticationToken;
                BookingFromECRequest objBookingFromECRequest = new BookingFromECRequest();
                objBookingFromECRequest.DeskSignID = strDeskSignId;
                objBookingFromECRequest.UserName = strUserName;
                if (isAdding)
                {
                    objBookingFromECRequest.Cancel = TextConstants.False;
                }
                else
                {
                    objBookingFromECRequest.Cancel = TextConstants.True;
                }                
                string objJsonRequest = JsonConvert.SerializeObject(objBookingFromECRequest);
                LogToFile(TraceConstants.SendBookingFromECRequest_JsonbookingFromECRequest + objJsonRequest);
                Console.WriteLine(ConsoleTextConstants.ConsoleBookingFromECRequest + objJsonRequest);
                byte[] byteArray = Encoding.UTF8.GetBytes(objJsonRequest);
                if (byteArray == null)
                {
                    goto skipOver;
                }
                request.ContentLength = byteArray.Length;
                Stream requestStream = request.GetRequestStream();
                if (requestStream == null)
                {
                    goto skipOver;
                }
                requestStream.Write(byteArray, 0, byteArray.Length);
                requestStream.Close();
                WebResponse response = request.GetResponse();
                if (response == null)
                {
                    goto skipOver;
                }
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                if (reader == null)
                {
                    goto skipOver;
                }
                string objJsonResponse = reader.ReadToEnd().Trim();
                LogToFile(TraceConstants.SendBookingFromECRequest_JsonbookingFromECResponse + objJsonResponse);
                Console.WriteLine(ConsoleTextConstants.ConsoleBookingFromECResponse + objJsonResponse);
                response.Close();
                responseStream.Close();
                reader.Close();
                bookingFromECResponse = JsonConvert.DeserializeObject<BookingFromECResponse>(objJsonResponse);
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.SendBookingFromECRequest_Exception1 + ex1.ToString());
            }
        skipOver:
            LogToFile(TraceConstants.SendBookingFromECRequest_End);
            return bookingFromECResponse;
        }
        /// <summary>
        /// Starts the booking cancel worker unless one is still alive.
        /// </summary>
        internal void OnUsbArrivalEventConnectDesktopToCloudDetected()
        {
            LogToFile(TraceConstants.OnUsbArrivalEventConnectDesktopToCloudDetected_Start);
            try
            {
                if ((threadBookingConnect == null) ||
                    (!threadBookingConnect.IsAlive))
                {
                    threadBookingConnect = new Thread(RunConnectToDeskSignCloudForBooking);
                    threadBookingConnect.Priority = ThreadPriority.Normal;
                    threadBookingConnect.Start();
                }
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.OnUsbArrivalEventConnectDesktopToCloudDetected_Exception1 + ex1.ToString());
            }
            LogToFile(TraceConstants.OnUsbArrivalEventConnectDesktopToCloudDetected_End);
        }
        /// <summary>
        /// Mirrors the unlock worker with Cancel=True. SUCCESS clears bookingConnectivityDetected,
        /// so USB arrival and removal are handled again; a failure raises
        /// bookingConnectivityFailed.
        /// </summary>
        void RunConnectToDeskSignCloudForBooking()
        {
            LogToFile(TraceConstants.RunConnectToDeskSignCloudForBooking_Start);
            bool isSuccess = true;
            ServicePointEventWaitHandle.WaitOne();
            ServicePointEventWaitHandle.Reset();
            isSuccess = Authenticate(_mainConfigureForm.currentInstanceOfUtils.organisationID, _mainConfigureForm.currentInstanceOfUtils.secretKey);
            if (isSuccess)
            {
                BookingFromECResponse bookingFromECResponse = SendBookingFromECRequest(strPresentDeskSignId, strUserName, false);
                if (bookingFromECResponse == null)
                {
                    isSuccess = false;
                }
                else
                {
                    if (bookingFromECResponse.ID == TextConstants.SUCCESS)
                    {
                        bookingConnectivityDetected = false;
                    }
                }
            }
            if (!isSuccess)
            {
                bookingConnectivityFailed = true;
            }
            ServicePointEventWaitHandle.Set();
            LogToFile(TraceConstants.RunConnectToDeskSignCloudForBooking_End + isSuccess.ToString());
        }
        /// <summary>
        /// Posts a monitor connect or disconnect for a user and a screen serial. It sends no token
        /// header, so it does not depend on Authenticate. It returns null when either argument is
        /// empty.
        /// </summary>
        BookingFromECResponse SendBookingEventOnMonitorConnection(bool isConnected, String username, String screenSerialNumber)
        {
            LogToFile(TraceConstants.SendBookingEventOnMonitorConnection_Start);
            string url = string.Empty;
            if (isEnterpriseUrl == true)
            {
                url = EnterpriseUrlConstants.URL_BOOKING_EVENT_ON_MONITOR_CONNECTION;
            }
            else
            {
                url = OfficialUrlConstants.URL_BOOKING_EVENT_ON_MONITOR_CONNECTION;
            }
            LogToFile(TraceConstants.SendBookingEventOnMonitorConnection_RequestUrl + url);
            BookingFromECResponse bookingFromECResponse = null;
            try
            {
                if (String.IsNullOrEmpty(username) || String.IsNullOrEmpty(screenSerialNumber))                   
                {
                    goto skipOver;
                }
                WebRequest request = WebRequest.Create(url);
                if (request == null)
                {
                    goto skipOver;
                }
                request.ContentType = TextConstants.ContentTypeApplicationJson;
                request.Method = TextConstants.PostMethodName;
                BookingEventOnMonitorConnectionRequest objBookingEventOnMonitorConnectionRequest = new BookingEventOnMonitorConnectionRequest();
                objBookingEventOnMonitorConnectionRequest.Username = username;
                objBookingEventOnMonitorConnectionRequest.ScreenSerialNumber = screenSerialNumber;
                if (isConnected)
                {
                    objBookingEventOnMonitorConnectionRequest.Type = TextConstants.True;
                }
                else
                {
                    objBookingEventOnMonitorConnectionRequest.Type = TextConstants.False;
                }
                string objJsonRequest = JsonConvert.SerializeObject(objBookingEventOnMonitorConnectionRequest);
                LogToFile(TraceConstants.SendBookingEventOnMonitorConnection_JsonbookingFromECRequest + objJsonRequest);
                byte[] byteArray = Encoding.UTF8.GetBytes(objJsonRequest);
                if (byteArray == null)
                {
                    goto skipOver;
                }
                request.ContentLength = byteArray.Length;
                Stream requestStream = request.GetRequestStream();
                if (requestStream == null)
                {
                    goto skipOver;
                }
                requestStream.Write(byteArray, 0, byteArray.Length);
                requestStream.Close();
                WebResponse response = request.GetResponse();
                if (response == null)
                {
                    goto skipOver;
                }
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                if (reader == null)
                {
                    goto skipOver;
                }
                string objJsonResponse = reader.ReadToEnd().Trim();
                LogToFile(TraceConstants.SendBookingEventOnMonitorConnection_JsonbookingFromECResponse + objJsonResponse);
                response.Close();
                responseStream.Close();
                reader.Close();
                bookingFromECResponse = JsonConvert.DeserializeObject<BookingFromECResponse>(objJsonResponse);
            }
            catch (WebException ex1)
            {
                // A WebException from an error status can still carry a JSON body with ID and
                // Message, and reading it lets callers see FORCE replies. If the exception carries
                // no response, reading the status code throws inside the inner try and the method
                // returns null. Exceptions other than WebException are not caught here; they reach
                // the caller's catch.
                LogToFile(TraceConstants.SendBookingEventOnMonitorConnection_Exception1 + ex1.ToString());
                try
                {
                    WebResponse webResponse = ex1.Response;
                    HttpWebResponse httpResponse = (HttpWebResponse)webResponse;
                    Console.WriteLine(ConsoleTextConstants.ConsoleBookingFromECResponseCode, httpResponse.StatusCode);
                    Stream responseStream = webResponse.GetResponseStream();
                    StreamReader reader = new StreamReader(responseStream);
                    string objJsonResponse = reader.ReadToEnd().Trim();
                    LogToFile(TraceConstants.SendBookingEventOnMonitorConnection_Exception2 + objJsonResponse);
                    webResponse.Close();
                    responseStream.Close();
                    reader.Close();
                    // An empty error body leaves the result null, the same as no reply.
                    if (!String.IsNullOrEmpty(objJsonResponse))
                    {
                        bookingFromECResponse = JsonConvert.DeserializeObject<BookingFromECResponse>(objJsonResponse);
                    }
                }
                catch (Exception ex2)
                {
                    LogToFile(TraceConstants.SendBookingEventOnMonitorConnection_Exception3 + ex2.ToString());
                }
            }
        skipOver:
            LogToFile(TraceConstants.SendBookingEventOnMonitorConnection_End);
            return bookingFromECResponse;
        }
        /// <summary>
        /// Starts the monitor booking worker unless one is still alive. The worker sleeps 3000 ms
        /// after it finishes, and events arriving in that time are dropped.
        /// </summary>
        internal void OnMonitorConnectedConnectDesktopToCloudDetected()
        {
            LogToFile(TraceConstants.OnMonitorConnectedConnectDesktopToCloudDetected_Start);
            try
            {
                if ((threadMonitorConnect == null) ||
                    (!threadMonitorConnect.IsAlive))
                {
                    threadMonitorConnect = new Thread(RunConnectToDeskSignCloudForMonitorConnect);
                    threadMonitorConnect.Priority = ThreadPriority.Normal;
                    threadMonitorConnect.Start();
                }
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.OnMonitorConnectedConnectDesktopToCloudDetected_Exception1 + ex1.ToString());
            }
            LogToFile(TraceConstants.OnMonitorConnectedConnectDesktopToCloudDetected_End);
        }
        /// <summary>
        /// Tries to book one monitor for the user, walking lstMonitorsConnected in order and
        /// stopping at the first success. It runs under the service gate. monitorsAlreadyBooked is
        /// set only when the run had no failure and one booking succeeded. A null reply or an
        /// exception raises monitorConnectionChangeFailed.
        /// </summary>
        void RunConnectToDeskSignCloudForMonitorConnect()
        {
            LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorConnect_Start);
            bool isSuccess = true;
            bool isAtLeastOnceSuccess = false;
            ServicePointEventWaitHandle.WaitOne();
            ServicePointEventWaitHandle.Reset();
            try
            {
                for (int i = 0; i < lstMonitorsConnected.Count; i++)
                {
                    BookingFromECResponse bookingFromECResponse = SendBookingEventOnMonitorConnection(true, strMonitorBookingUserName, lstMonitorsConnected[i]);
                    // A null reply ends the run as a failure. With an empty user name, every send
                    // returns null at once, and that case also shows the server-unreachable toast.
                    if (bookingFromECResponse == null)
                    {
                        isSuccess = false;
                        if (String.IsNullOrEmpty(strMonitorBookingUserName))
                        {
                            _mainConfigureForm.BeginInvoke(new System.Action(UnableToConnectDeskSignServerToastShow));
                        }
                        break;
                    }
                    else
                    {
                        if (bookingFromECResponse.ID == TextConstants.SUCCESS)
                        {
                            String strTypeOfScreen = TextConstants.EXTERNAL_MONITOR;
                            // A lower-cased message equal to TextConstants.HD_SCREEN_MESSAGE marks
                            // the built-in screen; any other success is reported as an external
                            // monitor.
                            if (bookingFromECResponse.Message.ToLower() == TextConstants.HD_SCREEN_MESSAGE)
                            {
                                strTypeOfScreen = TextConstants.INBUILT_SCREEN;
                            }
                            LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorConnect_MonitorBookingSuccessCaption + strTypeOfScreen + TextConstants.DELIMITER_BETWEEN_SCREEN_TYPE_AND_MESSAGE + bookingFromECResponse.Message);
                            _mainConfigureForm.BeginInvoke(new System.Action(() =>
                            {
                                _mainConfigureForm.notifyIcon.ShowBalloonTip(
                                    3000,
                                    TextConstants.DeskSignToastTitle,
                                    strTypeOfScreen,
                                    ToolTipIcon.Info);
                            }));
                            isAtLeastOnceSuccess = true;
                            break;
                        }
                        else if (bookingFromECResponse.ID == TextConstants.FORCE)
                        {
                            LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorConnect_MonitorBookingFailMessageCaption + bookingFromECResponse.Message);
                            // A FORCE reply about a booked monitor moves on to the next screen and
                            // shows a toast only at the last one. Example: three screens that all
                            // answer booked give one toast, at i = 2. Any other FORCE message
                            // shows a toast and stops the walk. Replies with other IDs are passed
                            // over silently.
                            if (bookingFromECResponse.Message.ToLower().Contains(TextConstants.BOOKED_MONITOR))
                            {
                                if (i == lstMonitorsConnected.Count - 1)
                                {
                                    _mainConfigureForm.BeginInvoke(new System.Action(() => MonitorBookingFailedToastShow(bookingFromECResponse.Message)));
                                }                                
                            }
                            else
                            {
                                _mainConfigureForm.BeginInvoke(new System.Action(() => MonitorBookingFailedToastShow(bookingFromECResponse.Message)));
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                isSuccess = false;
                LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorConnect_Exception1 + ex1.Message);
            }
            if (!isSuccess)
            {
                monitorConnectionChangeFailed = true;
            }
            else
            {
                if (isAtLeastOnceSuccess)
                {
                    monitorsAlreadyBooked = true;
                    LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorConnect_MonitorsAlreadyBookedSet);
                }
            }
            // The gate is released before the 3000 ms sleep, so other workers can go ahead while
            // this thread still reads as alive to its launcher.
            ServicePointEventWaitHandle.Set();
            System.Threading.Thread.Sleep(3000);
            LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorConnect_End + isSuccess.ToString());
        }
        /// <summary>
        /// Starts the monitor release worker unless one is still alive.
        /// </summary>
        internal void OnMonitorDisconnectedConnectDesktopToCloudDetected()
        {
            LogToFile(TraceConstants.OnMonitorDisconnectedConnectDesktopToCloudDetected_Start);
            try
            {
                if ((threadMonitorRemovalConnect == null) ||
                    (!threadMonitorRemovalConnect.IsAlive))
                {
                    threadMonitorRemovalConnect = new Thread(RunConnectToDeskSignCloudForMonitorRemovalConnect);
                    threadMonitorRemovalConnect.Priority = ThreadPriority.Normal;
                    threadMonitorRemovalConnect.Start();
                }
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.OnMonitorDisconnectedConnectDesktopToCloudDetected_Exception1 + ex1.ToString());
            }
            LogToFile(TraceConstants.OnMonitorDisconnectedConnectDesktopToCloudDetected_End);
        }
        /// <summary>
        /// Releases the monitor booking by walking the same list and stopping at the first SUCCESS,
        /// which clears monitorsAlreadyBooked and shows the released toast. Each FORCE reply shows
        /// its own failure toast and the walk goes on, so several toasts can appear. A null reply
        /// or an exception raises monitorConnectionRemovalFailed.
        /// </summary>
        void RunConnectToDeskSignCloudForMonitorRemovalConnect()
        {
            LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorRemovalConnect_Start);
            bool isSuccess = true;
            ServicePointEventWaitHandle.WaitOne();
            ServicePointEventWaitHandle.Reset();
            try
            {
                for (int i = 0; i < lstMonitorsConnected.Count; i++)
                {
                    BookingFromECResponse bookingFromECResponse = SendBookingEventOnMonitorConnection(false, strMonitorBookingUserName, lstMonitorsConnected[i]);
                    if (bookingFromECResponse == null)
                    {
                        isSuccess = false;
                        break;
                    }
                    else
                    {
                        if (bookingFromECResponse.ID == TextConstants.SUCCESS)
                        {
                            monitorsAlreadyBooked = false;
                            _mainConfigureForm.BeginInvoke(new System.Action(MonitorBookingReleasedToastShow));
                            break;
                        }
                        else if (bookingFromECResponse.ID == TextConstants.FORCE)
                        {
                            LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorRemovalConnect_MonitorReleaseFailMessageCaption + bookingFromECResponse.Message);
                            _mainConfigureForm.BeginInvoke(new System.Action(() => MonitorReleaseFailedToastShow(bookingFromECResponse.Message)));
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                isSuccess = false;
                LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorRemovalConnect_Exception1 + ex1.Message);
            }
            if (!isSuccess)
            {
                monitorConnectionRemovalFailed = true;
            }
            ServicePointEventWaitHandle.Set();
            System.Threading.Thread.Sleep(3000);
            LogToFile(TraceConstants.RunConnectToDeskSignCloudForMonitorRemovalConnect_End + isSuccess.ToString());
        }
        /// <summary>
        /// Reconnects only when auto-connect is enabled and the saved last state is connected.
        /// GetApplicationSettingsFromMainConfigureForm has to run first to load that state.
        /// </summary>
        internal void AutoConnectIfConnectedLastTime()
        {
            if (_mainConfigureForm.currentInstanceOfUtils.isDeskSignAutoConnectEnabled && strDesksignConnectionTriedLastTime.Equals(TextConstants.DesksignConnectedState))
            {
                AutoConnect();
            }
        }
        private void AutoConnect()
        {
            ConnectButton_OnClick(null, null);
        }
        /// <summary>
        /// Loads the ID, preset names and last connect state from settings; UpdateUi then shows
        /// them in the form.
        /// </summary>
        internal void GetApplicationSettingsFromMainConfigureForm()
        {
            strPresentDeskSignId = global::TalveVo.Properties.ConfigSettingsDeskSign.Default.DesksignID;
            strPresetFirstName = global::TalveVo.Properties.ConfigSettingsDeskSign.Default.FirstName;
            strPresetLastName = global::TalveVo.Properties.ConfigSettingsDeskSign.Default.LastName;
            strDesksignConnectionTriedLastTime = global::TalveVo.Properties.ConfigSettingsDeskSign.Default.DesksignConnectionTriedLastTime;
        }
        /// <summary>
        /// Writes the current ID, names and last connect state to settings and saves them.
        /// mutexObject is waited on, reset while writing and set in finally, so it reopens even
        /// when Save throws. Empty values are skipped, so they never erase a stored value.
        /// </summary>
        internal void SetApplicationSettingsForDeskSign()
        {
            _mainConfigureForm.mutexObject.WaitOne();
            _mainConfigureForm.mutexObject.Reset();
            try
            {
            if (!String.IsNullOrEmpty(strPresentDeskSignId))
            {
                global::TalveVo.Properties.ConfigSettingsDeskSign.Default.DesksignID = strPresentDeskSignId;
            }
            if (!String.IsNullOrEmpty(strFirstName))
            {
                global::TalveVo.Properties.ConfigSettingsDeskSign.Default.FirstName = strFirstName;
            }
            if (!String.IsNullOrEmpty(strLastName))
            {
                global::TalveVo.Properties.ConfigSettingsDeskSign.Default.LastName = strLastName;
            }
            if (!String.IsNullOrEmpty(strDesksignConnectionTriedLastTime))
            {
                global::TalveVo.Properties.ConfigSettingsDeskSign.Default.DesksignConnectionTriedLastTime = strDesksignConnectionTriedLastTime;
            }
            global::TalveVo.Properties.ConfigSettingsDeskSign.Default.Save();
            }
            finally
            {
            _mainConfigureForm.mutexObject.Set();
            }
        }
        /// <summary>
        /// Returns a serial only when more than one monitor is found and at least one of them has
        /// an empty serial; it then returns the first non-empty one. Example: serials empty, S2, S3
        /// give S2, and serials S1, S2 give an empty string. A single monitor, no list or an
        /// exception also give an empty string.
        /// </summary>
        internal String GetSerialNumberFromMonitorsConnectedInMyMachine()
        {
            LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_Start);
            string serialNumber = string.Empty;
            try
            {
                List<Utils.MYPROPERTYOBJECT> lstMonitors = Utils.GetMonitorsHardware();
                if (lstMonitors == null)
                {
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_NoMonitors);
                    goto skipOver;
                }
                bool isMonitorNulls = false;
                if (lstMonitors?.Count > 1)
                {
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_MoreThanOneMonitor);
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_CatchingFirstNonNullMonitor);
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_CheckingForEmptyMonitorDatas);

                    for (int i = 0; i < lstMonitors.Count; i++)
                    {
                        if (string.IsNullOrEmpty(lstMonitors[i].SerialNumberID))
                        {
                            isMonitorNulls = true;
                            LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_MonitorEmptyFound);
                            break;
                        }
                    }
                    if (isMonitorNulls)
                    {
                        LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_CatchingFirstNonNullMonitorIfAny);
                        for (int j = 0; j < lstMonitors.Count; j++)
                        {
                            if (!string.IsNullOrEmpty(lstMonitors[j].SerialNumberID))
                            {
                                serialNumber = lstMonitors[j].SerialNumberID;
                                LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_SerialNumberRetrievalCaption + serialNumber);
                                break;
                            }
                        }
                    }
                    else
                    {
                        LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_NoMonitorEmptyFound);
                        LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_NoGettingClassForFinalChecking);
                    }
                }
                else if (lstMonitors?.Count <= 1)
                {
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_OneMonitor);
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_NoGettingClassForFinalChecking);
                }
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_Exception1 + ex1.Message);
            }

        skipOver:
            LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_End + serialNumber);
            return serialNumber;
        }
        /// <summary>
        /// Uses the same selection as the singular method but collects every non-empty serial.
        /// Example: serials empty, S2, S3 give [S2, S3], and serials S1, S2 give an empty list.
        /// countMonitors, logged at the end, is the number of monitors seen, or 0 when there is no
        /// list or an exception occurs.
        /// </summary>
        internal List<String> GetSerialNumbersFromMonitorsConnectedInMyMachine()
        {
            LogToFile(TraceConstants.GetSerialNumbersFromMonitorsConnectedInMyMachine_Start);
            List<String> serialNumbers = new List<String>();
            int countMonitors = 0;
            try
            {
                List<Utils.MYPROPERTYOBJECT> lstMonitors = Utils.GetMonitorsHardware();
                if (lstMonitors == null)
                {
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_NoMonitors);
                    goto skipOver;
                }
                bool isMonitorNulls = false;
                if (lstMonitors?.Count > 1)
                {
                    countMonitors = lstMonitors.Count;
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_MoreThanOneMonitor);
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_CatchingFirstNonNullMonitor);
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_CheckingForEmptyMonitorDatas);

                    for (int i = 0; i < lstMonitors.Count; i++)
                    {
                        if (string.IsNullOrEmpty(lstMonitors[i].SerialNumberID))
                        {
                            isMonitorNulls = true;
                            LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_MonitorEmptyFound);
                            break;
                        }
                    }
                    if (isMonitorNulls)
                    {
                        LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_CatchingFirstNonNullMonitorIfAny);
                        for (int i = 0; i < lstMonitors.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(lstMonitors[i].SerialNumberID))
                            {
                                serialNumbers.Add(lstMonitors[i].SerialNumberID);
                                LogToFile(TraceConstants.GetSerialNumbersFromMonitorsConnectedInMyMachine_SerialNumberRetrievalCaption + lstMonitors[i].SerialNumberID);
                            }
                        }
                    }
                    else
                    {
                        LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_NoMonitorEmptyFound);
                        LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_NoGettingClassForFinalChecking);
                    }
                }
                else if (lstMonitors?.Count <= 1)
                {
                    countMonitors = lstMonitors.Count;
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_OneMonitor);
                    LogToFile(TraceConstants.GetSerialNumberFromMonitorsConnectedInMyMachine_NoGettingClassForFinalChecking);
                }
            }
            catch (Exception ex1)
            {
                LogToFile(TraceConstants.GetSerialNumbersFromMonitorsConnectedInMyMachine_Exception1 + ex1.Message);
            }

        skipOver:
            LogToFile(TraceConstants.GetSerialNumbersFromMonitorsConnectedInMyMachine_End + countMonitors);
            return serialNumbers;
        }
        /// <summary>
        /// While connected, saves the current presence and reports do-not-disturb on a new thread.
        /// </summary>
        internal void OnDoNotDisturbRequestedReportUserStatus()
        {
            LogToFile(TraceConstants.OnDoNotDisturbRequestedReportUserStatus_Start);
            if (ConnectionStatus)
            {
                previousJabberCall = jabberCall;
                jabberCall = TextConstants.IN_TEAMS_DND;
                StartReportUserStatus();
            }
            LogToFile(TraceConstants.OnDoNotDisturbRequestedReportUserStatus_End);
        }
        /// <summary>
        /// Restores the presence saved by the last request handler and reports it on a new thread.
        /// A second request before a release overwrites previousJabberCall with DND, so the release
        /// then restores DND.
        /// </summary>
        internal void OnDoNotDisturbReleasedReportUserStatus()
        {
            LogToFile(TraceConstants.OnDoNotDisturbReleasedReportUserStatus_Start);
            if (ConnectionStatus)
            {
                jabberCall = previousJabberCall;
                StartReportUserStatus();
            }
            LogToFile(TraceConstants.OnDoNotDisturbReleasedReportUserStatus_End);
        }
        /// <summary>
        /// Sets the presence to available and reports it on the caller's thread, unlike the DND
        /// handlers. The caller blocks for the network calls and for any wait on the service gate.
        /// </summary>
        internal void OnAvailableRequestedReportUserStatus()
        {
            LogToFile(TraceConstants.OnAvailableRequestedReportUserStatus_Start);
            if (ConnectionStatus)
            {
                previousJabberCall = jabberCall;
                jabberCall = TextConstants.IN_TEAMS_AVAILABLE;
                ReportUserStatus();
            }
            LogToFile(TraceConstants.OnAvailableRequestedReportUserStatus_End);
        }
        /// <summary>
        /// Restores the saved presence and reports it on a new thread.
        /// </summary>
        internal void OnAvailableReleasedReportUserStatus()
        {
            LogToFile(TraceConstants.OnAvailableReleasedReportUserStatus_Start);
            if (ConnectionStatus)
            {
                jabberCall = previousJabberCall;
                StartReportUserStatus();
            }
            LogToFile(TraceConstants.OnAvailableReleasedReportUserStatus_End);
        }
        /// <summary>
        /// Behaves like OnAvailableRequestedReportUserStatus: it saves the current presence, sets
        /// available and reports on the caller's thread.
        /// </summary>
        internal void OnAvailableResetReportUserStatus()
        {
            LogToFile(TraceConstants.OnAvailableResetReportUserStatus_Start);
            if (ConnectionStatus)
            {
                previousJabberCall = jabberCall;
                jabberCall = TextConstants.IN_TEAMS_AVAILABLE;
                ReportUserStatus();
            }
            LogToFile(TraceConstants.OnAvailableResetReportUserStatus_End);
        }
        /// <summary>
        /// Writes only when isDetailedLoggingEnabled is true.
        /// </summary>
        private void LogToFile(String strToLog)
        {
            if (!isDetailedLoggingEnabled)
            {
                return;
            }
            Logger.WriteToLog(strToLog);
        }
        #endregion
        #region MESSAGE_CALLBACKS
        /// <summary>
        /// The message-box callbacks run on the UI thread through BeginInvoke and set
        /// _messageBoxEventWaitHandle after the box closes, which releases the worker waiting for
        /// it. A callback that skipped the Set would leave that worker blocked, since WaitOne has
        /// no timeout.
        /// </summary>
        void PleaseEnterDSIDMessageBoxShow()
        {
            MessageBox.Show(_mainConfigureForm, Localization.GetLocalizedString(TextConstants.PleaseEnterDesksignId), Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            _messageBoxEventWaitHandle.Set();
        }
        void PleaseEnterFirstNameMessageBoxShow()
        {
            MessageBox.Show(_mainConfigureForm, Localization.GetLocalizedString(TextConstants.PleaseEnterFirstName), Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            _messageBoxEventWaitHandle.Set();
        }
        void PleaseEnterLastNameMessageBoxShow()
        {
            MessageBox.Show(_mainConfigureForm, Localization.GetLocalizedString(TextConstants.PleaseEnterLastName), Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            _messageBoxEventWaitHandle.Set();
        }
        void DeskSignIDDigitsOnlyMessageBoxShow()
        {
            MessageBox.Show(_mainConfigureForm, Localization.GetLocalizedString(TextConstants.DesksignIdediMessage), Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            _messageBoxEventWaitHandle.Set();
        }
        void UnableToConnectDeskSignServerMessageBoxShow()
        {
            MessageBox.Show(_mainConfigureForm, Localization.GetLocalizedString(TextConstants.UnableToConnectDeskSignServer), Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            _messageBoxEventWaitHandle.Set();
        }
        void ResponseMessageBoxShow(UserConnectionResponse userConnectionResponse)
        {
            MessageBox.Show(_mainConfigureForm, userConnectionResponse.Message, Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            _messageBoxEventWaitHandle.Set();
        }
        /// <summary>
        /// The caption and toast callbacks need no handshake, because their workers do not wait for
        /// them.
        /// </summary>
        void ConnectionSucceed()
        {
            // With the caption set to Disconnect, the next click runs the disconnect path.
            _buttonConnectToTeam.Text = Localization.GetLocalizedString(TextConstants.Disconnect);
            _mainConfigureForm.ShowDeskSignSwitchToastOnDetectIfUserPreferred();
        }
        void ConnectionSucceedWithYou()
        {
            _buttonConnectToTeam.Text = Localization.GetLocalizedString(TextConstants.Disconnect);
            _mainConfigureForm.ShowDeskSignSwitchToastOnDetectIfUserPreferred();
        }
        void UnableToConnectDeskSignMessageBoxShow()
        {
            MessageBox.Show(_mainConfigureForm, Localization.GetLocalizedString(TextConstants.UnableToConnectDeskSign), Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            _messageBoxEventWaitHandle.Set();
        }
        void UnableToConnectDeskSignErrorMessageBoxShow()
        {
            MessageBox.Show(_mainConfigureForm, Localization.GetLocalizedString(TextConstants.UnableToConnectDeskSign), Localization.GetLocalizedString(TextConstants.DeskSign), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            _messageBoxEventWaitHandle.Set();
        }
        void ConnectionStatusFalse()
        {
            _buttonConnectToTeam.Text = Localization.GetLocalizedString(TextConstants.Connect);
            _mainConfigureForm.ShowDeskSignSwitchToastOnDetectIfUserPreferred();
        }
        /// <summary>
        /// Posted at the end of every connect run that reaches skipOver.
        /// </summary>
        void ConnectButtonEnable()
        {
            _buttonConnectToTeam.Enabled = true;
        }
        /// <summary>
        /// Calling Stop and then Start restarts the form's timer interval from zero.
        /// </summary>
        void RestartDeskSignConnectionStatusTimer()
        {
            _mainConfigureForm.timerDeskSignConnectionStatus.Stop();
            _mainConfigureForm.timerDeskSignConnectionStatus.Start();
        }
        /// <summary>
        /// Toasts use a 3000 ms balloon timeout; the failure toasts append the server message to a
        /// fixed caption.
        /// </summary>
        void UnableToConnectDeskSignServerToastShow()
        {
            _mainConfigureForm.notifyIcon.ShowBalloonTip(3000, TextConstants.DeskSignToastTitle, TextConstants.UnableToConnectDeskSignServerToast, ToolTipIcon.Info);
        }
        void MonitorBookingReleasedToastShow()
        {
            _mainConfigureForm.notifyIcon.ShowBalloonTip(3000, TextConstants.DeskSignToastTitle, TextConstants.MonitorBookingReleasedToast, ToolTipIcon.Info);
        }
        void MonitorBookingFailedToastShow(String message)
        {
            _mainConfigureForm.notifyIcon.ShowBalloonTip(3000, TextConstants.DeskSignToastTitle, TextConstants.MonitorBookingFailedToastCaption + message, ToolTipIcon.Warning);
        }
        void MonitorReleaseFailedToastShow(String message)
        {
            _mainConfigureForm.notifyIcon.ShowBalloonTip(3000, TextConstants.DeskSignToastTitle, TextConstants.MonitorReleaseFailedToastCaption + message, ToolTipIcon.Warning);
        }
        #endregion
    }
}
