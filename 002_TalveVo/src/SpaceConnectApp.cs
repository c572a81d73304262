/*
 * Connects the configuration form's desk-management page to a remote desk-status service. Init
 * loads the stored activation flag, key and user id, then shows one of three page layouts.
 * ActivateAccount and UpdateDeskStatus both fill the shared changeDeskStatus object and call
 * SendDeskStatus. SendDeskStatus posts that object with the key as a header, then leaves either a
 * parsed result or an errorCode in fields. ActivateAccount counts a parsed result as success,
 * saves the outcome through SaveSettings and redraws at once, while UpdateDeskStatus reports only
 * when activated and redraws through the form's message loop.
 */
namespace TalveVo
{
    using Newtonsoft.Json;
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using TalveVo.Properties;

    public class SpaceConnectApp
    {
        /// <summary>
        /// Starts as Ks.뼾(), is replaced from settings by LoadSettings, and is set back to Ks.뼾()
        /// when an activation fails. SendDeskStatus sends it as a request header.
        /// </summary>
        private string apiAccessKey = Ks.뼾();
        /// <summary>
        /// Read from ConnectionsSettings rather than ConfigSettingsSpaceConnect, and SaveSettings
        /// does not write it back.
        /// </summary>
        internal string userId = Ks.뼾();
        /// <summary>
        /// One request object serves every send, so any property a caller leaves unset keeps the
        /// value from the previous send.
        /// </summary>
        internal LorrenexChangeDeskStatus changeDeskStatus = new LorrenexChangeDeskStatus();
        /// <summary>
        /// Must be assigned before Init, because the settings, save and view methods all
        /// dereference it.
        /// </summary>
        public MainConfigureForm mainConfigureForm;
        private bool userActivated;
        /// <summary>
        /// Set only by UpdateDeskStatus, and it outranks userActivated when UpdateView picks a
        /// layout.
        /// </summary>
        private bool connectionError;
        /// <summary>
        /// Written by SendDeskStatus; NONE after a reply was parsed, otherwise a code mapped from
        /// the exception.
        /// </summary>
        internal SpaceConnectErrorCode errorCode;
        private WebRequest webRequest;
        private WebResponse webResponse;
        /// <summary>
        /// Each caller clears this to null before SendDeskStatus, so non-null afterwards means a
        /// reply body was parsed on that send.
        /// </summary>
        private LorrenexChangeDeskStatusResult changeDeskStatusResult;
        private bool loggingEnabled;

        /// <summary>
        /// These record which of the three layouts UpdateView last applied; after any UpdateView
        /// exactly one of them is true.
        /// </summary>
        internal bool isActivatedView;
        internal bool isNotActivatedView;
        internal bool isConnectionErrorView;
        /// <summary>
        /// One-shot requests consumed by the next UpdateDeskStatus. If both are set, check-in wins
        /// and the check-out flag stays set for a later call.
        /// </summary>
        internal bool pendingCheckIn;
        internal bool pendingCheckOut;

        /// <summary>
        /// UpdateDeskStatus sends this as the user status, while ActivateAccount sends Available
        /// instead.
        /// </summary>
        internal BritevioUserStatus userStatus;
        internal BritevioDeviceStatus deviceStatus;

        /// <summary>
        /// Called once by the main window when it makes this integration, after mainConfigureForm is assigned: loads
        /// the stored activation and key and shows the page's view for them.
        /// </summary>
        internal void Init()
        {
            LoadSettings();
            UpdateView();
        }

        /// <summary>
        /// Only reads settings into fields and does not redraw, which is why Init calls UpdateView
        /// next. For each of three controls, its current Text serves as the lookup key for its
        /// localized text.
        /// </summary>
        internal void LoadSettings()
        {
            userActivated = Properties.ConfigSettingsSpaceConnect.Default.UserActivated;
            apiAccessKey = Properties.ConfigSettingsSpaceConnect.Default.ApiAccesskey;
            userId = Properties.ConnectionsSettings.Default.SpaceConnectUserId;
            mainConfigureForm.뼜뽍.Text = Localization.GetLocalizedString(mainConfigureForm.뼜뽍.Text);
            mainConfigureForm.뼜뻲.Text = Localization.GetLocalizedString(mainConfigureForm.뼜뻲.Text);
            mainConfigureForm.뼜뻯.Text = Localization.GetLocalizedString(mainConfigureForm.뼜뻯.Text);
        }

