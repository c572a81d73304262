/*
 * Keeps the Genesys side of the configuration form and follows the user's Genesys presence.
 * Initialize localizes the menu string arrays in place, builds the per-light option arrays, takes
 * references to controls on MainConfigureForm, fills their combo boxes and hooks their events, and
 * subscribes to the presence and connection-closed events of one genesyslib.GenesysClient.
 * StartGenesysMonitoring points that client at the configured API URL, opens notifications and
 * passes the current presence to AnalyzeGenesysPresenceStatus, which the client's presence events
 * also reach. That method maps the presence text to a status name in sGenesysLastStatus and then
 * calls SetClientStatus. DisconnectFromGenesys and the logout methods reset the shared status
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms;
using System.Threading;
using System.Net.Http;
using Microsoft.Web.WebView2.Core;
namespace TalveVo
{
    public partial class GenesysApp
    {
        /// <summary>
        /// Set once by the constructor; Initialize reads every grid, check box, text box and combo
        /// box from this form, so it must not be null when Initialize runs.
        /// </summary>
        public MainConfigureForm mainConfigureForm;

        /// <summary>
        /// Column indexes 0 through 6 of the status-map grid; there are seven, matching
        /// iStatusMapColumnCount and the seven-slot option arrays that Initialize creates for each
        /// light.
        /// </summary>
        internal const byte iStatusMapColumn0 = 0;
        internal const byte iStatusMapColumn1 = 1;
        internal const byte iStatusMapColumn2 = 2;
        internal const byte iStatusMapColumn3 = 3;
        internal const byte iStatusMapColumn4 = 4;
        internal const byte iStatusMapColumn5 = 5;
        internal const byte iStatusMapColumn6 = 6;
        /// <summary>
        /// Column indexes 0 through 10 for the grid held in dgvHolidays, eleven columns in all.
        /// </summary>
        internal const byte iHolidayColumn0 = 0;
        internal const byte iHolidayColumn1 = 1;
        internal const byte iHolidayColumn2 = 2;
        internal const byte iHolidayColumn3 = 3;
        internal const byte iHolidayColumn4 = 4;
        internal const byte iHolidayColumn5 = 5;
        internal const byte iHolidayColumn6 = 6;
        internal const byte iHolidayColumn7 = 7;
        internal const byte iHolidayColumn8 = 8;
        internal const byte iHolidayColumn9 = 9;
        internal const byte iHolidayColumn10 = 10;
        internal const byte iStatusMapColumnCount = 7;
        private const byte iColumnWidth = 70;

        private ComboBox comboCellEditor1;
        private ComboBox comboCellEditor2;
        private ComboBox comboCellEditor3;
        private ComboBox comboCellEditor4;
        private ComboBox comboCellEditor5;
        private ComboBox comboCellEditor6;
        private ComboBox comboCellEditor7;
        private DataGridViewCell currentCell;
        private DataGridView dgvStatusMap;
        private DataGridView dgvHolidays;
        internal bool bGenesysLoggedIn;
        internal bool bAutomatedPresence;
        internal bool bGenesysSettingsChanged;
        /// <summary>
        /// These control fields only point at controls owned by mainConfigureForm and stay null
        /// until Initialize assigns them, so touching them before Initialize throws
        /// NullReferenceException.
        /// </summary>
        internal CheckBox cbEnableGenesys;
        internal TextBox tbPurecloudClientID;
        internal ComboBox comboGenesysEnvironmentEU;
        internal ComboBox comboGenesysEnvironmentNA;
        internal CheckBox cbEnablePurecloud;
        internal TextBox tbPurecloudUserName;
        internal ComboBox comboPurecloudEnvironmentEU;
        internal ComboBox comboPurecloudEnvironmentNA;
        internal CheckBox cbEnableRingCentral;
        internal TextBox tbRingCentralPw;
        internal ComboBox comboRingcentralEnv;
        internal ComboBox comboRingCentralIntegrationBehavior;
        /// <summary>
        /// Gates tracer; while it is false, which is its default here, nothing is written to the
        /// log.
        /// </summary>
        private bool bTracer;
        /// <summary>
        /// Set true by OnConnectionClosed or by a failed notification start, and reset from the
        /// result of InitializeNotificationHandler on each StartGenesysMonitoring;
        /// IsConnectionBroken only reads it.
        /// </summary>
        public bool bConnectionBroken;
        internal bool bGenesysLoginPending;
        public int tokenExpiresInSeconds;
        private bool bGenesysInitialized;
        internal const byte iGenesysModeClient = 1;
        internal const byte iGenesysModePurecloud = 2;
        /// <summary>
        /// The light chosen on the Genesys page; -1 means no light is chosen.
        /// </summary>
        internal int iSelectedRow = -1;

        /// <summary>
        /// The outer arrays have one slot per light (MainConfigureForm.MAX_NUM_RADIO_BUTTONS). Their
        /// inner arrays are only created in Initialize.
        /// </summary>
        private string[][] szBrightness = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        private string[][] szSpeed = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szInComingCallOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szOnCallOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szOnQueueOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szAvailableOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szBusyOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szAwayOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szBreakOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szMealOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szMeetingOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] szTrainingOption = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		/// <summary>
		/// Menu texts start as English keys; Initialize overwrites each entry with its localized
		/// string, so afterwards they hold display text, and a second Initialize would pass already
		/// localized text to Localization.GetLocalizedString.
		/// </summary>
		string[] cMenuStatusChange_pure = { "Clear", "Available", "Away", "Break", "Meal", "Meeting" };
        string[] cMenuStatusChange_purex = { "Clear", "Do Not Disturb", "Available", "Away", "Break", "Meal", "Meeting" };
		string[] cMenuStatusChange_pexa = { "Clear", "Do Not Disturb", "Available", "Away", "Break", "Meal" };
		string[] cMenuStatusChange_states = { "Clear", "Busy", "Meeting"};
        string[] cMenuStatusChange_ecms = { "Clear", "Busy", "Gone", "Meeting" };
        string[] cMenuStatusChange = { "Clear", "Available", "Do Not Disturb", "Gone Home", "Gone Home Forever", "Gone Out", "Represent", "Out Sick", "Out To Lunch", "Do Not Disturb/Available", "Stay" };
        string[] cMenuStatusChange_labels = { "Clear", "Available", "Do Not Disturb", "Gone Home", "Gone Home Forever", "Gone Out", "Represent", "Out Sick", "Out To Lunch", "Do Not Disturb/Available", "Away", "Be Right Back", "Busy", "On The Phone", "Stay" };
		string[] cMenuStatusChange_bwe = { "Clear", "Available", "Away", "Be Right Back", "Busy", "Do Not Disturb", "On The Phone", "Gone Home", "Gone Home Forever", "Gone Out", "Represent", "Out Sick", "Out To Lunch", "Periodically Available", "Stay" };
        string[] cMenuLunchChange = { "Clear", "LUNCH", "BRB", "LS", "BREAK" };
        string[] cMenuBreakChange = { "Clear", "15-1", "15-2" };
        string[] cMenuReportingState = { "Working", "Not Working" };
        /// <summary>
        /// Ten entries, matching the ten slots per light in szBrightness and szSpeed; the non-empty
        /// ones are exactly the names AnalyzeGenesysPresenceStatus can store, including the
        /// capitalized "Break".
        /// </summary>
        string[] sGenesysStatusValues = { "available", "offline", "busy", "Break", "lunch", "meeting", "training", "idle", "", "" };

        // Genesys variables
        string sGenesysDefaultPresenceValue = "";
        /// <summary>
        /// Cleared to "" by each logout method and by DisconnectFromGenesys.
        /// </summary>
        internal string sGenesysMainStatus = "";
		/// <summary>
		/// Holds the mapped status from AnalyzeGenesysPresenceStatus, but
		/// GetCurrentGenesysPresenceStatus stores the raw presence text from the client here
		/// without mapping, so its case and spelling depend on which method wrote last.
		/// </summary>
		string sGenesysLastStatus = "";
        /// <summary>
        /// One client for the lifetime of this object; Initialize adds the event handlers with +=,
        /// so each extra call to Initialize makes every presence change run the handler once more.
        /// </summary>
        genesyslib.GenesysClient genesysClient = new genesyslib.GenesysClient();
        /// <summary>
        /// Defaults for the call supervisor hotkey and the two call-duration alerts; nCallDuration1
        /// starts at 5 and nCallDuration2 at 10, and the light and speed fields hold status names
        /// such as "Busy" or "Clear".
        /// </summary>
        internal bool bCallSupervisorHotkeyEnabled = true;
        internal string szCallSupervisorHotkeyValue = "";
        internal string szCallSupervisorHotkeyLight = "Clear";
        internal string szCallSupervisorHotkeyFlashSpeed = "Busy";
        internal bool bCallDurationAlert1Enabled = true;
        internal int nCallDuration1 = 5;
		internal string szCallDurationLight1	= "Do Not Disturb";
		internal string szCallDurationFlashSpeed1   = "Busy";
        internal bool bCallDurationAlert2Enabled = true;
        internal int nCallDuration2 = 10; 
        internal string szCallDurationLight2 = "Clear";
        internal string szCallDurationFlashSpeed2 = "Busy";
        private string sAuthorizationCode = "";
        public string accessToken = "";
        public string error = "";
        /// <summary>
        /// Of these connection strings, StartGenesysMonitoring fills sGenesysApiUrl from settings
        /// each time it runs.
        /// </summary>
        private string sGenesysAuthorizeUrl = "";
        private string sGenesysTokenUrl = "";
        private string sGenesysApiUrl = "";
        private string sGenesysRedirectUri = "";
        private string sGenesysClientId = "";
        private string sGenesysClientSecret = "";
        private string sGenesysScope = "";
        private string sGenesysState = "";
        private string sGenesysResponseType = "";
        /// <summary>
        /// AutoReset and created unsignaled: each Set releases exactly one waiting thread and then
        /// the handle returns to unsignaled on its own.
        /// </summary>
        internal EventWaitHandle tokenReceivedEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
        /// <summary>
        /// Wait and retry settings for the token, 5 and 10.
        /// </summary>
        private int iTokenWaitSeconds = 5;
        private int iTokenRetryCount = 10;

        /// <summary>
        /// Only stores the form; no control is touched and no event is hooked until Initialize is
        /// called.
        /// </summary>
        public GenesysApp(MainConfigureForm mainConfigureForm)
        {
            this.mainConfigureForm = mainConfigureForm;
        }
        /// <summary>
        /// Localization must come before the combo boxes are filled, because AddRange copies the
        /// strings the arrays hold at that moment; localizing the arrays afterwards would not
        /// change the items already shown.
        /// </summary>
        public void Initialize()
        {
            // Each loop writes the localized text back into the same array slot, so the arrays are
            // changed in place rather than copied.
            for (int index = 0; index < cMenuStatusChange_pure.Length; index++)
            {
                cMenuStatusChange_pure[index] = Localization.GetLocalizedString(cMenuStatusChange_pure[index]);
            }
            for (int index = 0; index < cMenuStatusChange_purex.Length; index++)
            {
                cMenuStatusChange_purex[index] = Localization.GetLocalizedString(cMenuStatusChange_purex[index]);
            }
            for (int index = 0; index < cMenuStatusChange_pexa.Length; index++)
            {
                cMenuStatusChange_pexa[index] = Localization.GetLocalizedString(cMenuStatusChange_pexa[index]);
            }
			for (int index = 0; index < cMenuStatusChange_states.Length; index++)
            {
                cMenuStatusChange_states[index] = Localization.GetLocalizedString(cMenuStatusChange_states[index]);
            }
            for (int index = 0; index < cMenuStatusChange_ecms.Length; index++)
            {
                cMenuStatusChange_ecms[index] = Localization.GetLocalizedString(cMenuStatusChange_ecms[index]);
            }
            for (int index = 0; index < cMenuStatusChange.Length; index++)
            {
                cMenuStatusChange[index] = Localization.GetLocalizedString(cMenuStatusChange[index]);
            }
            for (int index = 0; index < cMenuStatusChange_labels.Length; index++)
            {
                cMenuStatusChange_labels[index] = Localization.GetLocalizedString(cMenuStatusChange_labels[index]);
            }
			for (int index = 0; index < cMenuStatusChange_bwe.Length; index++)
            {
                cMenuStatusChange_bwe[index] = Localization.GetLocalizedString(cMenuStatusChange_bwe[index]);
            }
            for (int index = 0; index < cMenuLunchChange.Length; index++)
            {
                cMenuLunchChange[index] = Localization.GetLocalizedString(cMenuLunchChange[index]);
            }
            for (int index = 0; index < cMenuBreakChange.Length; index++)
            {
                cMenuBreakChange[index] = Localization.GetLocalizedString(cMenuBreakChange[index]);
            }
            for (int index = 0; index < cMenuReportingState.Length; index++)
            {
                cMenuReportingState[index] = Localization.GetLocalizedString(cMenuReportingState[index]);
            }
		        
        // Setup Menu initialization
        for (int iSetupMenu = 0; iSetupMenu < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; iSetupMenu++)
        {
            // Seven entries per light, one for each status-map column (iStatusMapColumnCount). The
            // brightness and speed arrays take ten, one per status. Until Initialize runs, every
            // entry in these jagged arrays is null.
            szInComingCallOption[iSetupMenu] = new string[7];
            szOnCallOption[iSetupMenu] = new string[7];
            szOnQueueOption[iSetupMenu] = new string[7];
            szAvailableOption[iSetupMenu] = new string[7];
            szBusyOption[iSetupMenu] = new string[7];
            szAwayOption[iSetupMenu] = new string[7];
            szBreakOption[iSetupMenu] = new string[7];
            szMealOption[iSetupMenu] = new string[7];
            szMeetingOption[iSetupMenu] = new string[7];
            szTrainingOption[iSetupMenu] = new string[7];
            szBrightness[iSetupMenu] = new string[10];
            szSpeed[iSetupMenu] = new string[10];
        }
		
        // set datagridview pointers
        // setup tab
        dgvStatusMap = mainConfigureForm.dataGridView1;
		dgvHolidays = mainConfigureForm.dataGridView2;

        //Connection Monitoring
        genesysClient.OnPresenceChange += new genesyslib.GenesysClient.PresenceChangeEventHandler(OnGenesysPresenceChange);
        genesysClient.OnConnectionClosed += new genesyslib.GenesysClient.ConnectionClosedEventHandler(OnConnectionClosed);

        // settings - genesys
		cbEnableGenesys = mainConfigureForm.checkBox1;
		comboGenesysEnvironmentEU = mainConfigureForm.comboBox1;
        comboGenesysEnvironmentNA = mainConfigureForm.comboBox7;
		tbPurecloudClientID = mainConfigureForm.textBox1;

        //add to comboboxes
        comboGenesysEnvironmentEU.Items.AddRange(cMenuStatusChange_ecms);
        comboGenesysEnvironmentNA.Items.AddRange(cMenuStatusChange_pexa);

        //event change
        cbEnableGenesys.CheckedChanged += new System.EventHandler(OnCallSupervisorHotkeyEnabledChanged);
        comboGenesysEnvironmentNA.SelectedIndexChanged += new System.EventHandler(OnCallSupervisorHotkeyLightChanged);
        comboGenesysEnvironmentEU.SelectedIndexChanged += new System.EventHandler(OnCallSupervisorHotkeyFlashSpeedChanged);
        tbPurecloudClientID.TextChanged += new System.EventHandler(OnCallSupervisorHotkeyTextChanged);

		cbEnablePurecloud = mainConfigureForm.checkBox2;
		tbPurecloudUserName = mainConfigureForm.textBox2;
		comboPurecloudEnvironmentEU = mainConfigureForm.comboBox2;
        comboPurecloudEnvironmentNA = mainConfigureForm.comboBox3;

		cbEnableRingCentral = mainConfigureForm.checkBox3;
		tbRingCentralPw = mainConfigureForm.textBox3;
		comboRingcentralEnv = mainConfigureForm.comboBox8;
		comboRingCentralIntegrationBehavior = mainConfigureForm.comboBox9;

        //add to comboboxes
        comboPurecloudEnvironmentNA.Items.AddRange(cMenuStatusChange_ecms);
        comboPurecloudEnvironmentEU.Items.AddRange(cMenuStatusChange_pexa);
        comboRingCentralIntegrationBehavior.Items.AddRange(cMenuStatusChange_ecms);
        comboRingcentralEnv.Items.AddRange(cMenuStatusChange_pexa);

        //event change
		cbEnablePurecloud.CheckedChanged += new System.EventHandler(OnCallDurationAlert1EnabledChanged);
        tbPurecloudUserName.TextChanged += new System.EventHandler(OnCallDuration1TextChanged);
        comboPurecloudEnvironmentEU.SelectedIndexChanged += new System.EventHandler(OnCallDurationLight1Changed);
        comboPurecloudEnvironmentNA.SelectedIndexChanged += new System.EventHandler(OnCallDurationFlashSpeed1Changed);

        cbEnableRingCentral.CheckedChanged += new System.EventHandler(OnCallDurationAlert2EnabledChanged);
		tbRingCentralPw.TextChanged += new System.EventHandler(OnCallDuration2TextChanged);
		comboRingcentralEnv.SelectedIndexChanged += new System.EventHandler(OnCallDurationLight2Changed);
		comboRingCentralIntegrationBehavior.SelectedIndexChanged += new System.EventHandler(OnCallDurationFlashSpeed2Changed);

        // Besides TextChanged on every keystroke, these two text boxes also run a handler once
        // when focus leaves them.
        tbPurecloudUserName.LostFocus += new System.EventHandler(OnCallDuration1Leave);
        tbRingCentralPw.LostFocus += new System.EventHandler(OnCallDuration2Leave);
        }
        
        /// <summary>
        /// Writes the line to the log only when bTracer is set; otherwise the call returns at once.
        /// </summary>
        private void tracer(string logstr)
        {
            if (!bTracer)
                return;

			Logger.WriteToLog(logstr);
        }
        /// <summary>
        /// Only records the break; the flag stays set until StartGenesysMonitoring runs again and
        /// the notification handler starts.
        /// </summary>
        private void OnConnectionClosed(object sender)
        {
            bConnectionBroken = true;
        }
        public bool IsConnectionBroken()
        {
            return bConnectionBroken;
        }
        /// <summary>
        /// Hands the presence text from the notification to the same mapping used for the initial
        /// read, so both paths update sGenesysLastStatus alike.
        /// </summary>
        private void OnGenesysPresenceChange(object sender, genesyslib.PresenceChangeEventArgs e)
        {
            string sGenesysPresenceStatus = e.presenceStatus.currentPresence;
            AnalyzeGenesysPresenceStatus(sGenesysPresenceStatus);
        }
        /// <summary>
        /// Unlike GetCurrentPresence, an exception from the client is not caught here, and the raw
        /// text is stored in sGenesysLastStatus before being returned.
        /// </summary>
        private string GetCurrentGenesysPresenceStatus()
        {
        	string sGenesysPresenceStatus = genesysClient.GetCurrentUserPresence();
                    
            sGenesysLastStatus = sGenesysPresenceStatus;
            
            return sGenesysLastStatus;
        }
        /// <summary>
        /// Any exception from the client is discarded and "" is returned, which
        /// AnalyzeGenesysPresenceStatus treats as nothing to do.
        /// </summary>
        public string GetCurrentPresence()
        {
            string SGenesysPresenceStatus = "";
			try
			{
                SGenesysPresenceStatus = genesysClient.GetCurrentUserPresence();
			} catch (Exception)
			{
			}
            return SGenesysPresenceStatus;
        }
        /// <summary>
        /// All four logout methods reset the same three fields: main status, default presence and
        /// the automated-presence flag; sGenesysLastStatus, the connection flag and the
        /// subscription are left as they are.
        /// </summary>
        internal void GenesysClient_LogOut()
        {
            sGenesysMainStatus = "";
            sGenesysDefaultPresenceValue = "";

            bAutomatedPresence = false;
        }
        internal void genesys_LogOutPurecloud()
        {
            sGenesysMainStatus = "";
            sGenesysDefaultPresenceValue = "";

            bAutomatedPresence = false;
        }
        internal void genesys_LogOutPurecloudAPAC()
        {
            sGenesysMainStatus = "";
            sGenesysDefaultPresenceValue = "";

            bAutomatedPresence = false;
        }
        internal void genesys_LogOutPurecloudEMEA()
        {
            sGenesysMainStatus = "";
            sGenesysDefaultPresenceValue = "";

            bAutomatedPresence = false;
        }
        /// <summary>
        /// Goes further than the logout methods: it also clears sGenesysLastStatus and removes the
        /// notification subscription from the client.
        /// </summary>
        public void DisconnectFromGenesys()
        {
            try
            {
     			// Local state is cleared before unsubscribing, so it is reset even
     			// if RemoveSubscriptionNotification throws. All exceptions here are discarded.
     			sGenesysMainStatus = "";
                bAutomatedPresence = false;
				sGenesysLastStatus = "";
 	      		sGenesysDefaultPresenceValue = "";
                genesysClient.RemoveSubscriptionNotification();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Starts following the user's presence: points the client at the Genesys service named by the
        /// program's setting (ConfigSettingsGenesys.GenesysApiUrl), opens its notification channel (the
        /// client then raises OnPresenceChange) and takes the presence the service holds now. A service
        /// that cannot be reached leaves the connection broken (IsConnectionBroken).
        /// </summary>
        internal void StartGenesysMonitoring()
        {
            // The URL is read from settings on every call, so a changed setting takes effect on
            // the next start; the base URL is assigned before the notification handler is opened.
            sGenesysApiUrl = TalveVo.Properties.ConfigSettingsGenesys.Default.GenesysApiUrl;
            genesysClient.AssignApiBaseUrl(sGenesysApiUrl);
            try
            {
                // A false return and a thrown exception both mark the connection broken; a true
                // return clears a flag left set by an earlier failure.
                bConnectionBroken = !genesysClient.InitializeNotificationHandler();
            }
            catch (Exception)
            {
                bConnectionBroken = true;
            }
            // The current presence is read only after notifications started; if that read fails,
            // GetCurrentPresence yields "", and the mapping returns without changing anything.
            if (!bConnectionBroken)
                AnalyzeGenesysPresenceStatus(GetCurrentPresence());
        }
        /// <summary>
        /// Maps the service's presence text to one of the names in sGenesysStatusValues and then
        /// calls SetClientStatus to act on it.
        /// </summary>
        public void AnalyzeGenesysPresenceStatus(string genesysPresenceStatus)
        {
            tracer("Running void AnalyzeGenesysPresenceStatus(string genesysPresenceStatus)");

			// A null or empty presence returns here, before SetClientStatus, so neither the stored
			// status nor the client status changes.
			if (string.IsNullOrEmpty(genesysPresenceStatus))
				return;

            // Comparisons use the lowercased input, so case does not matter: "Meal" becomes
            // "lunch", "LOGIN" becomes "busy", "BREAK" becomes "Break" and "none" becomes "". A
            // value matching no branch, such as "away", leaves sGenesysLastStatus at its previous
            // value.
            if (genesysPresenceStatus.ToLower().Equals("available"))
    			sGenesysLastStatus = "available";
			else if (genesysPresenceStatus.ToLower().Equals("offline"))
				sGenesysLastStatus = "offline";
			else if (genesysPresenceStatus.ToLower().Equals("busy") || genesysPresenceStatus.ToLower().Equals("login"))
    			sGenesysLastStatus = "busy";
			else if(genesysPresenceStatus.ToLower().Equals("break"))
				sGenesysLastStatus = "Break";
			else if(genesysPresenceStatus.ToLower().Equals("meal"))
				sGenesysLastStatus = "lunch";
			else if(genesysPresenceStatus.ToLower().Equals("meeting"))
				sGenesysLastStatus = "meeting";
			else if(genesysPresenceStatus.ToLower().Equals("training"))
				sGenesysLastStatus = "training";
			else if(genesysPresenceStatus.ToLower().Equals("idle"))
				sGenesysLastStatus = "idle";
			else if(genesysPresenceStatus.ToLower().Equals(""))
				sGenesysLastStatus = "";
			else if(genesysPresenceStatus.ToLower().Equals(""))
				sGenesysLastStatus = "";
			else if(genesysPresenceStatus.ToLower().Equals("none"))
				sGenesysLastStatus = "";

            // Runs for every non-empty input, including unmatched ones, so SetClientStatus can run
            // with the status from an earlier call.
            SetClientStatus();

            tracer("Done Running void AnalyzeGenesysPresenceStatus(string genesysPresenceStatus)");
        }
    }
}
