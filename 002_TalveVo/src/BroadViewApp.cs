/*
 * Drives the BroadView page of the configuration window and follows the softphone's BroadView
 * connection to keep the lights in step. Initialize localizes the option lists and gives each
 * light a seven-slot row in every status table. It also takes the window's two grids and hooks
 * their events and the client library's; Connect then starts the library. Presence and call events
 * go through SetBroadViewStatus into 뻽뻣 and 뻽뻼, then UpdateDeviceStatus, while a close or failure
 * schedules a new start on a window timer unless Disconnect set bForceStopBroadViewConnection. On
 * the page, LinesGridView_CellEnter copies the chosen light's row of the chosen status into the
 * settings grid, and StoreSettingChoice writes each edit back to that row.
 */
using System;
using System.Windows.Forms;
using BroadViewClient;


namespace TalveVo
{
    public partial class BroadViewApp
    {
        /// <summary>
        /// Indices of the settings grid's seven rows, 0 to 6; settings row N holds column N of a
        /// status row (BroadViewFieldsEnum), which is why StoreSettingChoice writes a choice from
        /// settings row N into column N.
        /// </summary>
        internal const byte SettingRow0 = 0;

        internal const byte SettingRow1 = 1;

        internal const byte SettingRow2 = 2;

        internal const byte SettingRow3 = 3;

        internal const byte SettingRow4 = 4;

        internal const byte SettingRow5 = 5;

        internal const byte SettingRow6 = 6;

        /// <summary>
        /// Indices of the lines grid's status rows, in the same order as 뻽뽑 and as the seven status
        /// tables: 0 incoming call through 6 not available for calls.
        /// </summary>
        internal const byte LineIndex0 = 0;

        internal const byte LineIndex1 = 1;

        internal const byte LineIndex2 = 2;

        internal const byte LineIndex3 = 3;

        internal const byte LineIndex4 = 4;

        internal const byte LineIndex5 = 5;

        internal const byte LineIndex6 = 6;

        /// <summary>
        /// Equals LineCount: one past LineIndex6, the last status row index.
        /// </summary>
        internal const byte LineIndexLast = 7;

        internal const byte LineCount = 7;

        private const byte MaxDeviceCount = 50;

        /// <summary>
        /// The window that owns both grids, the help labels and the lights; it must be set before
        /// Initialize, which reads its grids, and ReconnectToBroadView uses it to reach the window
        /// thread.
        /// </summary>
        public MainConfigureForm mainConfigureForm;

        /// <summary>
        /// Set by Disconnect so the close that Stop raises does not reconnect;
        /// DisconnectEventHandler clears it when it consumes it, and StartBroadViewConnections
        /// clears it on every start. The delayed start thread also reads it, so a Disconnect during
        /// the 5-second wait cancels that start.
        /// </summary>
        public bool bForceStopBroadViewConnection = false;

        /// <summary>
        /// True from ConnectEventHandler until the next close or connection error.
        /// </summary>
        public bool bIsConnectedToBroadView = false;

        /// <summary>
        /// Made on first use by ReconnectToBroadView on the window thread and reused for every
        /// later reconnect; each tick stops it, so it fires once per scheduling.
        /// </summary>
        public System.Windows.Forms.Timer reconnectDelayTimer;

        internal bool bReconnectPending = false;

        /// <summary>
        /// Editing lists of the settings grid's rows; the handlers below pass comboBoxLine2 to
        /// comboBoxLine7 to StoreSettingChoice with settings rows 1 to 6, so comboBoxLineN always
        /// stores into row N-1.
        /// </summary>
        private ComboBox comboBoxLine1;

        private ComboBox comboBoxLine2;

        private ComboBox comboBoxLine3;

        private ComboBox comboBoxLine4;

        private ComboBox comboBoxLine5;

        private ComboBox comboBoxLine6;

        private ComboBox comboBoxLine7;

        /// <summary>
        /// The lines grid cell last entered; LinesGridView_CellEnter records it before picking
        /// which status table to show.
        /// </summary>
        private DataGridViewCell currentLineCell;

        internal bool bSettingsLoaded;

        /// <summary>
        /// The window's status grid, one row per BroadView status; its current row decides which
        /// table both LinesGridView_CellEnter reads and StoreSettingChoice writes.
        /// </summary>
        private DataGridView linesGridView;

        /// <summary>
        /// The window's settings grid: seven rows, one per column of a status row, with the value
        /// in cell 1 of each row.
        /// </summary>
        private DataGridView settingsGridView;

        internal bool bSettingsChanged;

        internal bool bApplyPending;

        private bool bUpdating;

        /// <summary>
        /// BroadView's client library (the softphone's API): Initialize hooks its events, Connect starts it.
        /// </summary>
        internal BroadViewAPI broadviewAPI = new BroadViewAPI();