        /// <summary>
        /// Writes only when loggingEnabled is true; otherwise the message is dropped.
        /// </summary>
        private void WriteLog(string message)
        {
            if (!loggingEnabled)
            {
                return;
            }
            Logger.WriteToLog(message);
        }

        /// <summary>
        /// The form's wait handle serialises writes to the shared settings. WaitOne then Reset
        /// takes it, and Set releases it in a finally block, so a Save that throws does not leave
        /// later callers blocked.
        /// </summary>
        private void SaveSettings()
        {
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            try
            {
            TalveVo.Properties.ConfigSettingsSpaceConnect.Default.UserActivated = userActivated;
            TalveVo.Properties.ConfigSettingsSpaceConnect.Default.ApiAccesskey = apiAccessKey;
            TalveVo.Properties.ConfigSettingsSpaceConnect.Default.Save();
            }
            finally
            {
            mainConfigureForm.mutexObject.Set();
            }
        }

        /// <summary>
        /// The branch order sets priority. Activated with no error gives the activated view, and
        /// any connection error gives the error view even when not activated. Everything else gives
        /// the not-activated view. For example, userActivated false with connectionError true shows
        /// the error view. The third test is reached only when userActivated is false, so one
        /// branch always runs.
        /// </summary>
        internal void UpdateView()
        {
            if (userActivated && !connectionError)
            {
                ShowActivatedView();
                isActivatedView = true;
                isNotActivatedView = false;
                isConnectionErrorView = false;
                return;
            }
            if (connectionError)
            {
                ShowConnectionErrorView();
                isActivatedView = false;
                isNotActivatedView = false;
                isConnectionErrorView = true;
                return;
            }
            if (!userActivated)
            {
                ShowNotActivatedView();
                isActivatedView = false;
                isNotActivatedView = true;
                isConnectionErrorView = false;
                return;
            }
        }

        /// <summary>
        /// Hides the two controls used for an active account and shows the key-entry controls, then
        /// sets six step images. The default images are set first. The Ks.뻾뼔() culture sets the
        /// same images again, the Ks.뻾뻮() culture swaps in the _fr_FR set, and any other culture
        /// keeps the defaults.
        /// </summary>
        internal void ShowNotActivatedView()
        {
            mainConfigureForm.뼜뽍.Visible = false;
            mainConfigureForm.뼜뼶.Visible = false;
            mainConfigureForm.뼜뽠.Visible = true;
            mainConfigureForm.뼜뼫.Visible = true;
            mainConfigureForm.뼜뻺.Visible = true;
            mainConfigureForm.뼜뻲.Visible = true;
            mainConfigureForm.뼜뻯.Visible = true;
            mainConfigureForm.뼜뽃.Image = TalveVo.Properties.Resources.Space_Connect_Activate_Account;
            mainConfigureForm.뼜뼏.Image = TalveVo.Properties.Resources.Space_Connect_ConnectLorrenexDevice;
            mainConfigureForm.뼜뽙.Image = TalveVo.Properties.Resources.Space_Connect_ActivateSpaceConnect;
            mainConfigureForm.뼜뼱.Image = TalveVo.Properties.Resources.Space_Connect_StartManagingDesks;
            mainConfigureForm.뼜뽠.Image = TalveVo.Properties.Resources.Space_Connect_EnterAPIKey;
            mainConfigureForm.뼜뻺.Image = TalveVo.Properties.Resources.Space_Connect_NoAPIKey;
            if (CultureInfo.CurrentUICulture.Name == Ks.뻾뼔())
            {
                mainConfigureForm.뼜뽃.Image = TalveVo.Properties.Resources.Space_Connect_Activate_Account;
                mainConfigureForm.뼜뼏.Image = TalveVo.Properties.Resources.Space_Connect_ConnectLorrenexDevice;
                mainConfigureForm.뼜뽙.Image = TalveVo.Properties.Resources.Space_Connect_ActivateSpaceConnect;
                mainConfigureForm.뼜뼱.Image = TalveVo.Properties.Resources.Space_Connect_StartManagingDesks;
                mainConfigureForm.뼜뽠.Image = TalveVo.Properties.Resources.Space_Connect_EnterAPIKey;
                mainConfigureForm.뼜뻺.Image = TalveVo.Properties.Resources.Space_Connect_NoAPIKey;
                return;
            }
            if (CultureInfo.CurrentUICulture.Name == Ks.뻾뻮())
            {
                mainConfigureForm.뼜뽃.Image = TalveVo.Properties.Resources.Space_Connect_Activate_Account_fr_FR;
                mainConfigureForm.뼜뼏.Image = TalveVo.Properties.Resources.Space_Connect_ConnectLorrenexDevice_fr_FR;
                mainConfigureForm.뼜뽙.Image = TalveVo.Properties.Resources.Space_Connect_ActivateSpaceConnect_fr_FR;
                mainConfigureForm.뼜뼱.Image = TalveVo.Properties.Resources.Space_Connect_StartManagingDesks_fr_FR;
                mainConfigureForm.뼜뽠.Image = TalveVo.Properties.Resources.Space_Connect_EnterAPIKey_fr_FR;
                mainConfigureForm.뼜뻺.Image = TalveVo.Properties.Resources.Space_Connect_NoAPIKey_fr_FR;
            }
        }

