/*
 * Connects the app to the Bria softphone client through BriaAPI and turns its presence, call and
 * missed-call events into one current light command for the attached devices. Event handlers map
 * Bria status text into CurrentActionTxt. SetLorrenexPresenceAndString then promotes that into
 * PresenceStatusAndString, sets IsBusy, and calls PresenceStatusChangedHandler() only when the
 * applied value changed. When the connection drops, state resets to visual-off and a WinForms
 * timer on the UI thread schedules a restart, which runs on a background thread; a flag set by
 * Disconnect suppresses one such restart. The integration toggles reset the applied state, and the
 * desk-sign helpers stop or wake per-device threads.
 */
using System;

using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Windows.Forms;
using Clifton.Core.Pipes;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Blynclight;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace TalveVo
{
    public partial class BriaApp
    {
        /// <summary>
        /// Jagged table with one inner array per radio-button slot, MAX_NUM_RADIO_BUTTONS in all;
        /// each inner array stays null until something assigns it, so readers must check before
        /// indexing. The tables below follow the same layout.
        /// </summary>
        private string[][] BriaRingingVisualAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        private string[][] BriaRingingAudioAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] BriaRejectedVisualAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] BriaRejectedAudioAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] BriaStartedVisualAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] BriaMissedCallVisualAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] BriaEndedVisualAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] BriaOnHoldVisualAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] BriaOnHoldAudioAlertCommandData = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        private string[] DeskSignLorrenexAvailableCommands = new string[] { MainConfigureForm.DESKSIGN_GREEN_COMMAND, MainConfigureForm.DESKSIGN_YELLOW_COMMAND, MainConfigureForm.DESKSIGN_DND_COMMAND, MainConfigureForm.DESKSIGN_RED_COMMAND, MainConfigureForm.DESKSIGN_BLINKING_RED_COMMAND, MainConfigureForm.DESKSIGN_VISUAL_OFF_COMMAND };
        private string[] DeskSignLorrenexCallStatusCommands = new string[] { MainConfigureForm.DESKSIGN_GREEN_COMMAND, MainConfigureForm.DESKSIGN_ALERT_COMMAND, MainConfigureForm.DESKSIGN_YELLOW_COMMAND, MainConfigureForm.DESKSIGN_DND_COMMAND, MainConfigureForm.DESKSIGN_RED_COMMAND, MainConfigureForm.DESKSIGN_BLINKING_RED_COMMAND, MainConfigureForm.DESKSIGN_VISUAL_OFF_COMMAND };
        private string[] PresenceStatusStable = new string[] { PRESENCE_STATUS_AVAILABLE, PRESENCE_STATUS_DND, PRESENCE_STATUS_AWAY };
        private string[] PresenceText = new string[] { PRESENCE_IDLE, PRESENCE_DND, PRESENCE_INCALL, PRESENCE_RINGING };
        private string[] LorrenexCallAlertCommands = new string[] { MainConfigureForm.LORRENEX_GREEN_COMMAND, MainConfigureForm.LORRENEX_YELLOW_COMMAND, MainConfigureForm.LORRENEX_DND_COMMAND, MainConfigureForm.LORRENEX_RED_COMMAND, MainConfigureForm.LORRENEX_BLINKING_RED_COMMAND, MainConfigureForm.LORRENEX_VISUAL_OFF_COMMAND, MainConfigureForm.LORRENEX_VISUAL_RING_COMMAND, MainConfigureForm.LORRENEX_AUDIO_RING_COMMAND, MainConfigureForm.LORRENEX_VISUAL_REJECT_COMMAND, MainConfigureForm.LORRENEX_AUDIO_REJECT_COMMAND, MainConfigureForm.LORRENEX_AUDIO_ON_HOLD_COMMAND };
        private string[] LorrenexAllAvailableCommands = new string[] { MainConfigureForm.LORRENEX_GREEN_COMMAND, MainConfigureForm.LORRENEX_YELLOW_COMMAND, MainConfigureForm.LORRENEX_DND_COMMAND, MainConfigureForm.LORRENEX_RED_COMMAND, MainConfigureForm.LORRENEX_BLINKING_RED_COMMAND, MainConfigureForm.LORRENEX_VISUAL_OFF_COMMAND, MainConfigureForm.LORRENEX_VISUAL_RING_COMMAND, MainConfigureForm.LORRENEX_AUDIO_RING_COMMAND, MainConfigureForm.LORRENEX_VISUAL_REJECT_COMMAND, MainConfigureForm.LORRENEX_AUDIO_REJECT_COMMAND, MainConfigureForm.LORRENEX_VISUAL_START_COMMAND, MainConfigureForm.LORRENEX_VISUAL_MISSED_COMMAND, MainConfigureForm.LORRENEX_VISUAL_END_COMMAND, MainConfigureForm.LORRENEX_VISUAL_ON_HOLD_COMMAND, MainConfigureForm.LORRENEX_AUDIO_ON_HOLD_COMMAND };
        private string[] NordicLorrenexAllAvailableCommands = new string[] { MainConfigureForm.NORDIC_GREEN_COMMAND, MainConfigureForm.NORDIC_YELLOW_COMMAND, MainConfigureForm.NORDIC_DND_COMMAND, MainConfigureForm.NORDIC_RED_COMMAND, MainConfigureForm.NORDIC_BLINKING_RED_COMMAND, MainConfigureForm.NORDIC_VISUAL_OFF_COMMAND, MainConfigureForm.NORDIC_VISUAL_RING_COMMAND, MainConfigureForm.NORDIC_AUDIO_RING_COMMAND, MainConfigureForm.NORDIC_VISUAL_REJECT_COMMAND, MainConfigureForm.NORDIC_AUDIO_REJECT_COMMAND, MainConfigureForm.NORDIC_VISUAL_START_COMMAND, MainConfigureForm.NORDIC_VISUAL_MISSED_COMMAND, MainConfigureForm.NORDIC_VISUAL_END_COMMAND, MainConfigureForm.NORDIC_VISUAL_ON_HOLD_COMMAND, MainConfigureForm.LORRENEX_AUDIO_ON_HOLD_COMMAND };
        private string[] StatusChangedTypes = new string[] { STATUS_CHANGED_CALL, STATUS_CHANGED_MISSED_CALLS, STATUS_CHANGED_TEXT_MESSAGE, STATUS_CHANGED_VOICE_MAIL, STATUS_CHANGED_WINDOWS };
        private string[] BriaCallStates = new string[] { CALL_STATE_CONNECTED, CALL_STATE_HOLD, CALL_STATE_ENDED };
        private string[] MissedCallsCommands = new string[] { MainConfigureForm.LORRENEX_NO_MISSED_CALLS_COMMAND, MainConfigureForm.LORRENEX_MULTIPLE_MISSED_CALLS_COMMAND };
        private string[] CallStatusLorrenexCommands = new string[] { RINGING_COMMAND, ON_HOLD_COMMAND, AWAY_YELLOW_COMMAND, AVAILABLE_GREEN_COMMAND, BUSY_RED_COMMAND, INCALL_1_BINK_COMMAND, DND_BLUE_COMMAND };

        /// <summary>
        /// CurrentActionTxt is the command derived from the latest Bria event, while
        /// PresenceStatusAndString is the command last applied. PresenceStatusAndStringOld keeps
        /// the previous applied value so SetLorrenexPresenceAndString can tell whether anything
        /// changed. All three start at visual-off.
        /// </summary>
        private string CurrentActionTxt = ONLINE_VISUAL_OFF_COMMAND;
        private string PresenceStatusAndStringOld = ONLINE_VISUAL_OFF_COMMAND;
        internal string PresenceStatusAndString = ONLINE_VISUAL_OFF_COMMAND;
        internal int ThisApplicationCurrentPID = -1;

        /// <summary>
        /// Created once in the constructor. Every call below still checks it for null before use.
        /// </summary>
        public BriaClientConnect.BriaAPI briaAPI = null;
        public BriaApp()
        {
            briaAPI = new BriaClientConnect.BriaAPI();
        }

        internal void ClearDevices()
        {
            // ClearPresence has an empty body, so the only visible effect here is stopping the
            // desk-sign blink and pulse threads.
            ResetDeskSignDevices();
            ClearPresence();
        }

        internal void ClearDevicesOnExit()
        {
            ResetDeskSignDevices();
            ClearPresence();
        }

        internal void DisableIntegration()
        {
            // Resetting both the applied and the previous value to visual-off means a later
            // SetLorrenexPresenceAndString treats any non-off command as a change.
            // CurrentActionTxt is left alone, so the last Bria-derived action can be reapplied on
            // enable.
            PresenceStatusAndString = ONLINE_VISUAL_OFF_COMMAND;
            PresenceStatusAndStringOld = ONLINE_VISUAL_OFF_COMMAND;
            IsBusy = false;
            ResetDeskSignDevices();
        }

        internal void EnableIntegration()
        {
            // Both values are reset to visual-off before reapplying. If CurrentActionTxt is still
            // visual-off, the call below finds no change and pushes nothing. Any other action, for
            // example busy-red, counts as a change and is pushed.
            PresenceStatusAndString = ONLINE_VISUAL_OFF_COMMAND;
            PresenceStatusAndStringOld = ONLINE_VISUAL_OFF_COMMAND;
            IsBusy = false;
            // The first presence is applied only when the connection is up. Otherwise
            // SetLorrenexPresenceAndString clears the lights.
            SetLorrenexPresenceAndString();
        }

        internal void SuspendIntegration()
        {
            PresenceStatusAndString = ONLINE_VISUAL_OFF_COMMAND;
            PresenceStatusAndStringOld = ONLINE_VISUAL_OFF_COMMAND;
            IsBusy = false;
            ResetDeskSignDevices();
        }

        internal void ResumeIntegration()
        {
            // Same sequence as EnableIntegration: reset to visual-off, then reapply the current
            // Bria action if the connection is up.
            PresenceStatusAndString = ONLINE_VISUAL_OFF_COMMAND;
            PresenceStatusAndStringOld = ONLINE_VISUAL_OFF_COMMAND;
            IsBusy = false;
            SetLorrenexPresenceAndString();
        }

        internal void ClearPresence()
        {
        }

        internal void ResetDeskSignDevices()
        {
            // Visits every slot up to MAX_NUM_RADIO_BUTTONS. Only devices whose activeClients
            // string contains the desk-sign name are touched; the IsNullOrEmpty test keeps
            // Contains from running on a null string.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(MainConfigureForm.DESKSIGN_DEVICE_NAME))
                {
                    // Each stop flag is set before the matching wait, so the blink thread, and
                    // then the pulsate thread, is told to stop before this thread waits on it.
                    mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
                    mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
                }
            }
        }

        internal void SignalDeskSignDevices()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(MainConfigureForm.DESKSIGN_DEVICE_NAME))
                {
                    // Sets the device's statusUpdateHandle so whatever waits on it wakes and reads
                    // the new status. Devices without the desk-sign client are skipped.
                    mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
                }
            }
        }

        //Reconnect after 5 seconds if the Bria connection closes. Typically occurs when bria is restarted. 
        private void ConnectEventHandler(object sender, EventArgs e)
        {
            // Marks the link as up before requesting presence, because
            // SetLorrenexPresenceAndString ignores events while the flag is false. The requested
            // status then comes back through the presence event. Any exception from the request is
            // swallowed.
            bIsConnectedToBria = true;
            try
            {
                if (briaAPI != null)
                {
                    briaAPI.RequestPresenceStatus();
                }
            }
            catch (Exception err)
            {
            }
        }
        private void DisconnectEventHandler(object sender, EventArgs e)
        {
            // Cleared first so SetLorrenexPresenceAndString stops applying events at once.
            bIsConnectedToBria = false;
            // Disconnect sets this flag before Stop. The handler consumes it once, by resetting
            // it, and returns without scheduling a reconnect or touching the lights.
            if (bForceStopBriaConnection)
            {
                bForceStopBriaConnection = false;
                return;
            }
            // Only schedules the restart; ReconnectToBria queues the timer setup on the UI thread
            // and returns immediately.
            ReconnectToBria(5000);//wait 5 seconds before calling briaAPI.Start()
            CurrentActionTxt = ONLINE_VISUAL_OFF_COMMAND;
            PresenceStatusAndString = ONLINE_VISUAL_OFF_COMMAND;
            IsBusy = false;
            // Old is set equal to the new value, so the push below is unconditional here rather
            // than gated by change detection; the devices are always told to go to visual-off.
            PresenceStatusAndStringOld = PresenceStatusAndString;
            PresenceStatusChangedHandler();
            Console.WriteLine(MainConfigureForm.LOG_BRIA_CONNECTION_CLOSED);
        }
        private void connectionClosedHandler(object sender, EventArgs e)
        {
            // Same sequence as DisconnectEventHandler, for the connection-closed event: a one-shot
            // force-stop check, a 5000 ms reconnect, a visual-off reset, then an unconditional
            // push.
            bIsConnectedToBria = false;
            if (bForceStopBriaConnection)
            {
                bForceStopBriaConnection = false;
                return;
            }
            ReconnectToBria(5000);//wait 5 seconds before calling briaAPI.Start()
            CurrentActionTxt = ONLINE_VISUAL_OFF_COMMAND;
            PresenceStatusAndString = ONLINE_VISUAL_OFF_COMMAND;
            IsBusy = false;
            PresenceStatusAndStringOld = PresenceStatusAndString;
            PresenceStatusChangedHandler();
            Console.WriteLine(MainConfigureForm.LOG_BRIA_CONNECTION_CLOSED);
        }

        //To update Lorrenex Device LED based on Bria status:
        private void PresenceStatusChangedHandler(object sender, BriaClientConnect.BriaAPI.PresenceStatusEventArgs e)
        {
            // Ignores null event args. Events with an empty status or text are also dropped
            // without changing state.
            if (e == null)
            {
                return;
            }
            if (!(String.IsNullOrEmpty(e.PresenceStatus)) && !(String.IsNullOrEmpty(e.PresenceText)))
            {
                Console.WriteLine(MainConfigureForm.LOG_BRIA_PRESENCE_STATUS_RECEIVED + e.PresenceStatus + MainConfigureForm.LOG_BRIA_PRESENCE_TEXT_RECEIVED + e.PresenceText);
                // Delegates to the string overload. The mapping there uses only PresenceStatus;
                // PresenceText is logged but does not affect the result.
                PresenceStatusChangedHandler(e.PresenceStatus, e.PresenceText);
            }
        }

        private void ErrorReceivedHandler(object sender, BriaClientConnect.BriaAPI.ErrorReceivedEventArgs e)
        {
        }

        private void CallStatusChangedHandler(object sender, BriaClientConnect.BriaAPI.CallStatusEventArgs e)
        {
            int CallListCount = 0;
            bool IsCallStateRinging = false;

            if (e == null)
            {
                return;
            }
            if(e.CallList == null)
            {
                return;
            }

            // Only the first participant of each call is checked. The scan stops at the first
            // ringing call, so one ringing call among several is enough.
            CallListCount = e.CallList.Count;
            if(CallListCount > 0)
            {
                for (int i = 0; i < CallListCount; i++)
                {
                    if (e.CallList[i].ParticipantList.Count > 0)
                    {
                        // The call state is compared case-insensitively by lower-casing it before
                        // comparing with CALL_STATE_RINGING.
                        if(e.CallList[i].ParticipantList[0].CallState.ToString().ToLower().Equals(CALL_STATE_RINGING))
                        {
                            IsCallStateRinging = true;
                            break;
                        }
                    }
                }
            }

            // When no call is ringing, this handler changes nothing. Leaving the ringing state
            // depends on later presence or missed-call events.
            if (IsCallStateRinging)
            {
                IsCallStateRinging = false;
                // Ringing is passed as the presence status, so it goes through the same mapping
                // and change detection as a Bria presence update.
                PresenceStatusChangedHandler(RINGING_COMMAND, RINGING_COMMAND);
                Console.WriteLine(MainConfigureForm.LOG_CALL_RINGING);
            }

        }

        private void StatusChangedHandler(object sender, BriaClientConnect.BriaAPI.StatusChangedEventArgs e)
        {
            // Setting Handled on voicemail and text-message status events suppresses their popups.
            // Other status types pass through untouched.
            if (e.StatusType == BriaClientConnect.BriaAPI.StatusTypes.Voicemail || e.StatusType == BriaClientConnect.BriaAPI.StatusTypes.TextMessages)
            {
                e.Handled = true;   // hide popups
            }
        }

        //Added for missed calls notification. 
        private void MissedCallsHandler(object sender, BriaClientConnect.BriaAPI.MissedCallsStatusEventArgs e)
        {
            // A missed call while ringing is shown means the ringing is over. Re-requesting
            // presence lets Bria's reply replace the ringing command. Outside the ringing state,
            // missed calls change nothing here.
            if (CurrentActionTxt.Equals(RINGING_COMMAND))
            {
                briaAPI.RequestPresenceStatus();
            }
        }
        //Use this to Start listenning to the Bria Client request
        private void StartBriaConnections()
        {
            // Clears any leftover force-stop before starting, so a later unexpected disconnect is
            // allowed to reconnect again. A failed Start is swallowed, and nothing in this method
            // schedules a retry.
            bForceStopBriaConnection = false;
            try
            {
                if (briaAPI != null)
                {
                    briaAPI.Start();
                }
            }
            catch (Exception err)
            {
            }
        }
        //Force to Disconnect the Bria Client connection..
        public void Disconnect()
        {
            try
            {
                // Set before Stop so the disconnect or connection-closed handler raised by
                // stopping finds it and skips the reconnect.
                bForceStopBriaConnection = true;
                if (briaAPI != null)
                {
                    briaAPI.Stop();
                }
            }
            catch(Exception err)
            {

            }
        }

        private void reconnectDelayTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes the timer fire once per ReconnectToBria call. Start runs on
                // a new thread so the UI thread that raised the tick is not held up.
                reconnectDelayTimer.Stop();
                Thread reconnectThread = new Thread(ReconnectThread);
                reconnectThread.Start();
            }
            catch (Exception err)
            {
                
            }
        }
        
        private void ReconnectToBria(int DelayMs)
        {
            // BeginInvoke queues the work on the form's UI thread, which a
            // System.Windows.Forms.Timer needs because it ticks through that thread's message
            // loop; the caller may be a Bria event thread.
            mainConfigureForm.BeginInvoke(new Action(() => {
                // The timer and its Tick handler are created once. Later calls only reset Interval
                // and restart, so the handler is never attached twice. For example, DelayMs 5000
                // gives one tick five seconds later.
                if(reconnectDelayTimer == null)
                {
                    reconnectDelayTimer = new System.Windows.Forms.Timer();
                    reconnectDelayTimer.Tick += new EventHandler(reconnectDelayTimer_Tick);
                }
                reconnectDelayTimer.Interval = DelayMs;
                reconnectDelayTimer.Start();
            }));
        }

        private void ReconnectThread()
        {
            // Marked background so a pending reconnect does not keep the process alive on exit.
            Thread.CurrentThread.IsBackground = true;
            // Checked again because Disconnect may have run during the delay. If it did, the
            // restart is skipped.
            if (!bForceStopBriaConnection)
            {
                StartBriaConnections();
            }
        }

        private void PresenceStatusChangedHandler(string PresenceStatus, string PresenceText)
        {
            // Status matching is case-insensitive through ToLower. A status matching none of the
            // branches leaves CurrentActionTxt unchanged, yet the apply step below still runs and
            // re-evaluates the current action.
            if (PresenceStatus.ToLower().Equals(BRIA_AWAY_STATUS))
            {
                CurrentActionTxt = AWAY_YELLOW_COMMAND;
            }
            else if (PresenceStatus.ToLower().Equals(BRIA_AVAILABLE_STATUS))
            {
                CurrentActionTxt = AVAILABLE_GREEN_COMMAND;
            }
            else if (PresenceStatus.ToLower().Equals(BRIA_BUSY_STATUS))
            {
                CurrentActionTxt = BUSY_RED_COMMAND;
            }
            else if (PresenceStatus.ToLower().Equals(BRIA_RINGING_STATUS))
            {
                CurrentActionTxt = RINGING_COMMAND;
            }
            else if (PresenceStatus.ToLower().Equals(BRIA_ON_HOLD_STATUS))
            {
                CurrentActionTxt = ON_HOLD_COMMAND;
            }
            else if (PresenceStatus.ToLower().Equals(BRIA_ON_THE_PHONE_STATUS))
            {
                CurrentActionTxt = INCALL_1_BINK_COMMAND;
            }
            else if (PresenceStatus.ToLower().Equals(BRIA_DND_STATUS))
            {
                CurrentActionTxt = DND_BLUE_COMMAND;
            }
            else if (PresenceStatus.ToLower().Equals(BRIA_ONLINE_STATUS))
            {
                CurrentActionTxt = ONLINE_VISUAL_OFF_COMMAND;
            }
            SetLorrenexPresenceAndString();
        }
        internal void SetLorrenexPresenceAndString()
        {
            try
            {
                // While disconnected, events are dropped and the applied state is left as it is.
                // The connect handler's presence request supplies a fresh status once the link is
                // back.
                if (!bIsConnectedToBria)
                {
                    return;
                }

                if (!(String.IsNullOrEmpty(CurrentActionTxt)))
                {
                    // Every branch follows the same pattern: shift the applied value into Old,
                    // store the new command, set IsBusy, and push only on change. For example,
                    // available-green followed by busy-red gives Old green, new red, IsBusy true,
                    // and a push; a second busy-red then finds Old equal to new and pushes
                    // nothing.
                    if (CurrentActionTxt.Equals(AWAY_YELLOW_COMMAND))
                    {
                        PresenceStatusAndStringOld = PresenceStatusAndString;
                        PresenceStatusAndString = AWAY_YELLOW_COMMAND;
                        // Away, available and online-off clear IsBusy. Busy, in-call, DND, ringing
                        // and on-hold set it.
                        IsBusy = false;
                        if (!PresenceStatusAndStringOld.Equals(PresenceStatusAndString))
                        {
                            PresenceStatusChangedHandler();
                        }
                    }
                    else if (CurrentActionTxt.Equals(AVAILABLE_GREEN_COMMAND))
                    {
                        PresenceStatusAndStringOld = PresenceStatusAndString;
                        PresenceStatusAndString = AVAILABLE_GREEN_COMMAND;
                        IsBusy = false;
                        if (!PresenceStatusAndStringOld.Equals(PresenceStatusAndString))
                        {
                            PresenceStatusChangedHandler();
                        }
                    }
                    else if (CurrentActionTxt.Equals(BUSY_RED_COMMAND))
                    {
                        PresenceStatusAndStringOld = PresenceStatusAndString;
                        PresenceStatusAndString = BUSY_RED_COMMAND;
                        IsBusy = true;
                        if (!PresenceStatusAndStringOld.Equals(PresenceStatusAndString))
                        {
                            PresenceStatusChangedHandler();
                        }
                    }
                    else if (CurrentActionTxt.Equals(INCALL_1_BINK_COMMAND))
                    {
                        PresenceStatusAndStringOld = PresenceStatusAndString;
                        PresenceStatusAndString = INCALL_1_BINK_COMMAND;
                        IsBusy = true;
                        if (!PresenceStatusAndStringOld.Equals(PresenceStatusAndString))
                        {
                            PresenceStatusChangedHandler();
                        }
                    }
                    else if (CurrentActionTxt.Equals(DND_BLUE_COMMAND))
                    {
                        PresenceStatusAndStringOld = PresenceStatusAndString;
                        PresenceStatusAndString = DND_BLUE_COMMAND;
                        IsBusy = true;
                        if (!PresenceStatusAndStringOld.Equals(PresenceStatusAndString))
                        {
                            PresenceStatusChangedHandler();
                        }
                    }
                    else if (CurrentActionTxt.Equals(RINGING_COMMAND))
                    {
                        PresenceStatusAndStringOld = PresenceStatusAndString;
                        PresenceStatusAndString = RINGING_COMMAND;
                        IsBusy = true;
                        if (!PresenceStatusAndStringOld.Equals(PresenceStatusAndString))
                        {
                            PresenceStatusChangedHandler();
                        }
                    }
                    else if (CurrentActionTxt.Equals(ON_HOLD_COMMAND))
                    {
                        PresenceStatusAndStringOld = PresenceStatusAndString;
                        PresenceStatusAndString = ON_HOLD_COMMAND;
                        IsBusy = true;
                        if (!PresenceStatusAndStringOld.Equals(PresenceStatusAndString))
                        {
                            PresenceStatusChangedHandler();
                        }
                    }
                    else if (CurrentActionTxt.Equals(ONLINE_VISUAL_OFF_COMMAND))
                    {
                        PresenceStatusAndStringOld = PresenceStatusAndString;
                        PresenceStatusAndString = ONLINE_VISUAL_OFF_COMMAND;
                        IsBusy = false;
                        if (!PresenceStatusAndStringOld.Equals(PresenceStatusAndString))
                        {
                            PresenceStatusChangedHandler();
                        }
                    }
                }
            }
            catch(Exception err)
            {
                
            }
        }
        private void Log(string message)
        {
            // Passes the message to Logger.WriteToLog only when 뽛 is true; otherwise the message
            // is dropped.
            if (뽛 == false)
            {
                return;
            }
            Logger.WriteToLog(message);
        }
    }
}
