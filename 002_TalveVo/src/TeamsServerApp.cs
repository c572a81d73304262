/*
 * Sets up the configuration side of TeamsServerApp. Initialize localizes several string tables in
 * place, allocates the per-interface-type settings rows, takes the two device grids from
 * mainConfigureForm and hooks their events, then builds an AES instance from two stored strings.
 * mainConfigureForm must be assigned before Initialize runs, because the grids are read from it.
 * Diagnostic messages pass through LogDebugInfo, which is gated by debugLogging. Both grids paint
 * their cells through handlers that leave out the focus rectangle.
 */
using BriaClientConnect;
using CommunicatorLib;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using WebExTeamsClientLib;
using Clifton.Core.Pipes;

namespace TalveVo
{
    public partial class TeamsServerApp
    {
        internal bool isActive;

        public MainConfigureForm mainConfigureForm = null;

        #region Administration Info
        /// <summary>
        /// Byte constants numbering administration entries from 0 to 6, one value per setting.
        /// </summary>
        internal const byte Administration_Server_QueueName = 0;
        internal const byte Administration_CTIQueueName = 1;
        internal const byte Administration_AMQServerEndpoint = 2;
        internal const byte Administration_AMQBootUp = 3;
        internal const byte Administration_AMQTrafficModePacingMilliseconds = 4;
        internal const byte Administration_IFTTTTrafficModePacingMilliseconds = 5;
        internal const byte Administration_MQTrafficModePacingMilliseconds = 6;
        #endregion
        /// <summary>
        /// Byte constants numbering auxiliary device entries from 0 to 9.
        /// </summary>
        internal const byte AuxDevices_Device = 0;
        internal const byte AuxDevices_DXPath = 1;
        internal const byte AuxDevices_Resource = 2;
        internal const byte AuxDevices_ColorPath = 3;
        internal const byte AuxDevices_BlinkPath = 4;
        internal const byte AuxDevices_PairType = 5;
        internal const byte AuxDevices_VolumeControl = 6;
        internal const byte AuxDevices_StatusModePacing = 7;
        internal const byte AuxDevices_BlinkingPacing = 8;
        internal const byte AuxDevices_SetPairType = 9;
        /// <summary>
        /// Row count used by Initialize: each settings array gets this many inner arrays, indexed 0
        /// to 52.
        /// </summary>
        private const byte	INTERFACE_TYPES_MAX = 53;

        #region AuxDevice Info
        internal const byte AuxDevices_Length = 7;
        #endregion

        private System.Windows.Forms.ComboBox comboBoxDevice1;

        private System.Windows.Forms.ComboBox comboBoxDevice2;
        private System.Windows.Forms.ComboBox comboBoxDevice3;
        private System.Windows.Forms.ComboBox comboBoxDevice4;

        private System.Windows.Forms.ComboBox comboBoxDevice5;
        private System.Windows.Forms.ComboBox comboBoxDevice6;
        private System.Windows.Forms.ComboBox comboBoxDevice7;
        private System.Windows.Forms.DataGridViewCell rPrev = null;

        /// <summary>
        /// Plain state flags and counters, initialized to false or 0 here and read or changed by
        /// code outside this method.
        /// </summary>
        internal bool IsPlugInFormatSet = false;
        internal int numberPluginsLoaded = 0;
        internal bool skype4BLoaded = false;
        private System.Windows.Forms.DataGridView dataGridViewDevices;
        private System.Windows.Forms.DataGridView dataGridViewAuxDevices;
        internal bool AreCTIsLoadedAlready = false;

        private const string CLIENT_ID = "<client-id>";
        private const string REDIRECT_URL = "https://redirect.example/graph/index.html";
        private System.Security.Cryptography.Aes aesEncryption;
        private PKCEHelper pkceHelper;

        private bool isCheckingSystemStateInProgress = false;
        internal bool ContinueOnError = false;
        internal bool SkipDevicesAndAuxDevices = false;
        internal bool StopCheck = false;
        internal bool CheckCompleted = false;

        private Thread connectToBrowserThread;

        private BearerTokenInfo bearerTokenInfo;

        private MessageBox2 messageBoxEx2 = new MessageBox2();

        /// <summary>
        /// Defaults to false, so LogDebugInfo writes nothing until this is set to true.
        /// </summary>
        private bool debugLogging = false;

        private EcAuthInterfaceAddIn ecAuthInterfaceAddIn;

