using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        /// <summary>
        /// Must be assigned before Initialize runs, because Initialize reads both grids and the
        /// help text boxes from this form.
        /// </summary>
        public MainConfigureForm mainConfigureForm;
        internal bool bFirstClick = false;

        /// <summary>
        /// Setting identifiers. The grid code below indexes rows by literal numbers, so these
        /// values and the row order have to stay in step.
        /// </summary>
        internal const byte UserStatus = 0;
        internal const byte SetDND = 1;
        internal const byte CameraControl = 2;
        internal const byte LED_ON_OFF = 3;
        internal const byte Threshold = 4;
        internal const byte LED10_100    = 5;
        internal const byte Camera = 6;

        internal const byte RowUserStatus = 0;
        internal const byte RowSetDND = 1;
        internal const byte RowCameraControl = 2;
        internal const byte RowLED = 3;
        internal const byte RowThreshold = 4;
        /// <summary>
        /// Seven settings rows. This matches the seven-entry per-port arrays created in Initialize
        /// and the loop bound used to size the grid.
        /// </summary>
        internal const byte SettingsRowCount = 7;

        const byte MAXSETTINGS = 87;

        ComboBox cmbbx;
        ComboBox cmbxDND;
        ComboBox cmbxCamCtrl;
        ComboBox cmbxCamPwrCtrl;
        ComboBox cmbxLED10_100;
        ComboBox cmbxThreshold;
        ComboBox cmbxLEDOnOff;
        DataGridViewCell dgvc;
        internal bool bIsDevicePresent = false;
        DataGridView dataGridViewGeneric;
        DataGridView dataGridViewSettings;
        bool bhookExists = false;
        internal bool bIsInitialized = false;
        bool bRecordLog = false;

        internal bool bIsExceptionRaised = false;

        // Declared nowhere in the first commit (WebExTeamsApp.4/.5/.9 and Initialize use them):
        // each light's settings rows of the four states, seven entries each (0 enabled, 1 light, 2 flash
        // speed, 3 brightness, 4 sound, 5 volume, 6 ring mode), and each light's brightness and flash
        // speed per state (0 available, 1 away, 2 busy, 3 do not disturb). Initialize makes the rows.
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// Connected to the Webex client: set by MonitorAppPresence and ConnectToPhone before they
        /// connect, cleared when the connect fails or StopPhoneSubscribeTask ends it.
        /// </summary>
        internal bool bIsConnectedToWebExTeams;

        /// <summary>
        /// The Webex user's name, taken from the client on connecting (WebExTeamsApp.9's declaration
        /// of it hides its first value, so it is declared here).
        /// </summary>
        public string userDisplayName;

        /// <summary>
        /// The Webex client that WebExTeamsApp follows (WebExTeamsClient.Client). Null, the default, is
        /// the installed client; on a machine without it a stand-in client is handed in here
        /// (stubs/WebExTeamsClientLib, WebexClient).
        /// </summary>
        internal WebExTeamsClientLib.WebexClient webExTeamsClientHost
        {
            get { return webExTeamsClient.Client; }
            set { webExTeamsClient.Client = value; }
        }

        /// <summary>
        /// Stops following the Webex client (DisconnectPhone): drops the connection and clears
        /// bIsConnectedToWebExTeams, so that the next MonitorAppPresence or ConnectToPhone connects again.
        /// </summary>
        internal void StopPhoneSubscribeTask()
        {
            webExTeamsClient.Cleanup();
            bIsConnectedToWebExTeams = false;
        }


        /// <summary>
        /// Creates the per-port value arrays and hooks the grid events.
        /// </summary>
        public void Initialize()
        {
            // Each port gets its own arrays. The seven-entry arrays map one to one onto settings
            // rows 0 to 6, and the four-entry arrays are created here but not read in this file.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                availableSettings[i] = new string[7];
                awaySettings[i] = new string[7];
                busySettings[i] = new string[7];
                dndSettings[i] = new string[7];
                brightnessSettings[i] = new string[4];
                flashSpeedSettings[i] = new string[4];
            }

            // The grids belong to the owning form; this class only borrows them and attaches
            // handlers.
            dataGridViewGeneric = mainConfigureForm.dgvMain;
            dataGridViewSettings = mainConfigureForm.dgvUC;

            dataGridViewGeneric.CellPainting += DataGridViewGeneric_CellPainting;

            dataGridViewSettings.CellPainting += DataGridViewSettings_CellPainting;

        }

        /// <summary>
        /// Writes only when bRecordLog is set; otherwise the message is dropped.
        /// </summary>
        private void Logging(string strLog)
        {
            if (!bRecordLog)
            {
                return;
            }
            Logger.WriteToLog(strLog);
        }
        /// <summary>
        /// Painting every part except Focus and marking the event handled stops the default
        /// painter, so the focus rectangle never appears on any cell of this grid.
        /// </summary>
        private void DataGridViewSettings_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        private void DataGridViewGeneric_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }
    }


}