        /// <summary>
        /// Flips every visibility set by the not-activated layout and replaces only four images;
        /// the two image controls now hidden keep their old images.
        /// </summary>
        internal void ShowActivatedView()
        {
            mainConfigureForm.뼜뽍.Visible = true;
            mainConfigureForm.뼜뼶.Visible = true;
            mainConfigureForm.뼜뽠.Visible = false;
            mainConfigureForm.뼜뼫.Visible = false;
            mainConfigureForm.뼜뻺.Visible = false;
            mainConfigureForm.뼜뻲.Visible = false;
            mainConfigureForm.뼜뻯.Visible = false;
            mainConfigureForm.뼜뽃.Image = TalveVo.Properties.Resources.Space_Connect_Account_Activated;
            mainConfigureForm.뼜뼏.Image = TalveVo.Properties.Resources.Space_Connect_KnowledgeCentre;
            mainConfigureForm.뼜뽙.Image = TalveVo.Properties.Resources.Space_Connect_ContactSupport;
            mainConfigureForm.뼜뼱.Image = TalveVo.Properties.Resources.Space_Connect_AdministratorPortal;
            if (CultureInfo.CurrentUICulture.Name == Ks.뻾뼔())
            {
                mainConfigureForm.뼜뽃.Image = Properties.Resources.Space_Connect_Account_Activated;
                mainConfigureForm.뼜뼏.Image = Properties.Resources.Space_Connect_KnowledgeCentre;
                mainConfigureForm.뼜뽙.Image = Properties.Resources.Space_Connect_ContactSupport;
                mainConfigureForm.뼜뼱.Image = Properties.Resources.Space_Connect_AdministratorPortal;
                return;
            }
            if (CultureInfo.CurrentUICulture.Name == Ks.뻾뻮())
            {
                mainConfigureForm.뼜뽃.Image = Properties.Resources.Space_Connect_Account_Activated_fr_FR;
                mainConfigureForm.뼜뼏.Image = Properties.Resources.Space_Connect_KnowledgeCentre_fr_FR;
                mainConfigureForm.뼜뽙.Image = Properties.Resources.Space_Connect_ContactSupport_fr_FR;
                mainConfigureForm.뼜뼱.Image = Properties.Resources.Space_Connect_AdministratorPortal_fr_FR;
            }
        }

