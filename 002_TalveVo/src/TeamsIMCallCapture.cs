/*
 * Polls on a 500 ms Windows Forms timer to see whether either of two named processes is running,
 * and if so reads window titles through MsTeams.GetWindowTitles to pick a status. A title matching
 * one of two fixed strings, or an empty title list, each maps to its own status string, which is
 * written into one shared status object. OnIncomingCallIMStatusChange is raised only when that
 * status differs from the one kept in sLastCheck, so a status that lasts across ticks is reported
 * once. Initialize starts the polling and DeInit stops it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace TalveVo
{
    public class TeamsIMCallCapture
    {
        /// <summary>
        /// Status that was last reported, or empty after a reset. Each tick compares its result
        /// against this value so that only changes raise the event.
        /// </summary>
        private string sLastCheck = Strings.EmptyString();
        /// <summary>
        /// Tick fires on the thread running the Windows message loop, so ticks run one after
        /// another and never overlap.
        /// </summary>
        private System.Windows.Forms.Timer tiAgentCheck = new System.Windows.Forms.Timer();
        public class IncomingCallIMStatus
        {
            public string sIncomingCallOrIM;
        }
        /// <summary>
        /// One object shared across ticks and changed in place before each raise; subscribers get a
        /// copy through the event args.
        /// </summary>
        private IncomingCallIMStatus incomingCallIMStatus = new IncomingCallIMStatus();
        public class IncomingCallIMStatusChangeEventArgs : EventArgs
        {
            private IncomingCallIMStatus _incomingCallIMStatusChange = new IncomingCallIMStatus();

            /// <summary>
            /// Copies the string into a new instance, so args already handed out keep their value
            /// when later ticks change the shared object.
            /// </summary>
            public IncomingCallIMStatusChangeEventArgs(IncomingCallIMStatus incomingCallIMStatus)
            {
                _incomingCallIMStatusChange.sIncomingCallOrIM = incomingCallIMStatus.sIncomingCallOrIM;
            }

            public IncomingCallIMStatus incomingCallIMStatus
            {
                get { return _incomingCallIMStatusChange; }
            }
        }

        public delegate void IncomingCallIMStatusChangeEventHandler(object sender, IncomingCallIMStatusChangeEventArgs e);
        public event IncomingCallIMStatusChangeEventHandler OnIncomingCallIMStatusChange;

        /// <summary>
        /// Status picked on the current tick. It is cleared when neither process runs, but its
        /// value is never passed to subscribers.
        /// </summary>
        private string sAgentStatusStaging = Strings.EmptyString();
        /// <summary>
        /// VerboseWriteToLog writes only when this is true.
        /// </summary>
        private bool m_verboseLogging = false;
        private void VerboseWriteToLog(string sMessage)
        {
            if (!m_verboseLogging) { return; }
            Logger.WriteToLog(sMessage);
        }
        /// <summary>
        /// Clears the last reported status so the first detected status always raises the event,
        /// then starts ticking every 500 ms. DeInit undoes the subscription made here.
        /// </summary>
        public void Initialize()
        {
            VerboseWriteToLog(Strings.TeamsIMCallCapture_Initialize_001());
            try
            {
                sLastCheck = Strings.EmptyString();
                tiAgentCheck.Interval = 500;
                tiAgentCheck.Tick += TimerEventTeamsAgentCheckStatus;
                tiAgentCheck.Start();
            } catch (Exception e)
            {
                VerboseWriteToLog(Strings.TeamsIMCallCapture_Initialize_002() + e.Message);
            }
            VerboseWriteToLog(Strings.TeamsIMCallCapture_Initialize_003());
        }

        /// <summary>
        /// Has no await, so each tick runs to completion at once. The outer catch logs any failure,
        /// for example from the process lookup or title read, and the next tick simply tries again.
        /// </summary>
        private async void TimerEventTeamsAgentCheckStatus(Object myObject, EventArgs myEventArgs)
        {
            // 1. Check for running client
            // 2. If running scan window titles for presence indicators
            // 3. If presence changed on MS Teams fire event

            try {
                // Is Teams running?
                bool bProcessRunningLight = false;
                bool bProcessRunningStandard = false;

                Process[] pTeamsLight = Process.GetProcessesByName(Strings.WebExTeamsClientLib_KeyParameterConstants_sTeamsLight());
                if (pTeamsLight != null && pTeamsLight.Length > 0)
                {
                    bProcessRunningLight = true;
                }

                Process[] pTeams = Process.GetProcessesByName(Strings.WebExTeamsClientLib_KeyParameterConstants_sTeams());

                if (pTeams != null && pTeams.Length > 0)
                {
                    bProcessRunningStandard = true;
                }

                // Only the staging value is cleared here and sLastCheck is kept. If the client
                // restarts into the same status, no new event is raised.
                if ((bProcessRunningLight == false) &&
                (bProcessRunningStandard == false))
                {
                    sAgentStatusStaging = Strings.EmptyString();
                }
                else
                {
                    List<string> sListWindowTitles = new List<string>();

                    sListWindowTitles = MsTeams.GetWindowTitles();

                    // List.Contains needs an exact, case-sensitive match on a whole title. The
                    // order sets priority: if both titles are present, only this first branch
                    // runs.
                    if (sListWindowTitles.Contains(Strings.TeamsIMCallCapture_Strings_000009())) 
                    {

                        VerboseWriteToLog(Strings.TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_003());
                        sAgentStatusStaging = Strings.TeamsIMCallCapture_Strings_000008();
                        incomingCallIMStatus.sIncomingCallOrIM = sAgentStatusStaging;

                        VerboseWriteToLog(Strings.TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_005() + sAgentStatusStaging);
                        // Worked trace: first tick with the title present finds sLastCheck empty
                        // and raises; later ticks see the same value and stay silent until
                        // sLastCheck changes.
                        if (!sLastCheck.Equals(Strings.TeamsIMCallCapture_Strings_000008()))
                        {
                            sLastCheck = Strings.TeamsIMCallCapture_Strings_000008();
                            if (OnIncomingCallIMStatusChange != null)
                            {
                                VerboseWriteToLog(Strings.TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_004());
                                OnIncomingCallIMStatusChange(this, new IncomingCallIMStatusChangeEventArgs(incomingCallIMStatus));
                            }
                        }

                    } 
                    else if (sListWindowTitles.Contains(Strings.TeamsIMCallCapture_Strings_000001()))
                    {
                        VerboseWriteToLog(Strings.TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_002());
                        sAgentStatusStaging = Strings.TeamsIMCallCapture_Strings_00024();
                        incomingCallIMStatus.sIncomingCallOrIM = sAgentStatusStaging;

                        VerboseWriteToLog(Strings.TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_005() + sAgentStatusStaging);
                        if (!sLastCheck.Equals(Strings.TeamsIMCallCapture_Strings_00024()))
                        {
                            sLastCheck = Strings.TeamsIMCallCapture_Strings_00024();
                            if (OnIncomingCallIMStatusChange != null)
                            {
                                VerboseWriteToLog(Strings.TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_007());
                                OnIncomingCallIMStatusChange(this, new IncomingCallIMStatusChangeEventArgs(incomingCallIMStatus));
                            }
                        }
                    }
                    else
                    if (!sListWindowTitles.Any())
                    {
                        VerboseWriteToLog(Strings.TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_001());

                        if (!sLastCheck.Equals(Strings.TeamsIMCallCapture_Strings_00023()))
                        {
                            sLastCheck = Strings.TeamsIMCallCapture_Strings_00023();
                            incomingCallIMStatus.sIncomingCallOrIM = Strings.TeamsIMCallCapture_Strings_00023();
                            if (OnIncomingCallIMStatusChange != null)
                            {
                                OnIncomingCallIMStatusChange(this, new IncomingCallIMStatusChangeEventArgs(incomingCallIMStatus));
                            }
                        }
                    }
                    else
                    {
                        // Titles are present but none match. Clearing sLastCheck without raising
                        // means the next matching title raises again, even if it is the status
                        // last reported.
                        sLastCheck = Strings.EmptyString();
                    }
                }
            }
            catch (Exception e)
            {
                VerboseWriteToLog(Strings.TeamsIMCallCapture_TimerEventTeamsAgentCheckStatus_008() + e.Message);
            }
        }
        /// <summary>
        /// Stops the timer and detaches the handler so no further events fire; Initialize can
        /// attach it again later.
        /// </summary>
        public void DeInit()
        {
            VerboseWriteToLog(Strings.TeamsIMCallCapture_DeInit_001());
            tiAgentCheck.Stop();
            tiAgentCheck.Tick -= TimerEventTeamsAgentCheckStatus;
            VerboseWriteToLog(Strings.TeamsIMCallCapture_DeInit_002());
        }
    }
}