        /// <summary>The light whose settings the page shows (the lights list); negative while none is chosen.</summary>
        internal int selectedDeviceIndex = -1;

        /// <summary>The status BroadView shows on its lights; offline until the softphone reports one of its statuses.</summary>
        internal string 뻽뻣 = a.eg.뼆뼆();

        /// <summary>Set while BroadView's status wins over the other apps on a light they share (SetBroadViewStatus).</summary>
        internal bool 뻽뻼;

        /// <summary>The light step's second flag (UpdateDeviceStatus); only the Connections window sets it.</summary>
        internal bool 뻽뽟;

        /// <summary>Set once InitializeGrids has filled the page.</summary>
        internal bool 뻽뽊;

        /// <summary>
        /// BroadView's statuses, one for each row of the lines grid (incoming call, on call, available, away, busy, do
        /// not disturb, not available for calls): the names the lights' BroadView handler, SetRequestBlue, takes for
        /// the tables of those rows. Hidden strings: tokens (README, "Hidden strings").
        /// </summary>
        private string[] 뻽뽑 = new string[] { AppModernLangCodeHolderClass.appIsWeb, AppModernLangCodeHolderClass.appIsZoom, AppModernLangCodeHolderClass.appIsSkype, AppModernLangCodeHolderClass.appIsLync, AppModernLangCodeHolderClass.appIsWebex, AppModernLangCodeHolderClass.appIsTeams, AppModernLangCodeHolderClass.appIsBriaSoftPhoneOpen };