        /// <summary>
        /// Uses the same visibility as the activated layout; only the first image differs, showing
        /// the connection-error picture.
        /// </summary>
        internal void ShowConnectionErrorView()
        {
            mainConfigureForm.뼜뽍.Visible = true;
            mainConfigureForm.뼜뼶.Visible = true;
            mainConfigureForm.뼜뽠.Visible = false;
            mainConfigureForm.뼜뼫.Visible = false;
            mainConfigureForm.뼜뻺.Visible = false;
            mainConfigureForm.뼜뻲.Visible = false;
            mainConfigureForm.뼜뻯.Visible = false;
            mainConfigureForm.뼜뽃.Image = TalveVo.Properties.Resources.Space_Connect_Connection_Error;
            mainConfigureForm.뼜뼏.Image = TalveVo.Properties.Resources.Space_Connect_KnowledgeCentre;
            mainConfigureForm.뼜뽙.Image = TalveVo.Properties.Resources.Space_Connect_ContactSupport;
            mainConfigureForm.뼜뼱.Image = TalveVo.Properties.Resources.Space_Connect_AdministratorPortal;
            if (CultureInfo.CurrentUICulture.Name == Ks.뻾뼔())
            {
                mainConfigureForm.뼜뽃.Image = Properties.Resources.Space_Connect_Connection_Error;
                mainConfigureForm.뼜뼏.Image = Properties.Resources.Space_Connect_KnowledgeCentre;
                mainConfigureForm.뼜뽙.Image = Properties.Resources.Space_Connect_ContactSupport;
                mainConfigureForm.뼜뼱.Image = Properties.Resources.Space_Connect_AdministratorPortal;
                return;
            }
            if (CultureInfo.CurrentUICulture.Name == Ks.뻾뻮())
            {
                mainConfigureForm.뼜뽃.Image = Properties.Resources.Space_Connect_Connection_Error_fr_FR;
                mainConfigureForm.뼜뼏.Image = Properties.Resources.Space_Connect_KnowledgeCentre_fr_FR;
                mainConfigureForm.뼜뽙.Image = Properties.Resources.Space_Connect_ContactSupport_fr_FR;
                mainConfigureForm.뼜뼱.Image = Properties.Resources.Space_Connect_AdministratorPortal_fr_FR;
            }
        }

