/*
 * Links TeamsApp to a Teams client library. It connects and disconnects, receives presence events
 * and incoming call or IM events, and turns them into an activity status, the OnCall flag, GUI tab
 * redraws, and log timer starts and stops. Events store the newest value in sCurrentCallStatus and
 * start a worker thread that runs fnTeamsAppThreadProcessing. An auto-reset handle lets one such
 * pass run at a time, and a manual-reset handle lets a presence change cut short a wait inside a
 * pass. Connecting runs on a separate thread started by fnConnectToTeams_Guarded, and
 * bIsConnectedToTeams decides whether passes act. Timer changes made from worker threads go
 * through BeginInvoke on mainConfigureForm.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Linq;
using Microsoft.Win32;
using System.Management;
using CommonUtility;
using System.Net.NetworkInformation;

using TeamsClientLib;


namespace TalveVo
{
    public partial class TeamsApp
    {
        /// <summary>
        /// One client object is reused across connects. fnDisconnectFromTeams and
        /// fnConnectUpdateTeamsAppData call Cleanup on it instead of replacing it.
        /// </summary>
        TeamsClient oTeamsClient = new TeamsClient();
        /// <summary>
        /// Source of incoming call and IM events. Its Initialize and DeInit calls are paired in
        /// fnConnectToTeams and fnDisconnectFromTeams.
        /// </summary>
        TeamsIMCallCapture oTeamsIMCallCapture = new TeamsIMCallCapture();

        /// <summary>
        /// Each of these jagged arrays has MainConfigureForm.MAX_NUM_RADIO_BUTTONS outer slots. The
        /// inner arrays start null and must be assigned before their elements are read.
        /// </summary>
        private string[][] TeamsAppStatusData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Starts at -1, below slot 0, which is the first valid index of the arrays above.
        /// </summary>
        internal int nTeamsAppCurrentDataIndex = -1;
        private string[][] TeamsAppColleagueNameData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppColleagueStatusData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppColleagueStatusBackupData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppRingtoneData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppRingtoneNameData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppContactGroupNameData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppColleagueStatusGroupData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppColleagueSearchedData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppColleagueSearchedElementData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] TeamsAppColleagueSearchedProfileData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// The Presence_ arrays are filled from application settings once, when the instance is
        /// created. Setting values that change later are not reflected in them.
        /// </summary>
        private string[] Presence_available = { Properties.Settings.Default.TeamsCallStatusOffline, Properties.Settings.Default.TeamsAvailableStatusAvailable, Properties.Settings.Default.TeamsAvailableStatusAway, Properties.Settings.Default.TeamsAvailableStatusBeRightBack, Properties.Settings.Default.TeamsAvailableStatusDND, Properties.Settings.Default.TeamsCallStatusInACall };
        private string[] Presence_busy = { Properties.Settings.Default.TeamsCallStatusOffline, Properties.Settings.Default.TeamsActivityStatusBusy, Properties.Settings.Default.TeamsAvailableStatusAvailable, Properties.Settings.Default.TeamsAvailableStatusAway, Properties.Settings.Default.TeamsAvailableStatusBeRightBack, Properties.Settings.Default.TeamsAvailableStatusDND, Properties.Settings.Default.TeamsCallStatusInACall };
        private string[] Presence_away = { Properties.Settings.Default.TeamsAwayStatus1, Properties.Settings.Default.TeamsAwayStatus2, Properties.Settings.Default.TeamsAwayStatus3 };
        private string[] Presence_be_right_back = { Properties.Settings.Default.TeamsBeRightBackStatus1, Properties.Settings.Default.TeamsBeRightBackStatus2, Properties.Settings.Default.TeamsBeRightBackStatus3, Properties.Settings.Default.TeamsBeRightBackStatus4, Properties.Settings.Default.TeamsBeRightBackStatus5 };
        private string[] Presence_in_active_call_ll = { Properties.Settings.Default.TeamsCallStatusConsultInACall, Properties.Settings.Default.TeamsCallStatusAvailable, Properties.Settings.Default.TeamsCallStatusAway, Properties.Settings.Default.TeamsCallStatusOffline, Properties.Settings.Default.TeamsCallStatusBusy, Properties.Settings.Default.TeamsCallStatusDND, Properties.Settings.Default.TeamsCallStatusInACall, Properties.Settings.Default.TeamsCallStatusRinging, Properties.Settings.Default.TeamsCallStatusIdle, Properties.Settings.Default.TeamsCallStatusOnHold, Properties.Settings.Default.TeamsCallStatusUnknown };
        private string[] Presence_all_states_ll = { Properties.Settings.Default.TeamsCallStatusConsultInACall, Properties.Settings.Default.TeamsCallStatusAvailable, Properties.Settings.Default.TeamsCallStatusAway, Properties.Settings.Default.TeamsCallStatusOffline, Properties.Settings.Default.TeamsCallStatusBusy, Properties.Settings.Default.TeamsCallStatusDND, Properties.Settings.Default.TeamsCallStatusInACall, Properties.Settings.Default.TeamsCallStatusRinging, Properties.Settings.Default.TeamsCallStatusIdle, Properties.Settings.Default.TeamsCallStatusOnHold, Properties.Settings.Default.TeamsCallStatusNotAvailable, Properties.Settings.Default.TeamsCallStatusDialing, Properties.Settings.Default.TeamsCallStatusConnecting, Properties.Settings.Default.TeamsCallStatusOnline, Properties.Settings.Default.TeamsCallStatusUnknown };
        private string[] Presence_in_dnd_call_ll = { Properties.Settings.Default.TeamsDndCallStatus1, Properties.Settings.Default.TeamsDndCallStatus2, Properties.Settings.Default.TeamsDndCallStatus3, Properties.Settings.Default.TeamsDndCallStatus4, Properties.Settings.Default.TeamsDndCallStatus5, Properties.Settings.Default.TeamsDndCallStatus6, Properties.Settings.Default.TeamsDndCallStatus7, Properties.Settings.Default.TeamsDndCallStatus8, Properties.Settings.Default.TeamsDndCallStatus9, Properties.Settings.Default.TeamsDndCallStatus10, Properties.Settings.Default.TeamsDndCallStatus11, Properties.Settings.Default.TeamsDndCallStatus12, Properties.Settings.Default.TeamsDndCallStatus13, Properties.Settings.Default.TeamsDndCallStatus14, Properties.Settings.Default.TeamsCallStatusUnknown };
        private string[] Presence_do_not_disturb = { Properties.Settings.Default.TeamsDndStatus1, Properties.Settings.Default.TeamsDndStatus2, Properties.Settings.Default.TeamsDndStatus3, Properties.Settings.Default.TeamsDndStatus4, Properties.Settings.Default.TeamsDndStatus5 };
        private string[] Presence_offline = { Properties.Settings.Default.TeamsOfflineStatus1, Properties.Settings.Default.TeamsOfflineStatus2 };
        private string[] Presence_away_available_dnd_dial_status = { Properties.Settings.Default.TeamsDialStatus1, Properties.Settings.Default.TeamsDialStatus2, Properties.Settings.Default.TeamsDialStatus3 };
        private string[] Presence_fully_available_ll = { Properties.Settings.Default.TeamsFullyAvailableStatus1, Properties.Settings.Default.TeamsFullyAvailableStatus2 };
        private string[] Presence_in_dnd_call_teams = { Properties.Settings.Default.TeamsDndCallTeamsStatus1, Properties.Settings.Default.TeamsDndCallTeamsStatus2 };
        /// <summary>
        /// Unlike the other Presence_ arrays, this one is built from StaticVariables constants and
        /// mixes call-event markers with status values.
        /// </summary>
        private string[] Presence_fully_available_teams = { CommonUtility.StaticVariables.sALLIncomingCallEventTeams, CommonUtility.StaticVariables.sALLIncomingCallEventAltTeams, CommonUtility.StaticVariables.sP2PIncomingCallEventTeams, CommonUtility.StaticVariables.sP2PIncomingCallEventAltTeams, CommonUtility.StaticVariables.sVolatilePresenceStatusDND, CommonUtility.StaticVariables.sColleagueStatusOnline, CommonUtility.StaticVariables.sVolatilePresenceStatusAvailable, CommonUtility.StaticVariables.sColleagueStatusNotAvailable, CommonUtility.StaticVariables.sColleagueStatusConnecting };

        /// <summary>
        /// Both start as Unknown, and the idle, in-call, other and shutdown handlers reset them to
        /// Unknown. A processing pass copies current into previous before each change, so the tabs
        /// are redrawn only when the value differs.
        /// </summary>
        internal string sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
        internal string sPreviousActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;

        /// <summary>
        /// Holds the latest presence value or call event. The event handlers and
        /// fnUpdateCurrentPresenceStatus write it, and a processing pass reads it when it runs, not
        /// when it is queued. While it equals DND, incoming call and IM events are ignored.
        /// </summary>
        string sCurrentCallStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
        /// <summary>
        /// Empty until a connect copies the client's display name into it.
        /// </summary>
        public string userDisplayName = string.Empty;

        /// <summary>
        /// Created set so that the first processing pass does not block. Created auto-reset so
        /// that each Set releases only one waiting thread.
        /// </summary>
        internal System.Threading.EventWaitHandle TeamsAppThreadWaiterEventWaitHandle = new System.Threading.EventWaitHandle(true, System.Threading.EventResetMode.AutoReset);
        /// <summary>
        /// Starts unset and, once Set, stays set until a processing pass resets it before waiting.
        /// The presence-change handler is the one that sets it.
        /// </summary>
        internal System.Threading.EventWaitHandle TeamsAppSpecialWaitEventWaitHandle = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.ManualReset);


        /// <summary>
        /// The field initializers do all the setup. Connection work starts in fnRUNNING.
        /// </summary>
        public TeamsApp()
        {
        }
        
        
        
        internal void fnRUNNING()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            // Enabled is set here and cleared in fnSTOPPED. The InCall and ShuttingDown handlers check
            // it before they reconnect.
            Enabled = true;

            if (!isInitialized)
            {
                fnInitTeamsApp();
            }

            // The prompt about the default IM app is shown at most once per session, because bNotDefaultIMAppShown is
            // set after the first showing.
            if ((!bNotDefaultIMAppShown) && (!string.Equals(CommonUtility.Utils.GetDefaultIMApp(), CommonUtility.StaticVariables.sQualifiedAppNameIMTeams, StringComparison.OrdinalIgnoreCase)))
            {
                // MessageBox.Show is modal and blocks this thread, so connecting goes on only
                // after the user closes the box.
                MessageBox.Show(CommonUtility.LogMessages.MsgNotSetAsDefaultIMApp, Properties.Settings.Default.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                bNotDefaultIMAppShown = true;
            }
            
            // fnConnectToTeams clears bIsConnectedToTeams through fnDisconnectFromTeams before
            // anything else. The real client connect therefore runs on the guarded worker thread
            // that fnStartTeamsEventHandlers starts.
            fnConnectToTeams();

            // The checker timer starts whatever the device count. The controls below are enabled
            // only when at least one device was found.
            mainConfigureForm.timerTeamsAppChecker.Start();

            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                mainConfigureForm.buttonConfigureSettings.Enabled = true;
                mainConfigureForm.buttonConfigureSave.Enabled = true;
                mainConfigureForm.buttonConfigureTest.Enabled = true;
                statusGridView.Enabled = true;

                // The rule grid also needs the block-applications option. The check box and the
                // radio button are enabled either way.
                if (mainConfigureForm.bBlockApplicationsSelected == true)
                {
                    ruleGridView.Enabled = true;
                }

                mainConfigureForm.checkBoxBlockApplications.Enabled = true;

                mainConfigureForm.radioButtonBlockApplications.Enabled = true;

                fnDisplayAvailableTabsInGUI();
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        /// <summary>
        /// This mirrors fnRUNNING. It disconnects, stops all three timers and disables the
        /// controls. Enabled is cleared before the check boxes are refreshed so that the refresh sees
        /// the stopped state. The settings button is left enabled.
        /// </summary>
        internal void fnSTOPPED()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            fnDisconnectFromTeams();

            mainConfigureForm.timerTeamsAppChecker.Stop();

            mainConfigureForm.timerTeamsAppLog.Stop();
            
            mainConfigureForm.timerTeamsAppStatusLog.Stop();
            
            mainConfigureForm.buttonConfigureSave.Enabled = false;
            mainConfigureForm.buttonConfigureTest.Enabled = false;
            statusGridView.Enabled = false;
            ruleGridView.Enabled = false;
            mainConfigureForm.checkBoxBlockApplications.Enabled = false;

            mainConfigureForm.radioButtonBlockApplications.Enabled = false;

            Enabled = false;
            
            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnCONNECTED()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            // fnRefreshTeamsAppState only writes entry and exit log lines, so this handler changes
            // no state.
            fnRefreshTeamsAppState();

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnDISCONNECTED_Handler()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            // Same refresh as fnCONNECTED. Nothing else is reset on disconnect.
            fnRefreshTeamsAppState();

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnIDLE_Handler()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            // Resets both statuses and OnCall but does not reconnect. The next processing pass
            // then sees Unknown as the previous status, so any known status redraws the tabs.
            sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
            sPreviousActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
            OnCall = false;

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnInCALL_Handler()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
            sPreviousActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
            OnCall = false;

            // The connect and the processing pass run on separate threads at the same time. If the
            // pass reaches its connection check before the connect thread sets
            // bIsConnectedToTeams, the pass only stops the log timers.
            if (Enabled)
            {
                fnConnectToTeams_Guarded();
                fnStartTeamsAppConcurrentThread();
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnOTHER_Handler()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            // Same reset as the idle handler, with no reconnect.
            sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
            sPreviousActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
            OnCall = false;

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnSHUTTINGDOWN()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            // Same reset and reconnect steps as fnInCALL_Handler.
            sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
            sPreviousActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
            OnCall = false;

            if (Enabled)
            {
                fnConnectToTeams_Guarded();
                fnStartTeamsAppConcurrentThread();
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnRefreshTeamsAppState()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnConnectToTeams()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            try
            {
                oTeamsClient.InitLogging();

                // Removing the old subscriptions before adding new ones keeps each handler
                // subscribed at most once across repeated connects. Removing a new delegate with
                // the same target and method detaches the earlier one. This call also leaves
                // bIsConnectedToTeams false, so fnStartTeamsEventHandlers takes its not-connected
                // branch.
                fnDisconnectFromTeams();

                oTeamsClient.OnPresenceChange += new TeamsClient.PresenceChangeEventHandler(TeamsClient_OnPresenceChange);


                fnStartTeamsEventHandlers();


                // Read right after the connect thread was started, so this may still be the
                // previous value. fnConnectUpdateTeamsAppData copies it again once the connect
                // succeeds.
                userDisplayName = oTeamsClient.userDisplayName;


                oTeamsIMCallCapture.OnIncomingCallIMStatusChange += new TeamsIMCallCapture.IncomingCallIMStatusChangeEventHandler(this.fnTeamsIMCallCapture_OnIncomingCallIMStatusChange);


                oTeamsIMCallCapture.Initialize();
            }
            catch (Exception exp)
            {
                fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgGenericException, exp));

                // Any failure while setting up leaves bIsConnectedToTeams false, so the next handler call tries to
                // connect again.
                bIsConnectedToTeams = false;
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        private void fnTeamsIMCallCapture_OnIncomingCallIMStatusChange(object sender, TeamsIMCallCapture.IncomingCallIMStatusChangeEventArgs e)
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            string sIncomingCallOrIM = e.incomingCallIMStatus.sIncomingCallOrIM;
            
            fnLogAppMessage(CommonUtility.LogMessages.MsgEventGeneratedString+sIncomingCallOrIM);
            
            // While DND is the stored status, every incoming call or IM event is dropped here,
            // until another value replaces sCurrentCallStatus.
            if (sCurrentCallStatus == CommonUtility.StaticVariables.sVolatilePresenceStatusDND)
            {
                return;
            }

            // The event marker itself becomes the stored status, so the processing pass takes its
            // all-incoming or person-to-person branch. Any other event string is only logged.
            if (sIncomingCallOrIM.Equals(CommonUtility.StaticVariables.sALLIncomingCallEventTeams))
            {
                sCurrentCallStatus = CommonUtility.StaticVariables.sALLIncomingCallEventTeams;
                fnStartTeamsAppConcurrentThread();
            }
            else if (sIncomingCallOrIM.Equals(CommonUtility.StaticVariables.sP2PIncomingCallEventTeams))
            {
                sCurrentCallStatus = CommonUtility.StaticVariables.sP2PIncomingCallEventTeams;
                fnStartTeamsAppConcurrentThread();
            }
            else if (sIncomingCallOrIM.Equals(CommonUtility.StaticVariables.sIncomingIMEventTeams))
            {

                string sPresence = CommonUtility.StaticVariables.sEmptyString;
                string sClientResetPresence = CommonUtility.StaticVariables.sEmptyString;

                // An IM event triggers a fresh presence read. That value then follows the same
                // path as a presence change and starts another processing pass.
                sClientResetPresence = oTeamsClient.GetCurrentPresenceStatus().presenceAvailability;
                fnUpdateCurrentPresenceStatus(sClientResetPresence, sPresence);
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnDisconnectFromTeams()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            try
            {
                // bIsConnectedToTeams is cleared first, so it stays false even if the cleanup calls below throw.
                bIsConnectedToTeams = false;
                oTeamsClient.OnPresenceChange -= new TeamsClient.PresenceChangeEventHandler(TeamsClient_OnPresenceChange);

                // If Cleanup throws, DeInit is skipped and the IM capture handler stays attached.
                // The exception is only logged.
                oTeamsClient.Cleanup();

                oTeamsIMCallCapture.OnIncomingCallIMStatusChange -= new TeamsIMCallCapture.IncomingCallIMStatusChangeEventHandler(this.fnTeamsIMCallCapture_OnIncomingCallIMStatusChange);

                oTeamsIMCallCapture.DeInit();
            }
            catch (Exception exp)
            {
                fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgGenericException, exp));
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        internal void fnGetCurrentPresenceStatus()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            try
            {
                string sPresence = CommonUtility.StaticVariables.sEmptyString;
                string sClientResetPresence = string.Empty;

                // Polls presence on demand and sends it through the same update path as the
                // presence-change event. Unlike that event, it does not set the special wait
                // handle.
                TeamsClientLib.PresenceStatus aTeamsPresenceStatus = oTeamsClient.GetCurrentPresenceStatus();
                sClientResetPresence = aTeamsPresenceStatus.presenceAvailability;

                fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgPresenceStatus, aTeamsPresenceStatus.nPresenceAvailability) + CommonUtility.LogMessages.MsgPresenceAvailabilityAndActivity + aTeamsPresenceStatus.presenceAvailability + CommonUtility.LogMessages.MsgPresenceActivity + aTeamsPresenceStatus.presenceActivity);

                fnUpdateCurrentPresenceStatus(sClientResetPresence, sPresence);
            }
            catch (Exception exp)
            {
                fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgGenericException, exp));
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        public string GetUserDisplayName()
        {
            // Returns an empty string until the first connect has copied a name.
            return userDisplayName;
        }

        private void TeamsClient_OnPresenceChange(object sender, PresenceChangeEventArgs e)
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            string sPresence = CommonUtility.StaticVariables.sEmptyString;
            string sClientResetPresence = string.Empty;

            sClientResetPresence = e.presenceStatus.presenceAvailability;

            fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgPresenceStatus, e.presenceStatus.nPresenceAvailability) + CommonUtility.LogMessages.MsgPresenceAvailabilityAndActivity + e.presenceStatus.presenceAvailability + CommonUtility.LogMessages.MsgPresenceActivity + e.presenceStatus.presenceActivity);

            // Setting this handle ends any person-to-person wait in a running pass early. The
            // update that follows starts another pass, which queues behind the current one on the
            // waiter handle.
            TeamsAppSpecialWaitEventWaitHandle.Set();

            fnUpdateCurrentPresenceStatus(sClientResetPresence, sPresence);

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }


        /// <summary>
        /// Runs on its own thread for each presence or call event. The auto-reset waiter handle
        /// lets only one pass run at a time: a pass waits until the handle is set, which resets it
        /// at once so later passes block, and the finally block sets it again even if this pass
        /// throws. A thread started while another is running queues behind it rather than running
        /// alongside it.
        /// </summary>
        internal void fnTeamsAppThreadProcessing()
        {
            try
            {
                TeamsAppThreadWaiterEventWaitHandle.WaitOne();
                TeamsAppThreadWaiterEventWaitHandle.Reset();
                
                // BeginInvoke queues the call on the UI thread without waiting. Both log timers
                // are stopped at the start of every pass, and only the Available branch may
                // restart one.
                mainConfigureForm.BeginInvoke(new Action(delegateTeamsAppTimerStop));

                // When not connected, the pass ends here after stopping the timers.
                if (bIsConnectedToTeams == true)
                {
                    // The wait needs two things: the activity status from the previous pass is the
                    // person-to-person marker, and bP2PCallWaitEnabled is set.
                    if ((sCurrentActivityStatus == CommonUtility.StaticVariables.sP2PIncomingCallEventTeams) && bP2PCallWaitEnabled)
                    {
                        // A person-to-person call followed by Online, NotAvailable or Connecting
                        // waits up to nP2PCallWaitSeconds seconds, or less if a presence-change event sets the
                        // special handle first. This lets a later presence value replace
                        // sCurrentCallStatus before the branches below read it.
                        if ((sCurrentCallStatus == CommonUtility.StaticVariables.sColleagueStatusOnline) || (sCurrentCallStatus == CommonUtility.StaticVariables.sColleagueStatusNotAvailable) || (sCurrentCallStatus == CommonUtility.StaticVariables.sColleagueStatusConnecting))
                        {
                            // Resetting first throws away a Set that came before this pass, so
                            // only a presence change during the wait can end it early.
                            TeamsAppSpecialWaitEventWaitHandle.Reset();
                            // nP2PCallWaitSeconds is taken as seconds. For example, nP2PCallWaitSeconds = 5 waits at most 5000 ms.
                            TeamsAppSpecialWaitEventWaitHandle.WaitOne(nP2PCallWaitSeconds * 1000);
                        }
                    }

                    // A null or empty status, or a value that matches no branch below, leaves the
                    // activity status, OnCall and the GUI unchanged.
                    if (!string.IsNullOrEmpty(sCurrentCallStatus))
                    {
                        if (sCurrentCallStatus.Equals(CommonUtility.StaticVariables.sALLIncomingCallEventTeams))
                        {
                            // Presence is read again from the client on this worker thread. The
                            // flag records whether the user was Available when the call arrived,
                            // and the Available branch reads it later.
                            if (oTeamsClient.GetCurrentPresenceStatus().presenceAvailability == CommonUtility.StaticVariables.sVolatilePresenceStatusAvailable)
                            {
                                bIncomingCallTeams = true;
                                Console.WriteLine(CommonUtility.LogMessages.MsgIncomingCallTeams + bIncomingCallTeams.ToString());
                            }
                            else
                            {
                                bIncomingCallTeams = false;
                                Console.WriteLine(CommonUtility.LogMessages.MsgIncomingCallTeams + bIncomingCallTeams.ToString());
                            }

                            // Every branch follows one pattern: save the old activity status,
                            // store the new one, set OnCall, and redraw the tabs only on a change.
                            // For example, Unknown followed by two Available passes redraws on the
                            // first pass only.
                            sPreviousActivityStatus = sCurrentActivityStatus;

                            sCurrentActivityStatus = CommonUtility.StaticVariables.sALLIncomingCallEventTeams;
                            // OnCall is set true in the all-incoming, person-to-person, DND,
                            // Connecting and NotAvailable branches, and false in the Online,
                            // Available and Unknown branches.
                            OnCall = true;

                            if (!sPreviousActivityStatus.Equals(sCurrentActivityStatus))
                            {
                                isStatusApplied = true;
                                fnDisplayAvailableTabsInGUI();
                            }
                        }
                        else if (sCurrentCallStatus.Equals(CommonUtility.StaticVariables.sP2PIncomingCallEventTeams))
                        {
                            // Same check as in the all-incoming branch, but the result is stored
                            // in bP2PIncomingCall.
                            if (oTeamsClient.GetCurrentPresenceStatus().presenceAvailability == CommonUtility.StaticVariables.sVolatilePresenceStatusAvailable)
                            {
                                bP2PIncomingCall = true;
                                Console.WriteLine(CommonUtility.LogMessages.MsgP2PIncomingCall + bP2PIncomingCall.ToString());
                            }
                            else
                            {
                                bP2PIncomingCall = false;
                                Console.WriteLine(CommonUtility.LogMessages.MsgP2PIncomingCall + bP2PIncomingCall.ToString());
                            }

                            sPreviousActivityStatus = sCurrentActivityStatus;

                            sCurrentActivityStatus = CommonUtility.StaticVariables.sP2PIncomingCallEventTeams;
                            OnCall = true;

                            if (!sPreviousActivityStatus.Equals(sCurrentActivityStatus))
                            {
                                isStatusApplied = true;
                                fnDisplayAvailableTabsInGUI();
                            }
                        }
                        else if (sCurrentCallStatus.Equals(CommonUtility.StaticVariables.sVolatilePresenceStatusDND))
                        {
                            // Once DND is stored, the IM capture handler drops call and IM events
                            // until another presence value arrives.
                            sPreviousActivityStatus = sCurrentActivityStatus;

                            sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusDND;
                            OnCall = true;

                            if (!sPreviousActivityStatus.Equals(sCurrentActivityStatus))
                            {
                                isStatusApplied = true;
                                fnDisplayAvailableTabsInGUI();
                            }
                        }
                        else if (sCurrentCallStatus.Equals(CommonUtility.StaticVariables.sColleagueStatusOnline))
                        {
                            // Online is one of the three values that start the person-to-person
                            // wait above. Once stored, it clears OnCall.
                            sPreviousActivityStatus = sCurrentActivityStatus;

                            sCurrentActivityStatus = CommonUtility.StaticVariables.sColleagueStatusOnline;

                            OnCall = false;

                            if (!sPreviousActivityStatus.Equals(sCurrentActivityStatus))
                            {
                                isStatusApplied = true;
                                fnDisplayAvailableTabsInGUI();
                            }
                        }
                        else if (sCurrentCallStatus.Equals(CommonUtility.StaticVariables.sVolatilePresenceStatusAvailable))
                        {

                            sPreviousActivityStatus = sCurrentActivityStatus;

                            sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusAvailable;

                            OnCall = false;

                            if (!sPreviousActivityStatus.Equals(sCurrentActivityStatus))
                            {
                                isStatusApplied = true;
                                fnDisplayAvailableTabsInGUI();
                            }


                            // When presence returns to Available after an incoming call, the call
                            // flags are cleared and a timer is restarted on the UI thread. bIncomingCallTeams
                            // comes from an all-incoming call and starts the log timer. bP2PIncomingCall comes
                            // from a person-to-person call and starts the status-log timer. Only
                            // one of the two runs, and bIncomingCallTeams is checked first.
                            if (bIncomingCallTeams)
                            {
                                bIncomingCallTeams = false;
                                // isStatusApplied is set when the tabs were redrawn just above and cleared here
                                // once the timer takes over.
                                isStatusApplied = false;
                                mainConfigureForm.BeginInvoke(new Action(delegateTeamsAppTimerStart));
                            }
                            else if (bP2PIncomingCall)
                            {
                                bP2PIncomingCall = false;
                                isStatusApplied = false;
                                mainConfigureForm.BeginInvoke(new Action(delegateTeamsAppTimerStart_Handler));
                            }
                        }
                        else if (sCurrentCallStatus.Equals(CommonUtility.StaticVariables.sColleagueStatusConnecting))
                        {
                            sPreviousActivityStatus = sCurrentActivityStatus;

                            sCurrentActivityStatus = CommonUtility.StaticVariables.sColleagueStatusConnecting;
                            OnCall = true;

                            if (!sPreviousActivityStatus.Equals(sCurrentActivityStatus))
                            {
                                isStatusApplied = true;
                                fnDisplayAvailableTabsInGUI();
                            }
                        }
                        else if (sCurrentCallStatus.Equals(CommonUtility.StaticVariables.sColleagueStatusNotAvailable))
                        {
                            sPreviousActivityStatus = sCurrentActivityStatus;

                            sCurrentActivityStatus = CommonUtility.StaticVariables.sColleagueStatusNotAvailable;
                            OnCall = true;

                            if (!sPreviousActivityStatus.Equals(sCurrentActivityStatus))
                            {
                                isStatusApplied = true;
                                fnDisplayAvailableTabsInGUI();
                            }
                        }
                        else if (sCurrentCallStatus.Equals(CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown))
                        {
                            sPreviousActivityStatus = sCurrentActivityStatus;

                            sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
                            OnCall = false;

                            if (!sPreviousActivityStatus.Equals(sCurrentActivityStatus))
                            {
                                isStatusApplied = true;
                                fnDisplayAvailableTabsInGUI();
                            }
                        }
                    }
                }

            }
            catch (Exception exp)
            {
                // Exceptions, for example from the presence read, are written to the console only.
                // The finally block still releases the next queued pass.
                Console.WriteLine(exp.Message);
            }
            finally
            {
                TeamsAppThreadWaiterEventWaitHandle.Set();
            }

        }


        /// <summary>
        /// Each call creates a new thread and overwrites the reference held in workerThread1. Earlier threads
        /// keep running and are serialized only by the waiter handle.
        /// </summary>
        internal void fnStartTeamsAppConcurrentThread()
        {
            workerThread1 = new Thread(new ThreadStart(fnTeamsAppThreadProcessing));
            workerThread1.Priority = ThreadPriority.Normal;
            // Threads are foreground by default, so a pass that is still waiting on the handle
            // keeps the process alive.
            workerThread1.Start();
        }

        private void fnUpdateCurrentPresenceStatus(string sClientResetPresence, string sPresence)
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            try
            {
                // Passes read sCurrentCallStatus when they run. If two updates arrive while a pass
                // is busy, say Connecting and then Available, both queued passes see Available,
                // and the Connecting value is not processed.
                sCurrentCallStatus = sClientResetPresence;

                fnLogAppMessage(CommonUtility.LogMessages.MsgConnectUpdateData + sCurrentCallStatus);
                fnStartTeamsAppConcurrentThread();
            }
            catch (Exception exp)
            {
                fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgGenericException, exp));

            }
            
            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }


        /// <summary>
        /// Called through BeginInvoke, so the timers are touched only on the UI thread.
        /// </summary>
        private void delegateTeamsAppTimerStop()
        {
            mainConfigureForm.timerTeamsAppLog.Stop();
            mainConfigureForm.timerTeamsAppStatusLog.Stop();
        }

        /// <summary>
        /// Restarts the log timer after an all-incoming call ends in Available.
        /// </summary>
        private void delegateTeamsAppTimerStart()
        {
            mainConfigureForm.timerTeamsAppLog.Start();
        }

        /// <summary>
        /// Restarts the status-log timer after a person-to-person call ends in Available.
        /// </summary>
        private void delegateTeamsAppTimerStart_Handler()
        {
            mainConfigureForm.timerTeamsAppStatusLog.Start();
        }


        /// <summary>
        /// Runs on its own thread. It connects only when bIsConnectedToTeams is false. Cleanup runs before
        /// ConnectToTeamsClient so that a reconnect starts from a released client. bIsConnectedToTeams is set only
        /// after the connect succeeds, and any exception leaves it false.
        /// </summary>
        private void fnConnectUpdateTeamsAppData()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            try
            {
                if (!bIsConnectedToTeams)
                {
                    fnLogAppMessage(CommonUtility.LogMessages.MsgConnectUpdateDataConnect);

                    oTeamsClient.Cleanup();

                    oTeamsClient.ConnectToTeamsClient();
                    // The display name is refreshed only when a connect succeeds.
                    userDisplayName = oTeamsClient.userDisplayName;

                    fnLogAppMessage(CommonUtility.LogMessages.MsgConnectUpdateDataConnectionEstablished);

                    bIsConnectedToTeams = true;

                }
                else
                {
                    fnLogAppMessage(CommonUtility.LogMessages.MsgConnectUpdateDataConnectionExists);
                }

            }
            catch (Exception exp)
            {
                fnLogAppMessage(CommonUtility.LogMessages.MsgConnectUpdateDataConnectionFailed);
                fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgGenericException, exp));
                bIsConnectedToTeams = false;
            }
            finally
            {
                // Cleared in every outcome, so fnConnectToTeams_Guarded can start another attempt.
                bConnectingToTeams = false;
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

        /// <summary>
        /// bConnectingToTeams is set before the connect thread starts and cleared in that thread's finally block.
        /// While a connect attempt is running, more calls to this method do nothing. The check and
        /// the set are not atomic.
        /// </summary>
        private void fnConnectToTeams_Guarded()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            if (!bConnectingToTeams)
            {
                try
                {
                    bConnectingToTeams = true;

                    // workerThread2 holds only the latest connect thread.
                    workerThread2 = new Thread(new ThreadStart(fnConnectUpdateTeamsAppData));
                    workerThread2.Priority = ThreadPriority.Normal;
                    workerThread2.Start();

                }
                catch (Exception exp)
                {
                    fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgGenericException, exp));
                }
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }


        internal void fnStartTeamsEventHandlers()
        {
            fnLogAppMessage(CommonUtility.LogMessages.MsgEnteringSubSection);

            try
            {
                // The default IM app is read here only for logging. The branch below depends on
                // bIsConnectedToTeams alone.
                string sDefaultIMApp = Utils.GetDefaultIMApp();
                fnLogAppMessage("Teams => sDefaultIMApp: " + (sDefaultIMApp ?? CommonUtility.LogMessages.MsgNullValue) + CommonUtility.LogMessages.MsgLogLineEnd);

                if (!bIsConnectedToTeams)
                {
                    fnLogAppMessage(CommonUtility.LogMessages.MsgStartTeamsAppEventHandlersNotSetAsDefaultIMApp);
                    // The connect runs on a worker thread, so this method returns before the
                    // client is connected.
                    fnConnectToTeams_Guarded();
                }
                else
                {
                    fnLogAppMessage(CommonUtility.LogMessages.MsgStartTeamsAppEventHandlersAlreadySetAsDefaultIMApp);

                    // When already connected but the client is not running, local state is reset
                    // so that the next guarded connect starts over.
                    if (!oTeamsClient.IsRunning())
                    {
                        fnLogAppMessage(CommonUtility.LogMessages.MsgStartTeamsAppEventHandlersAvailabilityChanged);

                        bIsConnectedToTeams = false;
                        sCurrentActivityStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
                        sCurrentCallStatus = CommonUtility.StaticVariables.sVolatilePresenceStatusUnknown;
                        OnCall = false;
                        // Previous is set equal to current, so the next pass with Unknown status
                        // sees no change and does not redraw. The tabs are redrawn once here
                        // instead.
                        sPreviousActivityStatus = sCurrentActivityStatus;

                        fnDisplayAvailableTabsInGUI();
                    }
                }

            }
            catch (Exception exp)
            {
                fnLogAppMessage(String.Format(CommonUtility.LogMessages.MsgGenericException, exp));
            }

            fnLogAppMessage(CommonUtility.LogMessages.MsgLeavingSubSection);

        }

    }
}
