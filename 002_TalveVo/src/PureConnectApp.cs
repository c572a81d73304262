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

        // The stored sign-in (Initialize) and what the PureConnect client answered through the add-in.
        internal string PureConnectServerName = "";
        internal string PureConnectServerPort = "";
        internal string PureConnectUsername = "";
        internal string PureConnectPassword = "";
        internal bool bPureConnectConnected;
        internal string PureConnectStatusMessage = "";
        internal string PureConnectUserState = "";

        // The page's light selector, usable only when each light has its own settings
        // (GetPureConnectConfigurationSettings). No layout in the first commit creates it, so it stays null and
        // that method's own try passes over it.
        private Control deviceSelector;
        #endregion

        #region Initialize

        public void Initialize()
        {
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

            PureConnectServerName = PureConnectLoginConfiguration.Default.PureConnectServerName;
            PureConnectServerPort = PureConnectLoginConfiguration.Default.PureConnectServerPort;
            useWindowsAuthentication = PureConnectLoginConfiguration.Default.UseWindowsAuthentication;
            PureConnectUsername = PureConnectLoginConfiguration.Default.PureConnectUsername;
            var pureconnectPassword = PureConnectLoginConfiguration.Default.PureConnectPassword;
        }

        private void Logging(string message)
        {
            if (!logToFile) return;

            Logger.WriteToLog(message);
        }
        #endregion

        #region PureConnect add-in

        /// <summary>
        /// The connect control's action: the stored sign-in goes to the PureConnect client through the add-in
        /// (PureConnectAddIn.SendMessagetoLorrenexPureConnect), only when it is complete, as the other version's
        /// ConnectToPureConnectCic (PureConnectApp.12.cs) checks it: server name and port, and user name and password
        /// unless the Windows user signs in.
        /// </summary>
        internal void ConnectToPureConnect()
        {
            if (string.IsNullOrEmpty(PureConnectServerName) || string.IsNullOrEmpty(PureConnectServerPort))
                return;
            if (!useWindowsAuthentication && (string.IsNullOrEmpty(PureConnectUsername) || string.IsNullOrEmpty(PureConnectPassword)))
                return;
            mainConfigureForm.pureConnectAddIn.SendMessagetoLorrenexPureConnect(PureConnectServerName, PureConnectServerPort, useWindowsAuthentication, PureConnectUsername, PureConnectPassword);
        }

        /// <summary>
        /// The client's answer to the sign-in (PureConnectAddIn.MessageReceivedFromLorrenexPureConnect). Once signed
        /// in, the user's presence is asked for; from then on the client reports each change.
        /// </summary>
        internal void PureConnect_LoginResult_Handler(bool bStatusSuccess, string szErrorMessage)
        {
            bPureConnectConnected = bStatusSuccess;
            PureConnectStatusMessage = szErrorMessage;
            Logging(szErrorMessage);
            if (bStatusSuccess)
            {
                mainConfigureForm.pureConnectAddIn.SendMessagetoLorrenexPureConnectGetCurrentPresence();
            }
        }

        /// <summary>
        /// The presence the client reports. Its mapping to a status (AnalyzePureConnectPresenceStatus) is left out
        /// of the build: its only copy compares with hidden strings.
        /// </summary>
        internal void PureConnect_SetCurrentPresence(string szPresenceStatus)
        {
            PureConnectUserState = szPresenceStatus;
        }
        #endregion
    }
}