        // The page's option lists, in the order Initialize localizes them: the light colours (types 1 and 2, and the
        // others), flash speeds, volumes, the sounds of the three sound-capable device groups (LinesGridView_CellEnter),
        // ring modes, brightness levels and on/off. Their items are the same hidden strings as the option lists of
        // BroadSoft's and Bria's pages (BroadsoftApp.Connection.cs, BriaApp.cs).
        private string[] colorChoices = new string[] { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        /// <summary>
        /// The colour list for all device types except 1 and 2: the same items as colorChoices plus
        /// one more, 뻷, in second place. LinesGridView_CellEnter rewrites a stored 뻷 for types 1
        /// and 2 because their list lacks it.
        /// </summary>
        private string[] colorChoicesExtended = new string[] { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        /// <summary>
        /// Three flash speeds, shown in settings row 2.
        /// </summary>
        private string[] speedChoices = new string[] { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
        /// <summary>
        /// Five volumes, shown in settings row 5.
        /// </summary>
        private string[] volumeChoices = new string[] { a.eg.뼆뼿(), a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
        /// <summary>
        /// Eleven sounds for device types 4, 16, 24 and 21.
        /// </summary>
        private string[] musicChoices = new string[] { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
        /// <summary>
        /// Fifteen sounds for device types 7, 13 and 22: the first ten items of musicChoices, four
        /// more, then musicChoices' last item.
        /// </summary>
        private string[] musicChoicesExtended = new string[] { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
        /// <summary>
        /// Fifteen sounds for device types 6 and 14; its first item, 뼃, is what
        /// LinesGridView_CellEnter shows in their sound row while ShowSecondGrid is off.
        /// </summary>
        private string[] soundChoices = new string[] { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
        /// <summary>
        /// Five ring modes, shown in settings row 6.
        /// </summary>
        private string[] ringChoices = new string[] { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
        /// <summary>
        /// Three brightness levels, shown in settings row 3.
        /// </summary>
        private string[] dimChoices = new string[] { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
        /// <summary>
        /// Two choices for column 0; the first, 뼯, is the value LinesGridView_CellEnter compares
        /// against to decide whether rows 1 to 6 are editable.
        /// </summary>
        private string[] onOffChoices = new string[] { a.eg.뼯(), a.eg.뻽뼂() };

        // One row per light (Initialize makes them). Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode (BroadViewFieldsEnum); LoadLightSettings fills them, BroadViewApp_FormClosed stores them.
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// StoreSettingChoice's tables array and LinesGridView_CellEnter's seven branches both
        /// index these tables by the lines grid's row, from 0 (incomingCallSettings) to 6
        /// (notAvailableForCallsSettings), the same order as 뻽뽑. Reordering any one of the three
        /// means reordering all of them.
        /// </summary>
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] notAvailableForCallsSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per status in the order of the tables above: the brightness (column 3) and
        // flash speed (column 2) of each status.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Indexed [light][status], the reverse of the status tables' [light][column];
        /// StoreSettingChoice writes flashSpeedSettings[light][statusRow] and
        /// brightnessSettings[light][statusRow].
        /// </summary>
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// The BroadView page's per-light control. No layout in the first commit creates it, so it stays null and
        /// LoadLightSettings' own try passes over it.
        /// </summary>
        private Control perDeviceControl;

        /// <summary>The columns of a status row, in the order LoadLightSettings fills them.</summary>
        internal enum BroadViewFieldsEnum
        {
            /// <summary>
            /// Column 0 decides whether LinesGridView_CellEnter leaves the other six settings rows
            /// editable.
            /// </summary>
            Enabled = 0,
            Light = 1,
            FlashSpeed = 2,
            Brightness = 3,
            /// <summary>
            /// The list for this column depends on the device type (LinesGridView_CellEnter), and
            /// only nine device types show it at all.
            /// </summary>
            Sound = 4,
            Volume = 5,
            Mode = 6
        }

        /// <summary>
        /// Run it once, after mainConfigureForm is set: a second call would pass already-localized
        /// text through Localization again and hook every handler a second time, so each event
        /// would run its handler twice.
        /// </summary>
        public void Initialize()
        {

            // Each list is replaced in place by its localized text. The values StoreSettingChoice
            // stores come from these lists, so the later Equals checks against
            // Localization.GetLocalizedString in LinesGridView_CellEnter compare localized text
            // with localized text.
            for (int i = 0; i < this.colorChoices.Length; i++)
            {
                this.colorChoices[i] = Localization.GetLocalizedString(this.colorChoices[i]);
            }
            for (int j = 0; j < this.colorChoicesExtended.Length; j++)
            {
                this.colorChoicesExtended[j] = Localization.GetLocalizedString(this.colorChoicesExtended[j]);
            }
            for (int k = 0; k < this.speedChoices.Length; k++)
            {
                this.speedChoices[k] = Localization.GetLocalizedString(this.speedChoices[k]);
            }
            for (int l = 0; l < this.volumeChoices.Length; l++)
            {
                this.volumeChoices[l] = Localization.GetLocalizedString(this.volumeChoices[l]);
            }
            for (int m = 0; m < this.musicChoices.Length; m++)
            {
                this.musicChoices[m] = Localization.GetLocalizedString(this.musicChoices[m]);
            }
            for (int n = 0; n < this.musicChoicesExtended.Length; n++)
            {
                this.musicChoicesExtended[n] = Localization.GetLocalizedString(this.musicChoicesExtended[n]);
            }
            for (int num = 0; num < this.soundChoices.Length; num++)
            {
                this.soundChoices[num] = Localization.GetLocalizedString(this.soundChoices[num]);
            }
            for (int num2 = 0; num2 < this.ringChoices.Length; num2++)
            {
                this.ringChoices[num2] = Localization.GetLocalizedString(this.ringChoices[num2]);
            }
            for (int num3 = 0; num3 < this.dimChoices.Length; num3++)
            {
                this.dimChoices[num3] = Localization.GetLocalizedString(this.dimChoices[num3]);
            }
            for (int num4 = 0; num4 < this.onOffChoices.Length; num4++)
            {
                this.onOffChoices[num4] = Localization.GetLocalizedString(this.onOffChoices[num4]);
            }
            // Seven slots each: for the status tables, one per column (BroadViewFieldsEnum); for
            // brightnessSettings and flashSpeedSettings, one per status. The slots start as null,
            // and until they are filled, LinesGridView_CellEnter's Equals calls on them throw into
            // its catch, leaving the settings grid partly updated.
            for (int num5 = 0; num5 < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; num5++)
            {
                this.incomingCallSettings[num5] = new string[7];
                this.onCallSettings[num5] = new string[7];
                this.availableSettings[num5] = new string[7];
                this.awaySettings[num5] = new string[7];
                this.busySettings[num5] = new string[7];
                this.dndSettings[num5] = new string[7];
                this.notAvailableForCallsSettings[num5] = new string[7];
                this.brightnessSettings[num5] = new string[7];
                this.flashSpeedSettings[num5] = new string[7];
            }
            // Both grids belong to the window, so mainConfigureForm must already be set, or this
            // line throws before any handler is hooked.
            this.linesGridView = this.mainConfigureForm.broadViewStatusGridView;
            this.settingsGridView = this.mainConfigureForm.broadViewSettingsGridView;
            // Entering a row of the lines grid refreshes the settings grid for that status; both
            // grids also draw every cell through the CellPainting handlers below.
            this.linesGridView.CellEnter += new DataGridViewCellEventHandler(this.LinesGridView_CellEnter);
            this.settingsGridView.CellEnter += new DataGridViewCellEventHandler(this.ShowSettingHelp);
            this.settingsGridView.CellEndEdit += new DataGridViewCellEventHandler(this.DetachEditingComboHandlers);
            this.settingsGridView.DataError += this.OnSettingDataError;
            this.settingsGridView.EditingControlShowing += this.OnSettingEditingControlShowing;
            this.linesGridView.CellPainting += new DataGridViewCellPaintingEventHandler(this.LinesGridView_CellPainting);
            this.settingsGridView.CellPainting += new DataGridViewCellPaintingEventHandler(this.SettingsGridView_CellPainting);
            // These handlers are raised by the client library. ReconnectToBroadView checks
            // InvokeRequired before it touches the timer, so the close events may arrive on any
            // thread.
            this.broadviewAPI.OnStatusChanged += new EventHandler<BroadViewAPI.StatusChangedEventArgs>(this.StatusChangedHandler);
            this.broadviewAPI.OnCallStatus += new EventHandler<BroadViewAPI.CallStatusEventArgs>(this.CallStatusChangedHandler);
            this.broadviewAPI.OnErrorReceived += new EventHandler<BroadViewAPI.ErrorReceivedEventArgs>(this.ErrorReceivedHandler);
            this.broadviewAPI.OnPresenceStatus += new EventHandler<BroadViewAPI.PresenceStatusEventArgs>(this.PresenceStatusChangedHandler);
            this.broadviewAPI.OnMissedCallsStatus += new EventHandler<BroadViewAPI.MissedCallsStatusEventArgs>(this.MissedCallsHandler);
            // A connection error and a normal close take the same path, because
            // connectionClosedHandler only calls DisconnectEventHandler.
            this.broadviewAPI.OnConnectionError += this.connectionClosedHandler;
            this.broadviewAPI.OnDisconnected += this.DisconnectEventHandler;
            this.broadviewAPI.OnConnected += this.ConnectEventHandler;
        }

        /// <summary>
        /// Call it after Initialize: Start may raise OnConnected, and its handler must already be
        /// hooked for the presence request to be sent.
        /// </summary>
        public void Connect()
        {
            this.StartBroadViewConnections();
        }

        // The softphone's connection, as BriaApp follows the same client library's (BriaApp.Connection.cs): a closed or
        // failed connection is tried again after 5 seconds unless Disconnect closed it.

        /// <summary>Starts the client library; a close after this point leads to a reconnect again.</summary>
        private void StartBroadViewConnections()
        {
            // Cleared before Start so that a close raised during or after this start reconnects.
            // An exception from Start is swallowed here; in this class only a close or error event
            // from the library calls ReconnectToBroadView.
            bForceStopBroadViewConnection = false;
            try
            {
                broadviewAPI.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Stops the client library; the close it raises schedules no reconnect.</summary>
        public void Disconnect()
        {
            try
            {
                // Set before Stop so the close that Stop raises already finds it;
                // DisconnectEventHandler then clears it and returns without scheduling a
                // reconnect.
                bForceStopBroadViewConnection = true;
                broadviewAPI.Stop();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Connected: the softphone is asked for its presence, so the lights show the current one.</summary>
        private void ConnectEventHandler(object sender, EventArgs e)
        {
            // Set before the request so the flag is true even if asking for the presence throws.
            bIsConnectedToBroadView = true;
            try
            {
                broadviewAPI.RequestPresenceStatus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closed: BroadView's status goes offline; unless Disconnect closed it, the connection is tried again
        /// after 5 seconds.
        /// </summary>
        private void DisconnectEventHandler(object sender, EventArgs e)
        {
            // The status returns to the value 뻽뻣 starts with, and 뻽뻼 is cleared, so BroadView
            // stops winning over the other apps on shared lights. Neither change calls
            // UpdateDeviceStatus here.
            bIsConnectedToBroadView = false;
            뻽뻣 = a.eg.뼆뼆();
            뻽뻼 = false;
            // A close caused by Disconnect consumes the flag, so the next unexpected close
            // reconnects again.
            if (bForceStopBroadViewConnection)
            {
                bForceStopBroadViewConnection = false;
                return;
            }
            // Each unexpected close or connection error schedules one start, 5000 ms later.
            ReconnectToBroadView(5000);
        }

        /// <summary>A connection that fails is handled as a closed one.</summary>
        private void connectionClosedHandler(object sender, EventArgs e)
        {
            DisconnectEventHandler(sender, e);
        }

        /// <summary>
        /// Schedules one call to StartBroadViewConnections delayMs milliseconds from now, using the
        /// window's timer; the start itself then runs on a background thread from the tick.
        /// </summary>
        private void ReconnectToBroadView(int delayMs)
        {
            // The Windows Forms timer ticks on the thread that made it: it is made once and started on the window's
            // thread (through its message loop from another thread).
            Action startTimer = () =>
            {
                if (reconnectDelayTimer == null)
                {
                    reconnectDelayTimer = new System.Windows.Forms.Timer();
                    reconnectDelayTimer.Tick += new EventHandler(reconnectDelayTimer_Tick);
                }
                // Set on every call, so each scheduling uses its own delay on the one shared
                // timer.
                reconnectDelayTimer.Interval = delayMs;
                reconnectDelayTimer.Start();
            };
            // From another thread, the timer is made and started through BeginInvoke, which
            // returns at once; BeginInvoke needs the window's handle to exist.
            if (mainConfigureForm.InvokeRequired)
            {
                mainConfigureForm.BeginInvoke(startTimer);
            }
            else
            {
                startTimer();
            }
        }

        private void reconnectDelayTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer fires only once for each ReconnectToBroadView call.
            reconnectDelayTimer.Stop();
            // The start runs on a background thread rather than the window thread; IsBackground
            // means the thread does not keep the process alive.
            new System.Threading.Thread(() =>
            {
                // Disconnect during the delay drops the pending reconnect.
                if (!bForceStopBroadViewConnection)
                {
                    StartBroadViewConnections();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>A presence from the softphone goes through BroadView's mapping; an empty one is dropped.</summary>
        private void PresenceStatusChangedHandler(object sender, BroadViewAPI.PresenceStatusEventArgs e)
        {
            // A null argument, or a null or empty presence, leaves 뻽뻣 and 뻽뻼 unchanged and does
            // not reach the light step.
            if (e == null || string.IsNullOrEmpty(e.PresenceStatus))
            {
                return;
            }
            SetBroadViewStatus(e.PresenceStatus);
        }

        /// <summary>A call state goes through BroadView's mapping; when the call is over the presence is asked for.</summary>
        private void CallStatusChangedHandler(object sender, BroadViewAPI.CallStatusEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // An empty call state is not mapped: instead the softphone is asked for its presence,
            // and SetBroadViewStatus is not called.
            if (string.IsNullOrEmpty(e.CallState))
            {
                broadviewAPI.RequestPresenceStatus();
                return;
            }
            // The call state must equal one of 뻽뽑 exactly to change the status, but any non-empty
            // value still reruns the light step.
            SetBroadViewStatus(e.CallState);
        }

        /// <summary>
        /// A missed call ends the ringing without a presence change: while BroadView still shows the incoming call,
        /// the presence is asked for.
        /// </summary>
        private void MissedCallsHandler(object sender, BroadViewAPI.MissedCallsStatusEventArgs e)
        {
            // 뻽뽑[0] is the status of the lines grid's row 0, the incoming call. Only while 뻽뻣
            // equals it does a missed call ask for the presence; a missed call during any other
            // status changes nothing.
            if (뻽뻣.Equals(뻽뽑[0]))
            {
                broadviewAPI.RequestPresenceStatus();
            }
        }

        // Voicemail and message notices and the softphone's errors change no light (as BriaApp's handlers).
        private void StatusChangedHandler(object sender, BroadViewAPI.StatusChangedEventArgs e)
        {
        }

        private void ErrorReceivedHandler(object sender, BroadViewAPI.ErrorReceivedEventArgs e)
        {
        }

        /// <summary>
        /// BroadView's mapping: a status that is one of BroadView's statuses (뻽뽑) becomes the status its lights show,
        /// and wins over the other apps while it is an incoming call, a call, busy or do not disturb. A status that
        /// matches none keeps the previous one. Either way the light step shows BroadView's status again.
        /// </summary>
        internal void SetBroadViewStatus(string status)
        {
            // Array.IndexOf uses ordinal string equality, so a status that differs from a 뻽뽑 entry
            // only in case gets -1 and leaves 뻽뻣 and 뻽뻼 as they were.
            int row = Array.IndexOf(뻽뽑, status);
            if (row >= 0)
            {
                // The stored value is the array element itself, so later Equals tests against 뻽뽑
                // entries in MissedCallsHandler and StoreSettingChoice match it.
                뻽뻣 = 뻽뽑[row];
                // Rows 0, 1, 4 and 5 set 뻽뻼, and rows 2, 3 and 6 clear it. For example, a status
                // equal to 뻽뽑[4] gives row 4 and true; one equal to 뻽뽑[2] gives row 2 and false.
                뻽뻼 = row == 0 || row == 1 || row == 4 || row == 5;
            }
            // Runs for matched and unmatched statuses alike, so an unknown status still refreshes
            // the lights, using the previous status.
            UpdateDeviceStatus();
        }

        // The settings grid's rows 1 to 6 (OnSettingEditingControlShowing hooks their lists): each choice is stored as
        // OnModeComboSelectedIndexChanged stores row 0's.
        private void comboBoxLine2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each handler passes its own list field and its settings row, so a new row needs both
            // a list field and a row number that match.
            StoreSettingChoice(comboBoxLine2, 1);
        }

        private void comboBoxLine3_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreSettingChoice(comboBoxLine3, 2);
        }

        private void comboBoxLine4_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreSettingChoice(comboBoxLine4, 3);
        }

        private void comboBoxLine5_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreSettingChoice(comboBoxLine5, 4);
        }

        private void comboBoxLine6_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreSettingChoice(comboBoxLine6, 5);
        }

        private void comboBoxLine7_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreSettingChoice(comboBoxLine7, 6);
        }

        /// <summary>
        /// Writes the choice into the settings grid and into its column of the chosen light's row in the table of the
        /// status chosen in the lines grid (the flash speed and brightness also into their own tables), shows it on
        /// that light at once when BroadView shows that status, and stores the settings while ShowSecondGrid is set.
        /// </summary>
        private void StoreSettingChoice(ComboBox comboBox, int settingRow)
        {
            // Any exception is swallowed and skips the remaining steps. Examples are a null
            // SelectedItem, no current cell in the lines grid, or a light with no device entry,
            // and whatever was already written stays written.
            try
            {
                // With no light chosen, there is no table row to write, so even the settings grid
                // keeps its old value.
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // The stored value is the displayed text, already localized by Initialize, and
                // later comparisons rely on that.
                string selected = comboBox.SelectedItem.ToString();
                settingsGridView.Rows[settingRow].Cells[1].Value = selected;
                // The status comes from the lines grid's current row, so an edit always goes to
                // the status the page is showing.
                int statusRow = linesGridView.CurrentCell.RowIndex;
                // Same order as 뻽뽑 and the lines grid: index 0 is incomingCallSettings, index 6 is
                // notAvailableForCallsSettings.
                string[][][] tables = { incomingCallSettings, onCallSettings, availableSettings, awaySettings, busySettings, dndSettings, notAvailableForCallsSettings };
                // Example: a choice in settings row 2 while the busy row (4) is current and light
                // 1 is chosen writes busySettings[1][2].
                tables[statusRow][selectedDeviceIndex][settingRow] = selected;
                // Settings row 2 is the flash speed and row 3 the brightness; each is kept a
                // second time per status. The example above therefore also writes
                // flashSpeedSettings[1][4].
                if (settingRow == 2)
                {
                    flashSpeedSettings[selectedDeviceIndex][statusRow] = selected;
                }
                else if (settingRow == 3)
                {
                    brightnessSettings[selectedDeviceIndex][statusRow] = selected;
                }
                // The light is redrawn only when BroadView currently shows the edited status, and
                // only the chosen light; edits to any other status leave the light alone here.
                if (뻽뻣.Equals(뻽뽑[statusRow]))
                {
                    // SetRequestBlue is given the status name rather than the values, so the table
                    // has to be written before this call for the light to show the new choice.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetRequestBlue(뻽뻣);
                }
                // With ShowSecondGrid set, every choice is stored immediately by calling
                // BroadViewApp_FormClosed directly.
                if (mainConfigureForm.ShowSecondGrid)
                {
                    BroadViewApp_FormClosed();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Paints the cell with the default renderer and marks it handled. The part set names every
        /// DataGridViewPaintParts member except Focus, so no focus rectangle is drawn.
        /// </summary>
        private void SettingsGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Border | DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// Same painting as the settings grid: the status rows are drawn without a focus rectangle.
        /// </summary>
        private void LinesGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Border | DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// Runs for any cell entered in the lines grid. The status is read from CurrentCell rather
        /// than from e, so any column of a row gives the same result.
        /// </summary>
        private void LinesGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The help labels change first and outside the try, so they follow the status even
            // with no light chosen; a row index above 6 leaves them as they were.
            int rowIndex = this.linesGridView.CurrentCell.RowIndex;
            switch (rowIndex)
            {
                case 0:
                    this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽌());
                    this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼆뽈());
                    break;
                case 1:
                    this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼇());
                    this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼆뼁());
                    break;
                case 2:
                    this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뻮());
                    this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼆뼷());
                    break;
                case 3:
                    this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼑());
                    this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼆뽌());
                    break;
                case 4:
                    this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼴());
                    this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼆뼂());
                    break;
                case 5:
                    this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뼅());
                    this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼆뼇());
                    break;
                case 6:
                    this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(a.eg.뽅());
                    this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(a.eg.뼆뼔());
                    break;
            }
            try
            {
                // Nothing below runs until the settings grid has rows and a light is chosen; a
                // light with no device entry throws, and the catch stops the refresh.
                if (this.settingsGridView.Rows.Count > 0 && this.selectedDeviceIndex >= 0)
                {
                    // The device type decides which of rows 3 to 6 (brightness, sound, volume,
                    // ring mode) are shown; rows 0 to 2 are never hidden here.
                    byte deviceType = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType;
                    // Types 4, 16, 24, 21, 7, 13, 22, 6 and 14 show all seven rows. These are the
                    // same nine types that receive a sound list below.
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        this.settingsGridView.Rows[3].Visible = true;
                        this.settingsGridView.Rows[4].Visible = true;
                        this.settingsGridView.Rows[5].Visible = true;
                        this.settingsGridView.Rows[6].Visible = true;
                    }
                    else if (deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17 || deviceType == 12 || deviceType == 5 || deviceType == 8 || deviceType == 9)
                    {
                        this.settingsGridView.Rows[3].Visible = true;
                        this.settingsGridView.Rows[4].Visible = false;
                        this.settingsGridView.Rows[5].Visible = false;
                        this.settingsGridView.Rows[6].Visible = false;
                    }
                    else
                    {
                        // Every other type, including 1 and 2, shows only rows 0 to 2.
                        this.settingsGridView.Rows[3].Visible = false;
                        this.settingsGridView.Rows[4].Visible = false;
                        this.settingsGridView.Rows[5].Visible = false;
                        this.settingsGridView.Rows[6].Visible = false;
                    }
                    ((DataGridViewComboBoxCell)this.settingsGridView.Rows[1].Cells[1]).Items.Clear();
                    if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 1 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 2)
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[1].Cells[1]).Items.AddRange(this.colorChoices);
                    }
                    else
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[1].Cells[1]).Items.AddRange(this.colorChoicesExtended);
                    }
                    ((DataGridViewComboBoxCell)this.settingsGridView.Rows[4].Cells[1]).Items.Clear();
                    if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 4 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 16 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 24 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 21)
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[4].Cells[1]).Items.AddRange(this.musicChoices);
                    }
                    else if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 7 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 13 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 22)
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[4].Cells[1]).Items.AddRange(this.musicChoicesExtended);
                    }
                    else if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[4].Cells[1]).Items.AddRange(this.soundChoices);
                    }
                    // Recorded before the branch choice; the seven branches below differ only in
                    // the status table they read.
                    this.currentLineCell = this.linesGridView.CurrentCell;
                    if (this.currentLineCell.RowIndex == 0)
                    {
                        // Column 0 is copied first, before the colour check, which reads column 1.
                        this.settingsGridView.Rows[0].Cells[1].Value = this.incomingCallSettings[this.selectedDeviceIndex][0];
                        // Types 1 and 2 have no 뻷 in their colour list, so a stored 뻷 is rewritten
                        // to 뻱 in the table itself, not only in the grid; the table keeps 뻱 from
                        // then on.
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 1 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 2)
                        {
                            if (this.incomingCallSettings[this.selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.incomingCallSettings[this.selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.incomingCallSettings[this.selectedDeviceIndex][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.incomingCallSettings[this.selectedDeviceIndex][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.incomingCallSettings[this.selectedDeviceIndex][3];
                        // For types 6 and 14 with ShowSecondGrid off, the grid shows 뼃,
                        // soundChoices' first item, in place of the stored sound. The table itself
                        // is not changed.
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.ShowSecondGrid)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.incomingCallSettings[this.selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.incomingCallSettings[this.selectedDeviceIndex][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.incomingCallSettings[this.selectedDeviceIndex][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.incomingCallSettings[this.selectedDeviceIndex][6];
                        // Only a column 0 equal to the localized 뼯 leaves rows 1 to 6 editable.
                        // Any other value locks them, so these settings can be changed only after
                        // column 0 is set back.
                        if (this.incomingCallSettings[this.selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 1)
                    {
                        // Row 1: the same steps as row 0, reading onCallSettings. A change to
                        // these steps has to be repeated in all seven branches.
                        this.settingsGridView.Rows[0].Cells[1].Value = this.onCallSettings[this.selectedDeviceIndex][0];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 1 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 2)
                        {
                            if (this.onCallSettings[this.selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.onCallSettings[this.selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.onCallSettings[this.selectedDeviceIndex][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.onCallSettings[this.selectedDeviceIndex][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.onCallSettings[this.selectedDeviceIndex][3];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.ShowSecondGrid)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.onCallSettings[this.selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.onCallSettings[this.selectedDeviceIndex][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.onCallSettings[this.selectedDeviceIndex][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.onCallSettings[this.selectedDeviceIndex][6];
                        if (this.onCallSettings[this.selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 2)
                    {
                        // Row 2: the same steps, reading availableSettings.
                        this.settingsGridView.Rows[0].Cells[1].Value = this.availableSettings[this.selectedDeviceIndex][0];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 1 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 2)
                        {
                            if (this.availableSettings[this.selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.availableSettings[this.selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.availableSettings[this.selectedDeviceIndex][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.availableSettings[this.selectedDeviceIndex][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.availableSettings[this.selectedDeviceIndex][3];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.ShowSecondGrid)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.availableSettings[this.selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.availableSettings[this.selectedDeviceIndex][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.availableSettings[this.selectedDeviceIndex][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.availableSettings[this.selectedDeviceIndex][6];
                        if (this.availableSettings[this.selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 3)
                    {
                        // Row 3: the same steps, reading awaySettings.
                        this.settingsGridView.Rows[0].Cells[1].Value = this.awaySettings[this.selectedDeviceIndex][0];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 1 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 2)
                        {
                            if (this.awaySettings[this.selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.awaySettings[this.selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.awaySettings[this.selectedDeviceIndex][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.awaySettings[this.selectedDeviceIndex][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.awaySettings[this.selectedDeviceIndex][3];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.ShowSecondGrid)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.awaySettings[this.selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.awaySettings[this.selectedDeviceIndex][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.awaySettings[this.selectedDeviceIndex][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.awaySettings[this.selectedDeviceIndex][6];
                        if (this.awaySettings[this.selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 4)
                    {
                        // Row 4: the same steps, reading busySettings.
                        this.settingsGridView.Rows[0].Cells[1].Value = this.busySettings[this.selectedDeviceIndex][0];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 1 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 2)
                        {
                            if (this.busySettings[this.selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.busySettings[this.selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.busySettings[this.selectedDeviceIndex][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.busySettings[this.selectedDeviceIndex][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.busySettings[this.selectedDeviceIndex][3];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.ShowSecondGrid)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.busySettings[this.selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.busySettings[this.selectedDeviceIndex][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.busySettings[this.selectedDeviceIndex][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.busySettings[this.selectedDeviceIndex][6];
                        if (this.busySettings[this.selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 5)
                    {
                        // Row 5: the same steps, reading dndSettings.
                        this.settingsGridView.Rows[0].Cells[1].Value = this.dndSettings[this.selectedDeviceIndex][0];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 1 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 2)
                        {
                            if (this.dndSettings[this.selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.dndSettings[this.selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.dndSettings[this.selectedDeviceIndex][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.dndSettings[this.selectedDeviceIndex][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.dndSettings[this.selectedDeviceIndex][3];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.ShowSecondGrid)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.dndSettings[this.selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.dndSettings[this.selectedDeviceIndex][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.dndSettings[this.selectedDeviceIndex][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.dndSettings[this.selectedDeviceIndex][6];
                        if (this.dndSettings[this.selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 6)
                    {
                        // Row 6: the same steps, reading notAvailableForCallsSettings.
                        this.settingsGridView.Rows[0].Cells[1].Value = this.notAvailableForCallsSettings[this.selectedDeviceIndex][0];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 1 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 2)
                        {
                            if (this.notAvailableForCallsSettings[this.selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.notAvailableForCallsSettings[this.selectedDeviceIndex][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.notAvailableForCallsSettings[this.selectedDeviceIndex][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.notAvailableForCallsSettings[this.selectedDeviceIndex][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.notAvailableForCallsSettings[this.selectedDeviceIndex][3];
                        if (this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 6 || this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.ShowSecondGrid)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.notAvailableForCallsSettings[this.selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.notAvailableForCallsSettings[this.selectedDeviceIndex][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.notAvailableForCallsSettings[this.selectedDeviceIndex][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.notAvailableForCallsSettings[this.selectedDeviceIndex][6];
                        if (this.notAvailableForCallsSettings[this.selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    // Counts the visible rows so the grid's height fits them: 88 pixels for three
                    // rows and 29 more per row, so 4 gives 117, 5 gives 146, 6 gives 175 and 7
                    // gives 204. The device groups above yield 3, 5 or 7 rows.
                    int num = 0;
                    for (int i = 0; i < 7; i++)
                    {
                        if (this.settingsGridView.Rows[i].Visible)
                        {
                            num++;
                        }
                    }
                    // A count outside 3 to 7 leaves the height as it was.
                    if (num == 3)
                    {
                        this.settingsGridView.Height = 88;
                    }
                    else if (num == 4)
                    {
                        this.settingsGridView.Height = 117;
                    }
                    else if (num == 5)
                    {
                        this.settingsGridView.Height = 146;
                    }
                    else if (num == 6)
                    {
                        this.settingsGridView.Height = 175;
                    }
                    else if (num == 7)
                    {
                        this.settingsGridView.Height = 204;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
