using CommonUtility;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class PureConnectApp
    {
        #region Variables
        public MainConfigureForm mainConfigureForm;
        private PureConnectLoginForm pureConnectLoginForm;

        // Declare and Define the variables
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;

        internal const byte statusIndexOffline = 0;
        internal const byte statusIndexAvailable = 1;
        internal const byte statusIndexBusy = 2;
        internal const byte statusIndexAway = 3;
        internal const byte statusIndexBackSoon = 4;
        internal const byte statusIndexDoNotDisturb = 5;
        internal const byte statusIndexLunch = 6;

        internal const byte comboBoxUsername = 0;
        internal const byte comboBoxCallbackNumber = 1;
        internal const byte comboBoxLookupKey = 2;
        internal const byte comboBoxBadgeNumber = 3;
        internal const byte comboBoxVanityName = 4;
        internal const byte comboBoxPresenceForDefault = 5;
        internal const byte comboBoxJabberUserName = 6;
        internal const byte comboBoxWebexTeamsUserName = 7;
        internal const byte comboBoxAccountCode = 8;
        internal const byte comboBoxEepClientToken = 9;
        internal const byte comboBoxExtension = 10;

        internal const byte numberOfStatuses = 7;

        private const byte cellFormat = 77;

        private ComboBox mainStatusBadgeComboBox;
        private ComboBox mainStatusNameComboBox;
        private ComboBox mainStatusTaskNameComboBox;
        private ComboBox mainStatusBusyTimeComboBox;
        private ComboBox mainStatusEmailAddressComboBox;
        private ComboBox mainStatusLogonUserNameComboBox;
        private ComboBox mainStatusStatusMarkComboBox;

        private DataGridViewCell dataGridViewCell;

        internal bool useStatus;
        internal bool useShowNewNotificationBanner;
        internal bool useInvisibleStatusConfigurationForPureConnect;
        internal bool useWindowsAuthentication;
        private Aes _aesEncryption;
        private bool logToFile;
        internal bool enableAggregationCallbackNumber;
        private bool useDeskproCti;
        private bool deskproCtiConnected;
        internal int shortcutKeyForDeskpro;
        internal bool useRequestInteractionForDeskpro;

        // The light settings of each state per light, in the slot order of GetPureConnectConfigurationSettings
        // (0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode), and each light's
        // brightness and flash speed by state (0 incoming call ... 9 training). Initialize makes the rows.
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] acdAgentNotAnsweringSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] followUpSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] workingAtHomeSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] meetingSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] trainingSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // The page's option lists, one per row of the settings grid (InitializeGrids, StatusGrid_CellClick), in
        // the order of the other platforms' lists (SkypeForBusinessApp.OptionLists.cs, CiscoFinesseApp.NamePlateAndAlerts.cs): light
        // colours (basic lights, then the others), colours without off, brightness, flash speed, sounds by device
        // group (PureConnectApp.StatusCodes.cs GetStatusCode's two lists), volume (GetStatusLevel's list), ring mode, enabled.
        // Hidden strings: a.eg tokens, localized in place by Initialize.
        private string[] 뻡뽕 = { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        private string[] 뻡뽂 = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        private string[] 뻡뼦 = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞() };
        private string[] 뻡뼻 = { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
        private string[] 뻡뽗 = { a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
        private string[] 뻡뽁 = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
        private string[] 뻡뻻 = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
        private string[] 뻡뼨 = { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
        private string[] 뻡뽚 = { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
        private string[] 뻡뼌 = { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
        private string[] 뻡뼒 = { a.eg.뼯(), a.eg.뻽뼂() };

        // The status each row of the status grid stands for (InitializeGrids' rows, the tables above), as
        // AnalyzePureConnectPresenceStatus names them: a light shows a row's settings at once only while it is
        // the current status.
        private string[] 뻡뼈 = { a.eg.뼆뻧(), a.eg.뼆뽐(), a.eg.뼙뻹(), a.eg.뻽뻸(), a.eg.뼆뻵(), a.eg.뻽뼕(), a.eg.뼙뼼(), a.eg.뼙뼡(), a.eg.뻶뼴(), a.eg.뻶뼷() };

        // The light chosen on the page (the window's lights list while the PureConnect page is chosen; -1 none);
        // whether the page's grids are filled (InitializeGrids); the user's name (GetUserDisplayName, set nowhere).
        internal int selectedDeviceIndex = -1;
        private bool 뻡뽃;
        private string 뻡뼏;

        // The stored sign-in (Initialize) and what the PureConnect client answered through the add-in. The sign-in
        // result is the platform's running flag in the light steps; PureConnectUserStatus is the status its lights
        // show (AnalyzePureConnectPresenceStatus), 뻡뽏 gives it priority over the other apps, 뻡뼸 is the chains'
        // second flag (only the connections window, not built, sets it).
        internal string PureConnectServerName = "";
        internal string PureConnectServerPort = "";
        internal string PureConnectUsername = "";
        internal string PureConnectPassword = "";
        internal bool bPureConnectConnected;
        internal string PureConnectStatusMessage = "";
        internal string PureConnectUserState = "";
        internal string PureConnectUserStatus = a.eg.뼆뼆();
        internal bool 뻡뽏;
        internal bool 뻡뼸;

        // The key and IV of the stored password: hidden strings whose text is not in the commit, each its own
        // name (a token), which is no AES key; so Initialize reads no stored password (its catch).
        private readonly string 뻡뼼 = nameof(뻡뼼);
        private readonly string 뻡뻥 = nameof(뻡뻥);

        // The page's light selector, usable only when each light has its own settings
        // (GetPureConnectConfigurationSettings). No layout in the first commit creates it, so it stays null and
        // that method's own try passes over it.
        private Control deviceSelector;
        #endregion

        #region Initialize

        public void Initialize()
        {
            for (var i = 0; i < 뻡뽕.Length; i++)
                뻡뽕[i] = Localization.GetLocalizedString(뻡뽕[i]);

            for (var i = 0; i < 뻡뽂.Length; i++)
                뻡뽂[i] = Localization.GetLocalizedString(뻡뽂[i]);

            for (var i = 0; i < 뻡뼦.Length; i++)
                뻡뼦[i] = Localization.GetLocalizedString(뻡뼦[i]);

            for (var i = 0; i < 뻡뼻.Length; i++)
                뻡뼻[i] = Localization.GetLocalizedString(뻡뼻[i]);

            for (var i = 0; i < 뻡뽗.Length; i++)
                뻡뽗[i] = Localization.GetLocalizedString(뻡뽗[i]);

            for (var i = 0; i < 뻡뽁.Length; i++)
                뻡뽁[i] = Localization.GetLocalizedString(뻡뽁[i]);

            for (var i = 0; i < 뻡뻻.Length; i++)
                뻡뻻[i] = Localization.GetLocalizedString(뻡뻻[i]);

            for (var i = 0; i < 뻡뼨.Length; i++)
                뻡뼨[i] = Localization.GetLocalizedString(뻡뼨[i]);

            for (var i = 0; i < 뻡뽚.Length; i++)
                뻡뽚[i] = Localization.GetLocalizedString(뻡뽚[i]);

            for (var i = 0; i < 뻡뼌.Length; i++)
                뻡뼌[i] = Localization.GetLocalizedString(뻡뼌[i]);

            for (var i = 0; i < 뻡뼒.Length; i++)
                뻡뼒[i] = Localization.GetLocalizedString(뻡뼒[i]);

            for (var index = 0; index < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; index++)
            {
                incomingCallSettings[index] = new string[7];
                onCallSettings[index] = new string[7];
                acdAgentNotAnsweringSettings[index] = new string[7];
                availableSettings[index] = new string[7];
                dndSettings[index] = new string[7];
                awaySettings[index] = new string[7];
                followUpSettings[index] = new string[7];
                workingAtHomeSettings[index] = new string[7];
                meetingSettings[index] = new string[7];
                trainingSettings[index] = new string[7];

                brightnessSettings[index] = new string[10];
                flashSpeedSettings[index] = new string[10];
            }

            dataGridView1 = mainConfigureForm.dataGridView1;
            dataGridView2 = mainConfigureForm.dataGridView2;
            dataGridView1.CellEnter += StatusGrid_CellClick;
            dataGridView2.CellEnter += ShowCellHelp;
            dataGridView2.CellEndEdit += DetachComboHandlers;

            dataGridView2.DataError += OnGridDataError;
            dataGridView2.EditingControlShowing += OnEditingControlShowing;
            dataGridView1.CellPainting += PaintCellWithoutFocus;
            dataGridView2.CellPainting += PaintOtherCellWithoutFocus;

            PureConnectServerName = PureConnectLoginConfiguration.Default.PureConnectServerName;
            PureConnectServerPort = PureConnectLoginConfiguration.Default.PureConnectServerPort;
            useWindowsAuthentication = PureConnectLoginConfiguration.Default.UseWindowsAuthentication;
            PureConnectUsername = PureConnectLoginConfiguration.Default.PureConnectUsername;
            var pureconnectPassword = PureConnectLoginConfiguration.Default.PureConnectPassword;

            try
            {
                _aesEncryption = Aes.Create();
                _aesEncryption.Key = Encoding.ASCII.GetBytes(뻡뼼);
                _aesEncryption.IV = Encoding.ASCII.GetBytes(뻡뻥);

                if (!string.IsNullOrEmpty(pureconnectPassword))
                {
                    var byteArray = Convert.FromBase64String(pureconnectPassword);
                    PureConnectPassword = Utils.AesDecryptStringFromBytes(byteArray, _aesEncryption.Key, _aesEncryption.IV);
                }
                else
                {
                    PureConnectPassword = a.eg.뼾();
                }
            }
            catch (Exception)
            {
                PureConnectPassword = a.eg.뼾();
            }
        }

        private void Logging(string message)
        {
            if (!logToFile) return;

            Logger.WriteToLog(message);
        }
        #endregion

        #region PureConnect add-in

        /// <summary>
        /// The connect control's action and the sign-in window's (PureConnectLoginForm): the stored sign-in goes to
        /// the PureConnect client through the add-in (PureConnectAddIn.SendMessagetoLorrenexPureConnect) when it is
        /// complete (server name and port, and user name and password unless the Windows user signs in); otherwise
        /// the sign-in window opens, as the other version's ConnectToPureConnectCic (PureConnectApp.SignIn.cs) does.
        /// </summary>
        internal void TryToConenctToPureConnect()
        {
            if (string.IsNullOrEmpty(PureConnectServerName) || string.IsNullOrEmpty(PureConnectServerPort) ||
                (!useWindowsAuthentication && (string.IsNullOrEmpty(PureConnectUsername) || string.IsNullOrEmpty(PureConnectPassword))))
            {
                mainConfigureForm.BeginInvoke(new Action(ShowPureConnectLoginForm));
                return;
            }
            mainConfigureForm.pureConnectAddIn.SendMessagetoLorrenexPureConnect(PureConnectServerName, PureConnectServerPort, useWindowsAuthentication, PureConnectUsername, PureConnectPassword);
        }

        /// <summary>
        /// Opens the sign-in window with the stored sign-in (as PureConnectApp.SignIn.cs's ShowPureConnectLoginForm).
        /// </summary>
        internal void ShowPureConnectLoginForm()
        {
            if (pureConnectLoginForm != null && !pureConnectLoginForm.IsDisposed)
            {
                pureConnectLoginForm.Dispose();
            }
            pureConnectLoginForm = new PureConnectLoginForm();
            pureConnectLoginForm.pcApp = this;
            pureConnectLoginForm.txtCICPassword.Text = PureConnectServerName;
            pureConnectLoginForm.txtCICPort.Text = PureConnectServerPort;
            pureConnectLoginForm.chkUseConnectedUser.Checked = useWindowsAuthentication;
            pureConnectLoginForm.txtCICUsername2.Text = PureConnectUsername;
            pureConnectLoginForm.txtCICPassword2.Text = PureConnectPassword;
            pureConnectLoginForm.ShowDialog();
        }

        /// <summary>
        /// Stores the sign-in the sign-in window took (as PureConnectApp.SignIn.cs's SavePureConnectLoginData): the
        /// password AES-encrypted with Initialize's key, empty when that fails.
        /// </summary>
        internal void SavePureConnectSettings()
        {
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            try
            {
            PureConnectLoginConfiguration.Default.PureConnectServerName = PureConnectServerName;
            PureConnectLoginConfiguration.Default.PureConnectServerPort = PureConnectServerPort;
            PureConnectLoginConfiguration.Default.UseWindowsAuthentication = useWindowsAuthentication;
            PureConnectLoginConfiguration.Default.PureConnectUsername = PureConnectUsername;
            string encryptedPassword;
            try
            {
                encryptedPassword = Convert.ToBase64String(Utils.AesEncryptStringToBytes(PureConnectPassword, _aesEncryption.Key, _aesEncryption.IV));
            }
            catch (Exception)
            {
                encryptedPassword = "";
            }
            PureConnectLoginConfiguration.Default.PureConnectPassword = encryptedPassword;
            PureConnectLoginConfiguration.Default.Save();
            }
            finally
            {
            mainConfigureForm.mutexObject.Set();
            }
        }

        /// <summary>
        /// The client's answer to the sign-in (PureConnectAddIn.MessageReceivedFromLorrenexPureConnect). Once signed
        /// in, the sign-in window closes and the user's presence is asked for; from then on the client reports each
        /// change.
        /// </summary>
        internal void PureConnect_LoginResult_Handler(bool bStatusSuccess, string szErrorMessage)
        {
            bPureConnectConnected = bStatusSuccess;
            PureConnectStatusMessage = szErrorMessage;
            Logging(szErrorMessage);
            if (bStatusSuccess)
            {
                PureConnectLoginForm loginForm = pureConnectLoginForm;
                if (loginForm != null)
                {
                    mainConfigureForm.BeginInvoke(new Action(() => { if (!loginForm.IsDisposed) loginForm.Close(); }));
                }
                mainConfigureForm.pureConnectAddIn.SendMessagetoLorrenexPureConnectGetCurrentPresence();
            }
        }

        /// <summary>
        /// Signs out of the PureConnect client through the add-in; PureConnect's lights no longer take its status and
        /// it loses its priority (the other version's DisconnectCicPure, PureConnectApp.SignIn.cs; the connections
        /// window's DisconnectFromPureConnect calls it as 뼬(), ConnectionsForm.ConnectDisconnect.cs:725).
        /// </summary>
        internal void DisconnectCicPure()
        {
            뻡뽏 = false;
            bPureConnectConnected = false;
            mainConfigureForm.pureConnectAddIn.SendMessagetoLorrenexPureConnectDisconnect();
        }

        /// <summary>
        /// The presence the client reports: its mapping to PureConnect's status, then the light step on every light.
        /// </summary>
        internal void PureConnect_SetCurrentPresence(string szPresenceStatus)
        {
            PureConnectUserState = szPresenceStatus;
            AnalyzePureConnectPresenceStatus(szPresenceStatus);
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                ApplyStatusToDevice(i);
            }
        }
        #endregion

        #region PureConnect IE Web Service

        public void AnalyzePureConnectPresenceStatus(string pureconnectPresenceStatus)
        {
            Logging(a.eg.뼙뼸());
            Logging(a.eg.뼙뼚() + pureconnectPresenceStatus);

            if (string.IsNullOrEmpty(pureconnectPresenceStatus))
            {
                return;
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼆뼥()))
            {
                PureConnectUserStatus = a.eg.뼆뻧();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼆뼝()))
            {
                PureConnectUserStatus = a.eg.뼆뽐();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼙뼉()))
            {
                PureConnectUserStatus = a.eg.뼙뻹();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼆뼽()))
            {
                PureConnectUserStatus = a.eg.뻽뻸();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼙뻢()))
            {
                PureConnectUserStatus = a.eg.뼆뻵();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼆뼙()))
            {
                PureConnectUserStatus = a.eg.뻽뼕();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼙뼪()))
            {
                PureConnectUserStatus = a.eg.뼙뼼();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼙뻥()))
            {
                PureConnectUserStatus = a.eg.뼙뼡();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뻧뼊()))
            {
                PureConnectUserStatus = a.eg.뻶뼴();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뻧뽆()))
            {
                PureConnectUserStatus = a.eg.뻶뼷();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(a.eg.뼆뻿()))
            {
                PureConnectUserStatus = a.eg.뼆뼆();
            }

            Logging(a.eg.뼙뽞() + PureConnectUserStatus);
            Logging(a.eg.뼙뽃());
        }
        #endregion
    }
}