        #region Methods
        /// <summary>
        /// Must run after mainConfigureForm is assigned. That field starts as null, so calling this
        /// first throws NullReferenceException at the grid lookups. Each call adds the grid event
        /// handlers again, so a second call makes every handler fire twice.
        /// </summary>
        public void Initialize()
        {
            // debugging info
            this.LogDebugInfo("Load the UI.");

            // Each element is replaced in place by the value Localization.GetLocalizedString
            // returns for it. A second pass would therefore feed already-converted text back into
            // the lookup. The next nine loops apply the same step to the other tables.
            for (int i = 0; i < 뼭뼉.Length; i++)
            {
                뼭뼉[i] = Localization.GetLocalizedString(뼭뼉[i]);
            }

            for (int i = 0; i < 뼭뻹.Length; i++)
            {
                뼭뻹[i] = Localization.GetLocalizedString(뼭뻹[i]);
            }

            for (int i = 0; i < 뼭뻢.Length; i++)
            {
                뼭뻢[i] = Localization.GetLocalizedString(뼭뻢[i]);
            }

            for (int i = 0; i < 뼭뼪.Length; i++)
            {
                뼭뼪[i] = Localization.GetLocalizedString(뼭뼪[i]);
            }

            for (int i = 0; i < 뼭뼼.Length; i++)
            {
                뼭뼼[i] = Localization.GetLocalizedString(뼭뼼[i]);
            }

            for (int i = 0; i < 뼭뻥.Length; i++)
            {
                뼭뻥[i] = Localization.GetLocalizedString(뼭뻥[i]);
            }

            for (int i = 0; i < 뼭뼡.Length; i++)
            {
                뼭뼡[i] = Localization.GetLocalizedString(뼭뼡[i]);
            }

            for (int i = 0; i < 뼭뽞.Length; i++)
            {
                뼭뽞[i] = Localization.GetLocalizedString(뼭뽞[i]);
            }

            for (int i = 0; i < 뼭뼏.Length; i++)
            {
                뼭뼏[i] = Localization.GetLocalizedString(뼭뼏[i]);
            }

            for (int i = 0; i < 뼭뽙.Length; i++)
            {
                뼭뽙[i] = Localization.GetLocalizedString(뼭뽙[i]);
            }


            // Allocates fresh rows for interface types 0 to 52. The nine status tables get 7 slots
            // per row, while brightness and flash speed get 9. Each outer array needs at least 53
            // entries, or indexing throws IndexOutOfRangeException. Any rows that already exist
            // are replaced with empty ones.
            for (int i = 0; i < INTERFACE_TYPES_MAX; i++)
            {
                this.incomingCallSettings[i] = new string[7];
                this.incomingIMSettings[i] = new string[7];
                this.missedCallSettings[i] = new string[7];
                this.missedIMSettings[i] = new string[7];
                this.onCallSettings[i] = new string[7];
                this.availableSettings[i] = new string[7];
                this.awaySettings[i] = new string[7];
                this.busySettings[i] = new string[7];
                this.dndSettings[i] = new string[7];
                this.brightnessSettings[i] = new string[9];
                this.flashSpeedSettings[i] = new string[9];
            }

            // Keeps references to the form's own grid controls, so later changes through these
            // fields appear directly in the form.
            this.dataGridViewDevices = this.mainConfigureForm.dataGridViewDevices;
            this.dataGridViewAuxDevices = this.mainConfigureForm.dataGridViewAuxDevices;

            // CellEnter also fires when a cell gets focus from the keyboard, so
            // StatusGrid_CellClick runs for keyboard navigation as well as mouse clicks.
            this.dataGridViewDevices.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.StatusGrid_CellClick);
            this.dataGridViewAuxDevices.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ReleaseSettingMenu);

            // The DataError handler is attached so that grid data errors reach OnSettingDataError
            // instead of the grid's default error dialog.
            this.dataGridViewAuxDevices.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.OnSettingDataError);
            this.dataGridViewAuxDevices.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnSettingEditingControlShowing);
            this.dataGridViewDevices.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridViewAuxDevices.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewAuxDevices_CellPainting);

            // Both ASCII byte arrays must have lengths that Aes accepts: 16, 24 or 32 bytes for
            // the key and 16 for the IV. Otherwise the setter throws, the catch absorbs it, and
            // aesEncryption keeps only the values set before the failure.
            try
            {
                aesEncryption = Aes.Create();
                aesEncryption.Key = System.Text.Encoding.ASCII.GetBytes(뼭뼟);
                aesEncryption.IV = System.Text.Encoding.ASCII.GetBytes(뼭뻦);
            }
            catch (Exception e)
            {
            }

            // debugging info
            this.LogDebugInfo("Loaded UI.");
        }

        /// <summary>
        /// Every caller in this class goes through this gate, so turning on debugLogging enables
        /// all of their messages together.
        /// </summary>
        private void LogDebugInfo(string debugLog)
        {
            if (!debugLogging)
            {
                return;
            }

            Logger.WriteToLog(debugLog);
        }
        /// <summary>
        /// The parts list includes every DataGridViewPaintParts flag except Focus, so cells are
        /// drawn without the dotted focus rectangle.
        /// </summary>
        private void dataGridView1_CellPainting(object Sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, System.Windows.Forms.DataGridViewPaintParts.Background
                | System.Windows.Forms.DataGridViewPaintParts.Border
                | System.Windows.Forms.DataGridViewPaintParts.ContentBackground
                | System.Windows.Forms.DataGridViewPaintParts.ContentForeground
                | System.Windows.Forms.DataGridViewPaintParts.ErrorIcon
                | System.Windows.Forms.DataGridViewPaintParts.SelectionBackground);
            // Setting Handled stops the grid from doing its default painting, which would
            // otherwise draw the focus rectangle over this cell.
            e.Handled = true;
        }

        /// <summary>
        /// Does the same as dataGridView1_CellPainting for the aux grid: every part is painted
        /// except Focus, and default painting is suppressed.
        /// </summary>
        private void dataGridViewAuxDevices_CellPainting(object Sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, System.Windows.Forms.DataGridViewPaintParts.Background
                | System.Windows.Forms.DataGridViewPaintParts.Border
                | System.Windows.Forms.DataGridViewPaintParts.ContentBackground
                | System.Windows.Forms.DataGridViewPaintParts.ContentForeground
                | System.Windows.Forms.DataGridViewPaintParts.ErrorIcon
                | System.Windows.Forms.DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }
        #endregion
    }
}
