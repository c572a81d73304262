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

            for (var index = 0; index < MainConfigureForm.TotalNumberOfButton; index++)
            {
                뻡뻵[index] = new string[7];
                뻡뻿[index] = new string[7];
                뻡뼜[index] = new string[7];
                뻡뼋[index] = new string[7];
                뻡뽄[index] = new string[7];
                뻡뼞[index] = new string[7];
                뻡뼬[index] = new string[7];
                뻡뽒[index] = new string[7];
                뻡뼀[index] = new string[7];
                뻡뼭[index] = new string[7];

                뻡뼳[index] = new string[10];
                뻡뻰[index] = new string[10];
            }

            dataGridView1 = mainConfigureForm.dataGridView1;
            dataGridView2 = mainConfigureForm.dataGridView2;
            dataGridView1.CellEnter += OnCellEnter;
            dataGridView2.CellEnter += DataGridView2_CurrentCellDirtyStateChanged;
            dataGridView2.CellEndEdit += DataGridView2_CellEndEdit;

            dataGridView2.DataError += OnCellEnter;
            dataGridView2.EditingControlShowing += OnCellEnter;
            dataGridView1.CellPainting += OnCellEnter;
            dataGridView2.CellPainting += DataGridView2_CurrentCellDirtyStateChanged;

            뻡뼚 = PureConnectLoginConfiguration.Default.PureConnectServerName;
            뻡뼉 = PureConnectLoginConfiguration.Default.PureConnectServerPort;
            useWindowsAuthentication = PureConnectLoginConfiguration.Default.UseWindowsAuthentication;
            뻡뻢 = PureConnectLoginConfiguration.Default.PureConnectUsername;
            var pureconnectPassword = PureConnectLoginConfiguration.Default.PureConnectPassword;

            try
            {
                _aesEncryption = Aes.Create();
                _aesEncryption.Key = Encoding.ASCII.GetBytes(뻡뼼);
                _aesEncryption.IV = Encoding.ASCII.GetBytes(뻡뻥);

                if (!string.IsNullOrEmpty(pureconnectPassword))
                {
                    var byteArray = Convert.FromBase64String(pureconnectPassword);
                    뻡뼪 = Utils.AesDecryptStringFromBytes(byteArray, _aesEncryption.Key, _aesEncryption.IV);
                }
                else
                {
                    뻡뼪 = TalveVo.a.eg.뼾();
                }
            }
            catch (Exception)
            {
                뻡뼪 = TalveVo.a.eg.뼾();
            }
        }

        private void Logging(string message)
        {
            if (!logToFile) return;

            Logger.WriteToLog(message);
        }
        #endregion

        #region PureConnect IE Web Service

        internal void SubmitSessionButton()
        {
            뻡뽔 = TalveVo.a.eg.뼆뼆();
            뻡뼖 = TalveVo.a.eg.뼆뼆();
            useShowNewNotificationBanner = false;
            mainConfigureForm.BeginInvoke(new Action(SubmitButtonControls));

            LogonSessionForEmbeddedMode();
        }

        internal void CloseSessionButton()
        {
            뻡뽔 = TalveVo.a.eg.뼆뼆();
            뻡뼖 = TalveVo.a.eg.뼆뼆();
            useShowNewNotificationBanner = false;

            mainConfigureForm.BeginInvoke(new Action(CloseButtonControls));

            LogonSessionForEmbeddedMode();
        }
        internal void SubmitPresenceButton()
        {
            뻡뽔 = TalveVo.a.eg.뼆뼆();
            뻡뼖 = TalveVo.a.eg.뼆뼆();
            useShowNewNotificationBanner = false;
            SubmitButtonControlsForConnectButton();
            RefreshPresenceStatus();
        }

        internal void SubmitStatusButton()
        {
            뻡뽔 = TalveVo.a.eg.뼆뼆();
            뻡뼖 = TalveVo.a.eg.뼆뼆();
            useShowNewNotificationBanner = false;
            SubmitButtonControlsForConnectButton();
            RefreshPresenceStatus();
        }

        public void AnalyzePureConnectPresenceStatus(string pureconnectPresenceStatus)
        {
            Logging(TalveVo.a.eg.뼙뼸());
            Logging(TalveVo.a.eg.뼙뼚() + pureconnectPresenceStatus);

            if (string.IsNullOrEmpty(pureconnectPresenceStatus))
            {
                return;
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼆뼥()))
            {
                뻡뼩 = TalveVo.a.eg.뼆뻧();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼆뼝()))
            {
                뻡뼩 = TalveVo.a.eg.뼆뽐();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼙뼉()))
            {
                뻡뼩 = TalveVo.a.eg.뼙뻹();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼆뼽()))
            {
                뻡뼩 = TalveVo.a.eg.뻽뻸();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼙뻢()))
            {
                뻡뼩 = TalveVo.a.eg.뼆뻵();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼆뼙()))
            {
                뻡뼩 = TalveVo.a.eg.뻽뼕();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼙뼪()))
            {
                뻡뼩 = TalveVo.a.eg.뼙뼼();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼙뻥()))
            {
                뻡뼩 = TalveVo.a.eg.뼙뼡();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뻧뼊()))
            {
                뻡뼩 = TalveVo.a.eg.뻶뼴();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뻧뽆()))
            {
                뻡뼩 = TalveVo.a.eg.뻶뼷();
            }
            else if (pureconnectPresenceStatus.ToLower().Equals(TalveVo.a.eg.뼆뻿()))
            {
                뻡뼩 = TalveVo.a.eg.뼆뼆();
            }

            Logging(TalveVo.a.eg.뼙뽞() + 뻡뼩);
            Logging(TalveVo.a.eg.뼙뽃());
        }
        #endregion
    }
}