        /// <summary>
        /// Runs one real send with the new key and counts the account as active when any reply body
        /// was parsed, whatever its flags say. It calls UpdateView directly, which touches
        /// controls, so it has to run on the form's UI thread.
        /// </summary>
        internal void ActivateAccount(string apiKey)
        {
            apiAccessKey = apiKey;
            // With no device attached, the device id stays whatever the previous send used.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                changeDeskStatus.BritevioDeviceId = mainConfigureForm.blynclightController.GetDeviceUniqueId(0).ToString();
            }
            changeDeskStatus.UserId = userId;
            // Activation always reports a checked-in, Available state rather than the stored
            // userStatus.
            changeDeskStatus.DeviceLocationStatus = BritevioDeviceStatus.CheckedIn;
            changeDeskStatus.UserStatus = BritevioUserStatus.Available;
            changeDeskStatusResult = null;
            SendDeskStatus();
            bool activated = false;
            if (changeDeskStatusResult != null)
            {
                activated = true;
            }
            else
            {
                // HTTP_PROTOCOL_ERROR gets one message. The four connection-type codes get
                // another, with the enum name appended, for example REQUEST_TIMED_OUT.
                // REQUEST_ABORTED and NONE show nothing.
                if (errorCode == SpaceConnectErrorCode.HTTP_PROTOCOL_ERROR)
                {
                    MessageBox.Show(Localization.GetLocalizedString(Ks.뼦뼑()), Localization.GetLocalizedString(Ks.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    if ((errorCode == SpaceConnectErrorCode.CONNECT_TO_SERVER_FAILED) || (errorCode == SpaceConnectErrorCode.REQUEST_TIMED_OUT) || (errorCode == SpaceConnectErrorCode.SERVER_NAME_NOT_RESOLVED) || (errorCode == SpaceConnectErrorCode.UNKNOWN_ERROR))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(Ks.뼦뽇()) + Ks.뻶뽒() + errorCode.ToString(), Localization.GetLocalizedString(Ks.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            if (activated)
            {
                userActivated = true;
            }
            else
            {
                // A failed activation sets the key back to Ks.뼾() and saves that, so the key that
                // was tried is not kept.
                apiAccessKey = Ks.뼾();
                userActivated = false;
            }
            // Saves before redrawing, whether activation succeeded or not.
            SaveSettings();
            UpdateView();
        }

        /// <summary>
        /// Sends the current status only when activated; otherwise nothing is sent and the view is
        /// not refreshed. DeviceLocationStatus changes only when a pending flag is set, so
        /// otherwise the previous location status is sent again.
        /// </summary>
        internal void UpdateDeskStatus()
        {
            if (!userActivated)
            {
                return;
            }
            // With no device present the previous BritevioDeviceId is kept, and it is null if none
            // was ever set.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                changeDeskStatus.BritevioDeviceId = mainConfigureForm.blynclightController.GetDeviceUniqueId(0).ToString();
            }
            changeDeskStatus.UserId = userId;
            if (pendingCheckIn)
            {
                pendingCheckIn = false;
                changeDeskStatus.DeviceLocationStatus = BritevioDeviceStatus.CheckedIn;
            }
            else
            {
                if (pendingCheckOut)
                {
                    pendingCheckOut = false;
                    changeDeskStatus.DeviceLocationStatus = BritevioDeviceStatus.CheckedOut;
                }
            }
            changeDeskStatus.UserStatus = userStatus;
            changeDeskStatusResult = null;
            SendDeskStatus();
            // Cleared before each check. A successful send removes the error view, and so does a
            // failure coded HTTP_PROTOCOL_ERROR or REQUEST_ABORTED.
            connectionError = false;
            if ((changeDeskStatusResult == null) && ((errorCode == SpaceConnectErrorCode.CONNECT_TO_SERVER_FAILED) || (errorCode == SpaceConnectErrorCode.REQUEST_TIMED_OUT) || (errorCode == SpaceConnectErrorCode.SERVER_NAME_NOT_RESOLVED) || (errorCode == SpaceConnectErrorCode.UNKNOWN_ERROR)))
            {
                connectionError = true;
            }
            // BeginInvoke queues UpdateView on the form's UI thread and returns without waiting.
            // This method can therefore run on another thread while controls are still changed
            // only on the UI thread.
            mainConfigureForm.BeginInvoke(new Action(OnUpdateView));
        }

        /// <summary>
        /// Posts changeDeskStatus and records the outcome in fields instead of returning it:
        /// changeDeskStatusResult on a parsed reply, and errorCode. Callers must null the result
        /// first, because no path here clears it.
        /// </summary>
        private void SendDeskStatus()
        {
            try
            {
                string deviceId = changeDeskStatus.BritevioDeviceId;
                // Enum values are sent by name, so BritevioUserStatus.DoNotDisturb is sent as
                // DoNotDisturb.
                string deviceLocationStatus = changeDeskStatus.DeviceLocationStatus.ToString();
                string currentUserStatus = changeDeskStatus.UserStatus.ToString();
                string currentUserId = changeDeskStatus.UserId;
                webRequest = WebRequest.Create(Ks.뼦뼴());
                if (webRequest == null)
                {
                    return;
                }
                webRequest.ContentType = Ks.뼳뽕();
                webRequest.Method = Ks.뻶뻿();
                // The body holds four values, each after its Ks prefix, in this order: device id,
                // location status, user status, user id. A null device id adds nothing after its
                // prefix.
                string body = Ks.뼦뽛() + deviceId;
                body = body + Ks.뼦뼅() + deviceLocationStatus;
                body = body + Ks.뼦뽖() + currentUserStatus;
                body = body + Ks.뼦뽅() + currentUserId;
                // ASCII encoding turns any non-ASCII character into '?'. ContentLength must be the
                // byte count that is written next.
                byte[] bytes = Encoding.ASCII.GetBytes(body);
                webRequest.ContentLength = bytes.Length;
                // The access key travels as a header named by Ks.뼦뼠().
                webRequest.Headers.Add(Ks.뼦뼠(), apiAccessKey);
                Stream requestStream = webRequest.GetRequestStream();
                if (requestStream == null)
                {
                    return;
                }
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();
                // GetResponse throws WebException both for failed connections and for error status
                // codes, so only successful replies reach the parse step.
                webResponse = webRequest.GetResponse();
                if (webResponse == null)
                {
                    return;
                }
                StreamReader reader = new StreamReader(webResponse.GetResponseStream());
                if (reader == null)
                {
                    return;
                }
                string json = reader.ReadToEnd().Trim();
                reader.Close();
                // Newtonsoft maps the reply onto the result type. errorCode becomes NONE only
                // after parsing, so a parse exception falls to the general catch and becomes
                // UNKNOWN_ERROR.
                changeDeskStatusResult = JsonConvert.DeserializeObject<LorrenexChangeDeskStatusResult>(json);
                errorCode = SpaceConnectErrorCode.NONE;
            }
            catch (WebException ex)
            {
                Console.WriteLine(ex.Message);
                // The WebExceptionStatus name is lowercased and tested against substrings in a
                // fixed order; the first match sets the code and returns.
                string status = ex.Status.ToString().ToLower();
                if (status.Contains(Ks.뼳뼬()))
                {
                    errorCode = SpaceConnectErrorCode.REQUEST_ABORTED;
                    return;
                }
                if (status.Contains(Ks.뽐뻽()))
                {
                    errorCode = SpaceConnectErrorCode.SERVER_NAME_NOT_RESOLVED;
                    return;
                }
                if (status.Contains(Ks.뽐뼆()))
                {
                    errorCode = SpaceConnectErrorCode.CONNECT_TO_SERVER_FAILED;
                    return;
                }
                if (status.Contains(Ks.뼳뽒()))
                {
                    errorCode = SpaceConnectErrorCode.HTTP_PROTOCOL_ERROR;
                    return;
                }
                if (status.Contains(Ks.뽐뽓()))
                {
                    errorCode = SpaceConnectErrorCode.REQUEST_TIMED_OUT;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any non-web exception, including a JSON parse failure, becomes UNKNOWN_ERROR,
                // which both callers count as a connection error.
                Console.WriteLine(ex.Message);
                errorCode = SpaceConnectErrorCode.UNKNOWN_ERROR;
            }
        }

        private void OnUpdateView()
        {
            UpdateView();
        }

        /// <summary>
        /// Request model read by SendDeskStatus. A new instance starts with null strings and None
        /// statuses.
        /// </summary>
        public class LorrenexChangeDeskStatus
        {
            private string deviceId;
            private BritevioDeviceStatus deviceLocationStatus;
            private BritevioUserStatus userStatus;
            private string userId;

            public string BritevioDeviceId
            {
                get
                {
                    return deviceId;
                }
                set
                {
                    deviceId = value;
                }
            }

            public BritevioDeviceStatus DeviceLocationStatus
            {
                get
                {
                    return deviceLocationStatus;
                }
                set
                {
                    deviceLocationStatus = value;
                }
            }

            public BritevioUserStatus UserStatus
            {
                get
                {
                    return userStatus;
                }
                set
                {
                    userStatus = value;
                }
            }

            public string UserId
            {
                get
                {
                    return userId;
                }
                set
                {
                    userId = value;
                }
            }

        }

        /// <summary>
        /// Target type for the JSON reply. Code in this class only tests whether it is null and
        /// never reads its flags.
        /// </summary>
        public class LorrenexChangeDeskStatusResult
        {
            private bool isDeskFound;
            private bool isUserFound;
            private bool isDeskStatusValid;
            private bool isUserStatusValid;
            private bool isDeskStatusUpdated;
            private bool isUserStatusUpdated;

            public bool IsDeskFound
            {
                get
                {
                    return isDeskFound;
                }
                set
                {
                    isDeskFound = value;
                }
            }

            public bool IsUserFound
            {
                get
                {
                    return isUserFound;
                }
                set
                {
                    isUserFound = value;
                }
            }

            public bool IsDeskStatusValid
            {
                get
                {
                    return isDeskStatusValid;
                }
                set
                {
                    isDeskStatusValid = value;
                }
            }

            public bool IsUserStatusValid
            {
                get
                {
                    return isUserStatusValid;
                }
                set
                {
                    isUserStatusValid = value;
                }
            }

            public bool IsDeskStatusUpdated
            {
                get
                {
                    return isDeskStatusUpdated;
                }
                set
                {
                    isDeskStatusUpdated = value;
                }
            }

            public bool IsUserStatusUpdated
            {
                get
                {
                    return isUserStatusUpdated;
                }
                set
                {
                    isUserStatusUpdated = value;
                }
            }

        }

        /// <summary>
        /// None is the location status sent until a check-in or check-out is first requested.
        /// </summary>
        public enum BritevioDeviceStatus
        {
            None,
            CheckedIn,
            CheckedOut
        }

        public enum BritevioUserStatus
        {
            None,
            Available,
            Busy,
            BeRightBack,
            DoNotDisturb,
            AppearAway,
            OffWork,
            IncomingCall,
            OnCall,
            IncomingIm
        }

        /// <summary>
        /// NONE marks a parsed reply. UNKNOWN_ERROR, SERVER_NAME_NOT_RESOLVED,
        /// CONNECT_TO_SERVER_FAILED and REQUEST_TIMED_OUT count as connection errors;
        /// HTTP_PROTOCOL_ERROR and REQUEST_ABORTED do not.
        /// </summary>
        public enum SpaceConnectErrorCode
        {
            NONE,
            UNKNOWN_ERROR,
            REQUEST_ABORTED,
            SERVER_NAME_NOT_RESOLVED,
            CONNECT_TO_SERVER_FAILED,
            HTTP_PROTOCOL_ERROR,
            REQUEST_TIMED_OUT
        }

    }
}
