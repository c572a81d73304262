/*
 * Turns presence changes reported by the WebEx Teams client into an on-call state for the app.
 * MonitorAppPresence attaches PresenceChangeEventHandler and connects the client. Each event
 * stores the availability string in presenceStateText and calls StartPollPresence, which matches
 * it against a fixed set of a.eg values, moves the old onCallStateText into lastPresenceState and
 * calls syncPresenceStateUpdate only when the value changed. bIsConnectedToWebExTeams guards every
 * connect path. Lock and suspend clear the state and stop the subscribe task, while unlock and
 * resume reconnect and re-poll only when 뽕뼢 is set.
 */
using System;
using System.Windows.Forms;
using WebExTeamsClientLib;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        internal int OldRowIndexForPhoneMonitor = -1;
        /// <summary>
        /// Each outer array has MainConfigureForm.MAX_NUM_RADIO_BUTTONS slots, and every inner
        /// array stays null until something assigns it.
        /// </summary>
        string[][] mainButtonJavascriptSource = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        string[][] mainButtonJavascriptFunctionParams = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] mainButtonIconOffNameHoverLeave = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] mainButtonIconOffNameHoverOver = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] mainButtonIconOnNameHoverLeave = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] mainButtonIconOnNameHoverOver = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Each of these string tables is filled from a.eg calls, in the order listed, when the
        /// instance is constructed.
        /// </summary>
        string[] phoneState = { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        string[] phoneOutcomeOnCall = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        string[] outcomeNotReachable = {
				a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥()
        };
        string[] outcomeBusy = {
				a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏()
        };
        string[] phoneOutcomeInitial = {
				a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠()
        };
        string[] phoneOutcomeAccepted = {
				a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠()
        };
        string[] phoneOutcomeEstablished = {
				a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠()
        };
        string[] phoneOutcomeAlerting = {
				a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝()
        };
        string[] outcomeDnd = {
				a.eg.뽓뼄(), a.eg.뽓뼎()
        };
        string[] outcomeDndOff = {
				a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺()
        };
        string[] outcomeBusyGenesys = {
				a.eg.뽉(), a.eg.뼆뼕()
        };
        string[] outcomeRoutingNotReachable = {
				a.eg.뼯(), a.eg.뻽뼂()
        };
        string[] outcomeAway = {
				a.eg.뼆뼍(), a.eg.뻽뼕(), a.eg.뻽뽈(), a.eg.뼆뻵()
        };

        /// <summary>
        /// presenceStateText holds the raw availability from the client, and onCallStateText holds
        /// the state derived from it. lastPresenceState is the previous onCallStateText, which the
        /// change check in StartPollPresence compares against. The three start from the same values
        /// that the lock and suspend handlers reset them to.
        /// </summary>
        string presenceStateText = a.eg.뼆뼆();
        internal string onCallStateText = a.eg.뼆뼆();
        /// <summary>
        /// A single client instance serves the whole object: ConnectToPhone cleans up and
        /// reconnects this same instance, and MonitorAppPresence is where its OnPresenceChange gets
        /// a handler.
        /// </summary>
        WebExTeamsClient webExTeamsClient = new WebExTeamsClient();
        string lastPresenceState = a.eg.뼆뼆();
        public string userDisplayName = a.eg.뼾();

        // Kills phone monitor task

        internal void StopPhoneMonitor()
        {
            mainConfigureForm.phoneMonitorTimer.Stop();
            mainConfigureForm.toolStripConfigurePhoneMonitor.Enabled = false;
            mainConfigureForm.toolStripShowConfigurePhoneMonitor.Enabled = false;
            dataGridViewGeneric.Enabled = false;
            dataGridViewSettings.Enabled = false;
            mainConfigureForm.toolStripGetServerList.Enabled = false;
            mainConfigureForm.toolStripTestServers.Enabled = false;
            // With 뽕뼢 false, HandleSessionUnlock and HandleSystemResume no longer call
            // ConnectToPhone or StartPollPresence.
            뽕뼢 = false;
            StopPhoneSubscribeTask();
        }

        internal void HandleSessionLogoff()
        {
            DisconnectPhone();
        }

        internal void HandleSystemShutdown()
        {
            DisconnectPhone();
        }

        internal void HandleSessionLock()
        {
            // Both fields are set to the same baseline, so the next differing presence is seen as
            // a change. For example, if the 뼆뽐 value then arrives, lastPresenceState becomes the
            // baseline, onCallStateText becomes 뼆뽐, and a sync runs.
            onCallStateText = a.eg.뼆뼆();
            lastPresenceState = a.eg.뼆뼆();
            뽂뽕 = false;
            StopPhoneSubscribeTask();
        }

        internal void HandleSessionUnlock()
        {
            onCallStateText = a.eg.뼆뼆();
            lastPresenceState = a.eg.뼆뼆();
            뽂뽕 = false;

            // presenceStateText was not cleared on lock, so StartPollPresence re-evaluates the
            // last known presence against the cleared onCallStateText. Any matching state other
            // than the baseline is published again.
            if (뽕뼢)
            {
                ConnectToPhone();
                StartPollPresence();
            }
        }

        internal void HandleSystemSuspend()
        {
            onCallStateText = a.eg.뼆뼆();
            lastPresenceState = a.eg.뼆뼆();
            뽂뽕 = false;
            StopPhoneSubscribeTask();
        }

        internal void HandleSystemResume()
        {
            onCallStateText = a.eg.뼆뼆();
            lastPresenceState = a.eg.뼆뼆();
            뽂뽕 = false;

            if (뽕뼢)
            {
                ConnectToPhone();
                StartPollPresence();
            }
        }

        /// <summary>
        /// Used on logoff and shutdown. Unlike the lock and suspend handlers, it leaves the state
        /// fields as they are.
        /// </summary>
        internal void DisconnectPhone()
        {
            StopPhoneSubscribeTask();
        }

        // Called in order to monitor phone presence changes

        internal void MonitorAppPresence()
        {
            try
            {
                // bIsConnectedToWebExTeams is set before the handler is attached and the client connects, so a repeat
                // call does nothing. The catch clears it so the next call tries again.
                if (!bIsConnectedToWebExTeams)
                {
                    bIsConnectedToWebExTeams = true;
                    webExTeamsClient.OnPresenceChange += new WebExTeamsClient.PresenceChangeEventHandler(this.PresenceChangeEventHandler);
                    webExTeamsClient.ConnectToWebExTeamsClient();
                    // GetUserDisplayName returns this cached copy. It keeps its initial a.eg.뼾()
                    // value until a connect gets past ConnectToWebExTeamsClient.
                    userDisplayName = webExTeamsClient.userDisplayName;
                }
            }
            catch (Exception e)
			{
                Console.WriteLine(e.Message);
                bIsConnectedToWebExTeams = false;
            }
        }

        public string GetUserDisplayName()
        {
            return (userDisplayName);
        }

        // Called when phone presence changes

        private void PresenceChangeEventHandler(object sender, PresenceChangeEventArgs e)
        {
            string authenticatedUserId = a.eg.뼾();
            string agentStatusPresenceState = a.eg.뼾();

            // Only presenceAvailability is read from the event. The user id handed on keeps its
            // initial value.
            agentStatusPresenceState = e.presenceStatus.presenceAvailability;
            PresenceChangeEvent(agentStatusPresenceState, authenticatedUserId);
        }

        // Updates the on call state from the latest presence state

        internal void StartPollPresence()
        {
            try
            {
                // When bIsConnectedToWebExTeams is false the task is stopped, and the block below is skipped as well.
                if (!bIsConnectedToWebExTeams)
                {
                    StopPhoneSubscribeTask();
                }

                // A null or empty presenceStateText skips every branch, so nothing changes before
                // the first event. The 뼆뽐, 뼆뻵 and 뻽뽈 values set 뽂뽕 true, while 뼆뼍, 뻽뼕 and 뼆뼆 set
                // it false. Any other string leaves all three state fields untouched.
                if (bIsConnectedToWebExTeams && !string.IsNullOrEmpty(presenceStateText))
				{
                    if (presenceStateText.Equals(a.eg.뼆뽐()))
					{
                        lastPresenceState = onCallStateText;
                        onCallStateText = a.eg.뼆뽐();
                        뽂뽕 = true;

                        // Sync happens only on a transition. Two events with the same value sync
                        // once: the second sets both lastPresenceState and onCallStateText to that
                        // value, so the check fails.
                        if (!lastPresenceState.Equals(onCallStateText))
						{
                            syncPresenceStateUpdate();
                        }
                    }
                    else if (presenceStateText.Equals(a.eg.뼆뼍()))
                    {
                        lastPresenceState = onCallStateText;
                        onCallStateText = a.eg.뼆뼍();
                        뽂뽕 = false;

                        if (!lastPresenceState.Equals(onCallStateText))
                        {
                            syncPresenceStateUpdate();
                        }
                    }
                    else if (presenceStateText.Equals(a.eg.뻽뼕()))
                    {
                        lastPresenceState = onCallStateText;
                        onCallStateText = a.eg.뻽뼕();
                        뽂뽕 = false;

                        if (!lastPresenceState.Equals(onCallStateText))
                        {
                            syncPresenceStateUpdate();
                        }
                    }
                    else if (presenceStateText.Equals(a.eg.뼆뻵()))
                    {
                        lastPresenceState = onCallStateText;
                        onCallStateText = a.eg.뼆뻵();
                        뽂뽕 = true;

                        if (!lastPresenceState.Equals(onCallStateText))
                        {
                            syncPresenceStateUpdate();
                        }
                    }
                    else if (presenceStateText.Equals(a.eg.뻽뽈()))
                    {
                        lastPresenceState = onCallStateText;
                        onCallStateText = a.eg.뻽뽈();
                        뽂뽕 = true;

                        if (!lastPresenceState.Equals(onCallStateText))
                        {
                            syncPresenceStateUpdate();
                        }
                    }
                    else if (presenceStateText.Equals(a.eg.뼆뼆()))
                    {
                        // A presence equal to the baseline value brings the state back to it. This
                        // syncs only if the previous state was something else.
                        lastPresenceState = onCallStateText;
                        onCallStateText = a.eg.뼆뼆();
                        뽂뽕 = false;

                        if (!lastPresenceState.Equals(onCallStateText))
                        {
                            syncPresenceStateUpdate();
                        }
                    }
                }
            }
            catch (Exception e) 
			{
                Console.WriteLine(e.Message);
            }
        }

        // Called to track phone presence changes

        private void PresenceChangeEvent(string newState, string userId)
        {
            try
            {
                // presenceStateText is written before StartPollPresence reads it. Any exception
                // here is dropped without a message.
                presenceStateText = newState;
                Console.WriteLine(a.eg.뻻뻫()+presenceStateText);
                StartPollPresence();
            }
            catch (Exception)
			{
            }
        }

        void ConnectToPhone()
        {
            try
            {
                if (!bIsConnectedToWebExTeams)
                {
                    bIsConnectedToWebExTeams = true;
                    // The flag is set before Cleanup and the reconnect, so a repeat call skips
                    // this block. The catch clears the flag again so a later call retries.
                    webExTeamsClient.Cleanup();
                    webExTeamsClient.ConnectToWebExTeamsClient();
                    userDisplayName = webExTeamsClient.userDisplayName;
                }
            }
            catch (Exception e)
			{
                Console.WriteLine(e.Message);
                bIsConnectedToWebExTeams = false;
            }
        }

        internal void StartPhoneSubscribeTask()
        {
            try
            {
                // There are two paths. When not connected, this connects. When connected but the
                // client reports it is not running, it resets the state instead.
                if (!bIsConnectedToWebExTeams)
                {
                    ConnectToPhone();
                }
                else if (!webExTeamsClient.IsRunning())
                {
                    // Clearing the flag makes the next call take the ConnectToPhone path. This
                    // call only publishes the reset state.
                    bIsConnectedToWebExTeams = false;
                    onCallStateText = a.eg.뼆뼆();
                    presenceStateText = a.eg.뼆뼆();
                    뽂뽕 = false;
                    // lastPresenceState now equals onCallStateText, so StartPollPresence's change
                    // check would not fire. The direct syncPresenceStateUpdate call publishes the
                    // reset anyway.
                    lastPresenceState = onCallStateText;
                    syncPresenceStateUpdate();
                }
            }
            catch (Exception e)
			{
                Console.WriteLine(e.Message);
            }
        }
    };
}
