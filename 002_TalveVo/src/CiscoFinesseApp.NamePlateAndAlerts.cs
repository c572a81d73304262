/*
 * Drives a desk nameplate light and its text display from agent and wallboard data. It holds
 * per-status color, effect and flash-speed settings, the option lists and the queue and threshold
 * values, and it pushes the agent name and wallboard figures to the nameplate form only when they
 * change. ApplyStatusLight maps a status index to one of twelve settings groups and converts the
 * chosen names back to en-US. It then sets a steady color, a device flash or a software pulse on
 * each connected device. ToggleCallSupervisorAlert switches between an alert mode and the light
 * for the current agent state, the pulse runs on its own thread controlled by stopPulsating and a
 * running flag, and a small HTTP listener on port 8445 is started and stopped here.
 */
namespace TalveVo
{
    using Blynclight;
    using System;
    using System.ServiceModel;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;

    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Index of the configured device; -1 means none, and ApplyStatusLight returns without
        /// touching any light while this is below zero.
        /// </summary>
        internal int configuredDeviceIndex = -1;

        /// <summary>
        /// One slot per radio button on the configure form. The inner arrays start as null, so each
        /// slot must be filled before any code indexes into it.
        /// </summary>
        private string[][] deviceSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Same shape as deviceSettings: one nullable inner array per radio-button slot.
        /// </summary>
        private string[][] deviceSettingsBackup = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Per-status light settings. ApplyStatusLight reads only row 0 of each group: indices
        /// 16–19 hold flash speeds, 20–23 effects and 24–27 colors, one of each for four
        /// consecutive statuses. The twelve groups therefore cover status indices 1 to 48.
        /// </summary>
        internal string[][] statusGroup1Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup2Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup3Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup4Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup5Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup6Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup7Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup8Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup9Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup10Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup11Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] statusGroup12Settings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// Same value as the first entry of flashSpeedOptions. None of ApplyStatusLight's speed
        /// branches tests for it, so a status set to this speed starts flashing without changing
        /// the device's current speed.
        /// </summary>
        internal string defaultFlashSpeed = a.eg.뼥뼲();
        private string firstSettingText = a.eg.뼾();
        private string secondSettingText = a.eg.뼾();
        /// <summary>
        /// In ApplyStatusLight the first five entries select Red, Yellow, Green, Blue and Magenta
        /// in that order. The sixth entry matches no color branch, so a status set to it calls no
        /// Display at all.
        /// </summary>
        private string[] colorOptions = new string[] { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        /// <summary>
        /// Same as colorOptions with one extra second entry, which ApplyStatusLight maps to Amber
        /// and StartPulsingColor gives its own amber RGB mix.
        /// </summary>
        private string[] extendedColorOptions = new string[] { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        /// <summary>
        /// The first six entries of extendedColorOptions; every one of them matches a branch in
        /// StartPulsingColor, so a pulse always gets a set RGB triple.
        /// </summary>
        private string[] pulseColorOptions = new string[] { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞() };
        private string[] modeOptions = new string[] { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
        private string[] levelOptions = new string[] { a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
        /// <summary>
        /// ApplyStatusLight maps the second, third and fourth entries to device flash speeds 1, 2
        /// and 3.
        /// </summary>
        private string[] flashSpeedOptions = new string[] { a.eg.뼥뼲(), a.eg.뼥뻴(), a.eg.뼤뼽(), a.eg.뼤뻡() };
        /// <summary>
        /// The three effects in ApplyStatusLight's order: the first stops the device flash (steady
        /// light), the second starts a device flash, the third starts the software pulse.
        /// </summary>
        private string[] lightEffectOptions = new string[] { a.eg.뼥뽎(), a.eg.뼥뽆(), a.eg.뼥뻬() };
        /// <summary>
        /// Eleven entries; extendedFieldOptions repeats the first ten and the last, inserting four
        /// more before the final entry.
        /// </summary>
        private string[] fieldOptions = new string[] { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
        private string[] extendedFieldOptions = new string[] { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
        /// <summary>
        /// Fifteen entries, ending with the same final value as fieldOptions and
        /// extendedFieldOptions.
        /// </summary>
        private string[] reportFieldOptions = new string[] { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
        /// <summary>
        /// Five threshold choices; operatorOptions and switchOptions below are similar fixed choice
        /// lists.
        /// </summary>
        private string[] thresholdOptions = new string[] { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
        private string[] operatorOptions = new string[] { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
        private string[] switchOptions = new string[] { a.eg.뼯(), a.eg.뻽뼂() };

        /// <summary>
        /// Order matches ToggleCallSupervisorAlert's restore branches: each of the first eleven
        /// states has a branch, while the twelfth, and any other value, restores no light after the
        /// alert ends.
        /// </summary>
        private string[] agentStates = new string[]
        {
            a.eg.뼆뻧(),
            a.eg.뻶뽖(),
            a.eg.뻶뽊(),
            a.eg.뻶뼂(),
            a.eg.뻶뼇(),
            a.eg.뻶뼔(),
            a.eg.뻶뻮(),
            a.eg.뻶뼢(),
            a.eg.뻶뼑(),
            a.eg.뼥뼢(),
            a.eg.뻶뽅(),
            a.eg.뼥뼴()
        };

        /// <summary>
        /// All three start at the value ResetAgentState writes back into current and previous;
        /// pendingAgentState is not reset there.
        /// </summary>
        internal string currentAgentState = a.eg.뼆뼆();
        internal string previousAgentState = a.eg.뼆뼆();
        internal string pendingAgentState = a.eg.뼆뼆();
        /// <summary>
        /// 300 seconds, i.e. five minutes.
        /// </summary>
        private int pollIntervalSeconds = 300;

        private string[] labelSet1 = new string[] { a.eg.뼤뼓(), a.eg.뼤뼳(), a.eg.뼤뻰(), a.eg.뼤뻵() };
        private string[] labelSet2 = new string[] { a.eg.뼥뼹(), a.eg.뼤뻿(), a.eg.뼤뼜(), a.eg.뼤뼋() };
        private string[] labelSet3 = new string[] { a.eg.뼤뽄(), a.eg.뼤뼞(), a.eg.뼤뼬(), a.eg.뼤뽒() };

        internal bool showAgentNameOnNameplate = true;
        internal bool showWallboardOnNameplate = true;

        public StatisticsValue statisticsValue = new StatisticsValue();
        public StatisticsValue statisticsValuePrevious = new StatisticsValue();

        internal string noStatisticsText = a.eg.뼾();

        internal string noReportText = a.eg.뼾();

        internal string loadingText = a.eg.뼾();

        internal string helloText = a.eg.뼾();

        internal string wellDoneText = a.eg.뼾();

        internal string customerText = a.eg.뼾();

        internal string internalText = a.eg.뼾();

        internal string nationalText = a.eg.뼾();

        internal string internationalText = a.eg.뼾();

        internal string followUpText = a.eg.뼾();

        internal string callbackText = a.eg.뼾();

        internal string helpCenterText = a.eg.뼾();

        internal string salesText = a.eg.뼾();

        internal string doNotSendText = a.eg.뼾();

        internal string upgradeText = a.eg.뼾();

        internal string crossGradeText = a.eg.뼾();

        internal float alertThreshold1 = 10f;
        internal float alertThreshold2 = 10f;
        internal float alertThreshold3 = 10f;
        internal float alertThreshold4 = 10f;
        /// <summary>
        /// Two labels, unlike the four-entry sets above.
        /// </summary>
        private string[] labelSet4 = new string[] { a.eg.뼤뼀(), a.eg.뼤뼭() };
        /// <summary>
        /// Holds the same four entries as labelSet3.
        /// </summary>
        private string[] labelSet5 = new string[] { a.eg.뼤뽄(), a.eg.뼤뼞(), a.eg.뼤뼬(), a.eg.뼤뽒() };

        /// <summary>
        /// Queue and holding-folder names are grouped by channel, and most groups are followed by
        /// an int threshold that defaults to 10.
        /// </summary>
        internal string telephoneFollowUpQueue = a.eg.뼾();

        internal string emailHoldingFolder1 = a.eg.뼾();

        internal string emailHoldingFolder2 = a.eg.뼾();

        internal int emailHoldingThreshold = 10;

        internal string emailQueue1 = a.eg.뼾();

        internal string emailQueue2 = a.eg.뼾();

        internal string emailQueue3 = a.eg.뼾();

        internal string emailRespondToCustomerQueue = a.eg.뼾();
        internal int emailThreshold = 10;

        internal string emailUsQueue1 = a.eg.뼾();

        internal string emailUsQueue2 = a.eg.뼾();

        internal string emailUsQueue3 = a.eg.뼾();

        internal string emailUsRespondToCustomerQueue = a.eg.뼾();
        internal int emailUsThreshold = 10;

        internal string emailAltQueue1 = a.eg.뼾();

        internal string emailAltQueue2 = a.eg.뼾();

        internal string emailAltQueue3 = a.eg.뼾();

        internal string emailAltRespondToCustomerQueue = a.eg.뼾();
        internal int emailAltThreshold = 10;

        internal string gcseQueue1 = a.eg.뼾();

        internal string gcseQueue2 = a.eg.뼾();

        internal string gcseQueue3 = a.eg.뼾();

        internal string gcseHoldingFolder1 = a.eg.뼾();

        internal string gcseHoldingFolder2 = a.eg.뼾();

        internal int gcseThreshold = 10;

        internal string liveChatQueue1 = a.eg.뼾();

        internal string liveChatQueue2 = a.eg.뼾();

        internal string liveChatQueue3 = a.eg.뼾();

        internal string liveChatHoldingFolder1 = a.eg.뼾();
        internal int liveChatThreshold = 10;

        internal string facebookQueue = a.eg.뼾();

        internal string twitterQueue = a.eg.뼾();

        internal string instagramQueue = a.eg.뼾();

        internal string blogQueue = a.eg.뼾();
        internal int socialMediaThreshold = 10;

        internal string socialMediaGenericQueue1 = a.eg.뼾();

        internal string socialMediaGenericQueue2 = a.eg.뼾();

        internal string socialMediaGenericQueue3 = a.eg.뼾();

        internal string socialMediaGenericHoldingFolder1 = a.eg.뼾();
        internal int socialMediaGenericThreshold = 10;

        internal string videoQueue1 = a.eg.뼾();

        internal string videoQueue2 = a.eg.뼾();

        internal string videoQueue3 = a.eg.뼾();

        private string videoHoldingFolder1 = a.eg.뼾();

        /// <summary>
        /// Starts true so no pulse runs until StartPulsingColor sets it false. StartPulsating
        /// checks it only between full sine cycles.
        /// </summary>
        internal bool stopPulsating = true;
        /// <summary>
        /// Last name sent to the nameplate; repeated calls with the same name are skipped.
        /// </summary>
        private string currentAgentDisplayName = a.eg.뼾();

        /// <summary>
        /// Both handles start signaled with manual reset, so a wait on them passes until Reset is
        /// called and keeps passing after one Set.
        /// </summary>
        private EventWaitHandle stateWaitHandle = new EventWaitHandle(true, EventResetMode.ManualReset);
        private EventWaitHandle alertWaitHandle = new EventWaitHandle(true, EventResetMode.ManualReset);

        public CiscoFinesseApp()
        {
        }

        /// <summary>
        /// Sends a new agent name to the nameplate display. The cache is updated even while
        /// showAgentNameOnNameplate is false, so turning the option back on shows nothing until a
        /// different name arrives.
        /// </summary>
        public void UpdateAgentDisplayNameToNamePlate(string agentDisplayName)
        {
            // String inequality here is ordinal; a null argument differs from any non-null cached
            // name and is stored.
            if (currentAgentDisplayName != agentDisplayName)
            {
                currentAgentDisplayName = agentDisplayName;

                if (showAgentNameOnNameplate)
                {
                    mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread(currentAgentDisplayName);
                }
            }
        }

        /// <summary>
        /// Pushes wallboard figures only when one of Answered, AvgTalk, NotReady or ServiceLevel
        /// differs from the last pushed copy. While the option is off the previous copy isn't
        /// updated, so after re-enabling, the first differing values are sent.
        /// </summary>
        public void UpdateWallboardDataToNameplate()
        {
            if (showWallboardOnNameplate)
            {
                if ((statisticsValuePrevious.Answered != statisticsValue.Answered) ||
                    (statisticsValuePrevious.AvgTalk != statisticsValue.AvgTalk) ||
                    (statisticsValuePrevious.NotReady != statisticsValue.NotReady) ||
                    (statisticsValuePrevious.ServiceLevel != statisticsValue.ServiceLevel))
                {
                    // 숫자가 변경됐을 때만 네임플레이트에 표시 하도록 한다
                    statisticsValuePrevious.Answered = statisticsValue.Answered;
                    statisticsValuePrevious.AvgTalk = statisticsValue.AvgTalk;
                    statisticsValuePrevious.NotReady = statisticsValue.NotReady;
                    statisticsValuePrevious.ServiceLevel = statisticsValue.ServiceLevel;
                    // The whole statisticsValue is sent, but changes to fields other than the four
                    // compared above never trigger a push on their own.
                    mainConfigureForm.npConfigurationForm.UpdateNameDisplayWithWallboardDataInThread(statisticsValue);
                }
            }
        }

        /// <summary>
        /// BeginInvoke queues 뻥 on the form's UI thread and returns at once, so callers on other
        /// threads don't wait for it to run.
        /// </summary>
        public void UpdateWallboardAlerts()
        {
            mainConfigureForm.BeginInvoke(new Action(뻥));
        }

        public void UpdateQueueAlerts()
        {
            // Queues ProcessWallboardAlerts on the UI thread the same way, without waiting.
            mainConfigureForm.BeginInvoke(new Action(ProcessWallboardAlerts));
        }

        /// <summary>
        /// Stops the four alarm timers on the configure form; the two methods below have identical
        /// bodies.
        /// </summary>
        private void StopStatusTimers()
        {
            mainConfigureForm.alarmTimer.Stop();
            mainConfigureForm.AlarmTimer_1.Stop();
            mainConfigureForm.AlarmTimer_2.Stop();
            mainConfigureForm.AlarmTimer_3.Stop();
        }

        private void StopStatusTimersOnReset()
        {
            mainConfigureForm.alarmTimer.Stop();
            mainConfigureForm.AlarmTimer_1.Stop();
            mainConfigureForm.AlarmTimer_2.Stop();
            mainConfigureForm.AlarmTimer_3.Stop();
        }

        private void StopStatusTimersOnExit()
        {
            mainConfigureForm.alarmTimer.Stop();
            mainConfigureForm.AlarmTimer_1.Stop();
            mainConfigureForm.AlarmTimer_2.Stop();
            mainConfigureForm.AlarmTimer_3.Stop();
        }

        /// <summary>
        /// Puts the agent back to the initial state value and clears priority and the alert;
        /// pendingAgentState keeps its value.
        /// </summary>
        internal void ResetAgentState()
        {
            previousAgentState = a.eg.뼆뼆();
            currentAgentState = a.eg.뼆뼆();
            hasPriority = false;
            // ClearAlert runs after the state fields are reset, so it sees the initial state.
            ClearAlert();
        }

        internal void ReleaseDevices()
        {
            {
                // This loop covers every device slot up to MAX_NUM_RADIO_BUTTONS, not just the connected count, and
                // skips slots with an empty activeClients.
                for (int deviceIndex = 0; deviceIndex < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; ++deviceIndex)
                {
                    if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients))
                    {
                        // Contains is a substring match on the activeClients text, so any client
                        // list that includes this token counts.
                        if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()))
                        {
                            // Each stop flag is set before its wait, so the device thread has a
                            // stop request to see; the wait alone would not end it.
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].lightOff = true;
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].pulseStopped = true;
                            mainConfigureForm.aoLorrenexDevices[deviceIndex].WaitForPulsateThread();
                        }
                    }
                }
            }

            // The shared software pulse is stopped last, after every per-device blink and pulsate
            // thread.
            stopPulsating = true;
            WaitForPulseThread();
        }

        /// <summary>
        /// Toggles the call-supervisor alert: if it is active it is switched off and the light for
        /// the current agent state is restored, otherwise it is switched on. Any exception inside
        /// is caught and dropped, leaving whatever was already applied.
        /// </summary>
        internal void ToggleCallSupervisorAlert(byte alertState)
        {
            try
            {
                // iNumberOfLorrenexDevices holds the count of connected nameplates; with none there is nothing to light.
                if (mainConfigureForm.iNumberOfLorrenexDevices == 0)
                {
                    // 연결된 네임플레이트가 없으면 리턴
                    return;
                }
                // When this flag is set the alert is treated as active and this call turns it off.
                if (뽘뼦)
                {
                    뽘뼦 = false;
                    // The form timer is stopped before the lights are reset, so it doesn't fire
                    // again during the restore.
                    mainConfigureForm.뽄뼨.Stop();
                    // Only the connected device count is walked here, not every radio-button slot
                    // as in ReleaseDevices.
                    for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; ++i)
                    {
                        if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()))
                        {
                            // Lights are reset only when Finesse is enabled; otherwise the loop
                            // changes nothing.
                            if (isFinesseEnabled) mainConfigureForm.blynclightController.ResetLight(i);
                        }
                    }
                    // Each known state re-applies its own light through a state-specific handler;
                    // an unmatched state leaves the devices reset.
                    if (currentAgentState == a.eg.뼆뻧())
                    {
                        dictionaryForAgentStates();
                    }
                    else if (currentAgentState == a.eg.뻶뽖())
                    {
                        dictionaryForAgentStateTalking();
                    }
                    else if (currentAgentState == a.eg.뻶뽊())
                    {
                        dictionaryForAgentStatesReadyReservedtNotReady();
                    }
                    else if (currentAgentState == a.eg.뻶뼂())
                    {
                        // The not-ready handler is called with a null reason code.
                        notReadyReasonCode(null);
                    }
                    else if (currentAgentState == a.eg.뻶뼇())
                    {
                        // These five states share one handler that takes the state string itself.
                        뻶(currentAgentState);
                    }
                    else if (currentAgentState == a.eg.뻶뼔())
                    {
                        뻶(currentAgentState);
                    }
                    else if (currentAgentState == a.eg.뻶뻮())
                    {
                        뻶(currentAgentState);
                    }
                    else if (currentAgentState == a.eg.뻶뼢())
                    {
                        뻶(currentAgentState);
                    }
                    else if (currentAgentState == a.eg.뻶뼑())
                    {
                        뻶(currentAgentState);
                    }
                    else if (currentAgentState == a.eg.뼥뼢())
                    {
                        dictionaryForAgentStatesLongAcw();
                    }
                    else if (currentAgentState == a.eg.뻶뽅())
                    {
                        dictionaryForAgentStatesWorkHold();
                    }
                }
                else
                {
                    // Turning the alert on: 뽘 runs first, then the flag is set and the
                    // elapsed-seconds counter is zeroed before the timer starts, so the form
                    // counts from zero.
                    뽘();
                    뽘뼦 = true;
                    mainConfigureForm.nTimeInSecondsElapsedSinceCallSupervisorActive = 0;
                    mainConfigureForm.뽄뼨.Start();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lights every connected matching device for a status index. For example, index 6 is group
        /// 2, slot 1: (6−1)/4 = 1 gives the second group, (6−1)%4 = 1 gives color [25], speed [17]
        /// and effect [21]. An index outside 1–48 keeps the defaults set below, and any exception
        /// ends the call silently.
        /// </summary>
        internal void ApplyStatusLight(int statusIndex)
        {
            try
            {
                if (mainConfigureForm.iNumberOfLorrenexDevices == 0)
                {
                    // 연결된 네임플레이트가 없으면 리턴
                    return;
                }

                // Defaults come from the same keys the later tests map to Red, speed 1 and the
                // flash effect, so an unmatched index flashes at that speed.
                string colorName = Localization.GetLocalizedString(a.eg.뼆뼜());
                string flashSpeedName = Localization.GetLocalizedString(a.eg.뼥뻴());
                string effectName = Localization.GetLocalizedString(a.eg.뼥뽆());
                // Checked after the device count, so with no devices or no configured index
                // nothing below runs.
                if (configuredDeviceIndex < 0)
                {
                    return;
                }
                switch (statusIndex)
                {
                    case 1:
                        colorName = statusGroup1Settings[0][24];
                        flashSpeedName = statusGroup1Settings[0][16];
                        effectName = statusGroup1Settings[0][20];
                        break;
                    case 2:
                        colorName = statusGroup1Settings[0][25];
                        flashSpeedName = statusGroup1Settings[0][17];
                        effectName = statusGroup1Settings[0][21];
                        break;
                    case 3:
                        colorName = statusGroup1Settings[0][26];
                        flashSpeedName = statusGroup1Settings[0][18];
                        effectName = statusGroup1Settings[0][22];
                        break;
                    case 4:
                        colorName = statusGroup1Settings[0][27];
                        flashSpeedName = statusGroup1Settings[0][19];
                        effectName = statusGroup1Settings[0][23];
                        break;
                    case 5:
                        colorName = statusGroup2Settings[0][24];
                        flashSpeedName = statusGroup2Settings[0][16];
                        effectName = statusGroup2Settings[0][20];
                        break;
                    case 6:
                        colorName = statusGroup2Settings[0][25];
                        flashSpeedName = statusGroup2Settings[0][17];
                        effectName = statusGroup2Settings[0][21];
                        break;
                    case 7:
                        colorName = statusGroup2Settings[0][26];
                        flashSpeedName = statusGroup2Settings[0][18];
                        effectName = statusGroup2Settings[0][22];
                        break;
                    case 8:
                        colorName = statusGroup2Settings[0][27];
                        flashSpeedName = statusGroup2Settings[0][19];
                        effectName = statusGroup2Settings[0][23];
                        break;
                    case 9:
                        colorName = statusGroup3Settings[0][24];
                        flashSpeedName = statusGroup3Settings[0][16];
                        effectName = statusGroup3Settings[0][20];
                        break;
                    case 10:
                        colorName = statusGroup3Settings[0][25];
                        flashSpeedName = statusGroup3Settings[0][17];
                        effectName = statusGroup3Settings[0][21];
                        break;
                    case 11:
                        colorName = statusGroup3Settings[0][26];
                        flashSpeedName = statusGroup3Settings[0][18];
                        effectName = statusGroup3Settings[0][22];
                        break;
                    case 12:
                        colorName = statusGroup3Settings[0][27];
                        flashSpeedName = statusGroup3Settings[0][19];
                        effectName = statusGroup3Settings[0][23];
                        break;
                    case 13:
                        colorName = statusGroup4Settings[0][24];
                        flashSpeedName = statusGroup4Settings[0][16];
                        effectName = statusGroup4Settings[0][20];
                        break;
                    case 14:
                        colorName = statusGroup4Settings[0][25];
                        flashSpeedName = statusGroup4Settings[0][17];
                        effectName = statusGroup4Settings[0][21];
                        break;
                    case 15:
                        colorName = statusGroup4Settings[0][26];
                        flashSpeedName = statusGroup4Settings[0][18];
                        effectName = statusGroup4Settings[0][22];
                        break;
                    case 16:
                        colorName = statusGroup4Settings[0][27];
                        flashSpeedName = statusGroup4Settings[0][19];
                        effectName = statusGroup4Settings[0][23];
                        break;
                    case 17:
                        colorName = statusGroup5Settings[0][24];
                        flashSpeedName = statusGroup5Settings[0][16];
                        effectName = statusGroup5Settings[0][20];
                        break;
                    case 18:
                        colorName = statusGroup5Settings[0][25];
                        flashSpeedName = statusGroup5Settings[0][17];
                        effectName = statusGroup5Settings[0][21];
                        break;
                    case 19:
                        colorName = statusGroup5Settings[0][26];
                        flashSpeedName = statusGroup5Settings[0][18];
                        effectName = statusGroup5Settings[0][22];
                        break;
                    case 20:
                        colorName = statusGroup5Settings[0][27];
                        flashSpeedName = statusGroup5Settings[0][19];
                        effectName = statusGroup5Settings[0][23];
                        break;
                    case 21:
                        colorName = statusGroup6Settings[0][24];
                        flashSpeedName = statusGroup6Settings[0][16];
                        effectName = statusGroup6Settings[0][20];
                        break;
                    case 22:
                        colorName = statusGroup6Settings[0][25];
                        flashSpeedName = statusGroup6Settings[0][17];
                        effectName = statusGroup6Settings[0][21];
                        break;
                    case 23:
                        colorName = statusGroup6Settings[0][26];
                        flashSpeedName = statusGroup6Settings[0][18];
                        effectName = statusGroup6Settings[0][22];
                        break;
                    case 24:
                        colorName = statusGroup6Settings[0][27];
                        flashSpeedName = statusGroup6Settings[0][19];
                        effectName = statusGroup6Settings[0][23];
                        break;
                    case 25:
                        colorName = statusGroup7Settings[0][24];
                        flashSpeedName = statusGroup7Settings[0][16];
                        effectName = statusGroup7Settings[0][20];
                        break;
                    case 26:
                        colorName = statusGroup7Settings[0][25];
                        flashSpeedName = statusGroup7Settings[0][17];
                        effectName = statusGroup7Settings[0][21];
                        break;
                    case 27:
                        colorName = statusGroup7Settings[0][26];
                        flashSpeedName = statusGroup7Settings[0][18];
                        effectName = statusGroup7Settings[0][22];
                        break;
                    case 28:
                        colorName = statusGroup7Settings[0][27];
                        flashSpeedName = statusGroup7Settings[0][19];
                        effectName = statusGroup7Settings[0][23];
                        break;
                    case 29:
                        colorName = statusGroup8Settings[0][24];
                        flashSpeedName = statusGroup8Settings[0][16];
                        effectName = statusGroup8Settings[0][20];
                        break;
                    case 30:
                        colorName = statusGroup8Settings[0][25];
                        flashSpeedName = statusGroup8Settings[0][17];
                        effectName = statusGroup8Settings[0][21];
                        break;
                    case 31:
                        colorName = statusGroup8Settings[0][26];
                        flashSpeedName = statusGroup8Settings[0][18];
                        effectName = statusGroup8Settings[0][22];
                        break;
                    case 32:
                        colorName = statusGroup8Settings[0][27];
                        flashSpeedName = statusGroup8Settings[0][19];
                        effectName = statusGroup8Settings[0][23];
                        break;
                    case 33:
                        colorName = statusGroup9Settings[0][24];
                        flashSpeedName = statusGroup9Settings[0][16];
                        effectName = statusGroup9Settings[0][20];
                        break;
                    case 34:
                        colorName = statusGroup9Settings[0][25];
                        flashSpeedName = statusGroup9Settings[0][17];
                        effectName = statusGroup9Settings[0][21];
                        break;
                    case 35:
                        colorName = statusGroup9Settings[0][26];
                        flashSpeedName = statusGroup9Settings[0][18];
                        effectName = statusGroup9Settings[0][22];
                        break;
                    case 36:
                        colorName = statusGroup9Settings[0][27];
                        flashSpeedName = statusGroup9Settings[0][19];
                        effectName = statusGroup9Settings[0][23];
                        break;
                    case 37:
                        // Indices 37 to 39 also write a timestamped line to the console before
                        // their lookup.
                        Console.WriteLine(DateTime.Now.ToString(a.eg.뼥뼔(), DateTimeFormatInfo.InvariantInfo) + a.eg.뼤뻶());
                        colorName = statusGroup10Settings[0][24];
                        flashSpeedName = statusGroup10Settings[0][16];
                        effectName = statusGroup10Settings[0][20];
                        break;
                    case 38:
                        Console.WriteLine(DateTime.Now.ToString(a.eg.뼥뼔(), DateTimeFormatInfo.InvariantInfo) + a.eg.뼤뻾());
                        colorName = statusGroup10Settings[0][25];
                        flashSpeedName = statusGroup10Settings[0][17];
                        effectName = statusGroup10Settings[0][21];
                        break;
                    case 39:
                        Console.WriteLine(DateTime.Now.ToString(a.eg.뼥뼔(), DateTimeFormatInfo.InvariantInfo) + a.eg.뼤뻧());
                        colorName = statusGroup10Settings[0][26];
                        flashSpeedName = statusGroup10Settings[0][18];
                        effectName = statusGroup10Settings[0][22];
                        break;
                    case 40:
                        colorName = statusGroup10Settings[0][27];
                        flashSpeedName = statusGroup10Settings[0][19];
                        effectName = statusGroup10Settings[0][23];
                        break;
                    case 41:
                        colorName = statusGroup11Settings[0][24];
                        flashSpeedName = statusGroup11Settings[0][16];
                        effectName = statusGroup11Settings[0][20];
                        break;
                    case 42:
                        colorName = statusGroup11Settings[0][25];
                        flashSpeedName = statusGroup11Settings[0][17];
                        effectName = statusGroup11Settings[0][21];
                        break;
                    case 43:
                        colorName = statusGroup11Settings[0][26];
                        flashSpeedName = statusGroup11Settings[0][18];
                        effectName = statusGroup11Settings[0][22];
                        break;
                    case 44:
                        colorName = statusGroup11Settings[0][27];
                        flashSpeedName = statusGroup11Settings[0][19];
                        effectName = statusGroup11Settings[0][23];
                        break;
                    case 45:
                        colorName = statusGroup12Settings[0][24];
                        flashSpeedName = statusGroup12Settings[0][16];
                        effectName = statusGroup12Settings[0][20];
                        break;
                    case 46:
                        colorName = statusGroup12Settings[0][25];
                        flashSpeedName = statusGroup12Settings[0][17];
                        effectName = statusGroup12Settings[0][21];
                        break;
                    case 47:
                        colorName = statusGroup12Settings[0][26];
                        flashSpeedName = statusGroup12Settings[0][18];
                        effectName = statusGroup12Settings[0][22];
                        break;
                    case 48:
                        colorName = statusGroup12Settings[0][27];
                        flashSpeedName = statusGroup12Settings[0][19];
                        effectName = statusGroup12Settings[0][23];
                        break;
                } // end switch

                // The pulse thread is stopped first because it writes RGB levels to every device
                // and would otherwise overwrite the color set below.
                stopPulsating = true;
                WaitForPulseThread();
                // The settings hold localized names, while the comparisons below test the fixed
                // en-US strings, so all three are converted back first.
                colorName = Localization.GetEnUsStringFromLocalizedString(colorName);
                flashSpeedName = Localization.GetEnUsStringFromLocalizedString(flashSpeedName);
                effectName = Localization.GetEnUsStringFromLocalizedString(effectName);
                for (int deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; ++deviceIndex)
                {
                    // The client token test is the same substring check used in ReleaseDevices and
                    // ToggleCallSupervisorAlert.
                    if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()))
                    {
                        if (isFinesseEnabled)
                        {
                            // Display takes no device index, so it is called once for each
                            // matching device, while the flash calls below pass deviceIndex.
                            if (colorName == a.eg.뼆뼜())
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Red);
                            }
                            else if (colorName == a.eg.뻷())
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Amber);
                            }
                            else if (colorName == a.eg.뻱())
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Yellow);
                            }
                            else if (colorName == a.eg.뼆뼋())
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Green);
                            }
                            else if (colorName == a.eg.뼆뽄())
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Blue);
                            }
                            else if (colorName == a.eg.뼆뼞())
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Magenta);
                            }
                            // A steady light: any device flash on this device is stopped and the
                            // color set above remains.
                            if (effectName == a.eg.뼥뽎())
                            {
                                mainConfigureForm.blynclightController.StopLightFlash(deviceIndex);
                            }
                            else
                            if (effectName == a.eg.뼥뽆())
                            {
                                // Speeds are tested from fastest value to slowest; a name matching
                                // none of them leaves the device's speed unchanged.
                                if (flashSpeedName == a.eg.뼤뻡())
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 3);
                                }
                                else
                                if (flashSpeedName == a.eg.뼤뼽())
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 2);
                                }
                                else
                                if (flashSpeedName == a.eg.뼥뻴())
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 1);
                                }
                                // The flash starts whether or not a speed was matched.
                                mainConfigureForm.blynclightController.StartLightFlash(deviceIndex);
                            }
                            else
                            if (effectName == a.eg.뼥뻬())
                            {
                                // The alert flash is stopped before the pulse starts;
                                // StartPulsingColor then sets the RGB mix and starts the pulse
                                // thread.
                                StopAlertFlash();
                                StartPulsingColor(colorName);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks the RGB peak for the pulse from the color name and the device type, then starts
        /// the pulse thread. A color with no branch keeps the previous peak values.
        /// </summary>
        internal void StartPulsingColor(string colorName)
        {
            // Only the first device's type is read, and outside the try, so an exception here
            // reaches the caller.
            byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[0].byDeviceType;
            try
            {
                // Types 7, 13 and 22 get reduced red and amber peaks; types 14 and 6 get reduced
                // levels and a different magenta mix.
                bool isDimmedDevice = deviceType == 7 || deviceType == 13 || deviceType == 22;
                bool isCompactDevice = deviceType == 14 || deviceType == 6;
                if (colorName == a.eg.뼆뼜())
                {
                    // Red peaks at 128 on both reduced groups and at 255 on every other type.
                    if (isDimmedDevice || isCompactDevice)
                    {
                        뽘뼊 = 128;
                        뽘뽆 = 0;
                        뽘뽎 = 0;
                    }
                    else
                    {
                        뽘뼊 = 255;
                        뽘뽆 = 0;
                        뽘뽎 = 0;
                    }
                }
                else if (colorName == a.eg.뻷())
                {
                    // Amber trace: type 7 gives 90/20/0, type 14 gives 100/15/0, any other type
                    // 255/15/0.
                    if (isDimmedDevice)
                    {
                        뽘뼊 = 90;
                        뽘뽆 = 20;
                        뽘뽎 = 0;
                    }
                    else if (isCompactDevice)
                    {
                        뽘뼊 = 100;
                        뽘뽆 = 15;
                        뽘뽎 = 0;
                    }
                    else
                    {
                        뽘뼊 = 255;
                        뽘뽆 = 15;
                        뽘뽎 = 0;
                    }
                }
                else if (colorName == a.eg.뼆뼋())
                {
                    // Green and blue use the same peak of 150 on every device type.
                    뽘뼊 = 0;
                    뽘뽆 = 150;
                    뽘뽎 = 0;
                }
                else if (colorName == a.eg.뻱())
                {
                    if (isDimmedDevice)
                    {
                        뽘뼊 = 90;
                        뽘뽆 = 60;
                        뽘뽎 = 0;
                    }
                    else if (isCompactDevice)
                    {
                        뽘뼊 = 100;
                        뽘뽆 = 60;
                        뽘뽎 = 0;
                    }
                    else
                    {
                        뽘뼊 = 255;
                        뽘뽆 = 60;
                        뽘뽎 = 0;
                    }
                }
                else if (colorName == a.eg.뼆뽄())
                {
                    뽘뼊 = 0;
                    뽘뽆 = 0;
                    뽘뽎 = 150;
                }
                else if (colorName == a.eg.뼆뼞())
                {
                    // Magenta on types 14 and 6 lowers red to 68 with blue at 128; other types,
                    // including the 7/13/22 group, use 128/0/128.
                    if (isCompactDevice)
                    {
                        뽘뼊 = 68;
                        뽘뽆 = 0;
                        뽘뽎 = 128;
                    }
                    else
                    {
                        뽘뼊 = 128;
                        뽘뽆 = 0;
                        뽘뽎 = 128;
                    }
                }
                // Cleared before the thread starts so its loop doesn't exit on its first check.
                stopPulsating = false;
                StartPulseThread();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the pulse thread only when the running flag is clear; failures starting it are
        /// caught and dropped.
        /// </summary>
        internal void StartPulseThread()
        {
            try
            {
                if (!뽘뼣)
                {
                    // A 100 ms pause before creating the thread.
                    Thread.Sleep(100);
                    pulsatingThread = new Thread(new ThreadStart(StartPulsating));
                    // Highest priority keeps the 10 ms steps of the sine cycle close to even.
                    pulsatingThread.Priority = ThreadPriority.Highest;
                    pulsatingThread.Start();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the pulse thread, repeating full sine cycles with the current RGB peaks until
        /// stopPulsating is set.
        /// </summary>
        public void StartPulsating()
        {
            try
            {
                while (stopPulsating == false)
                {
                    // DoEvents runs once per cycle, between cycles.
                    Application.DoEvents();
                    뽘뼣 = true;
                    // A stop request is seen only when this call returns, so stopping can take up
                    // to one full cycle of about 1.43 seconds or more.
                    PulseOnce(뽘뼊, 뽘뽆, 뽘뽎);
                }
                // On a normal end or an exception both flags are reset, so the next pulse needs
                // StartPulsingColor to clear stopPulsating again.
                뽘뼣 = false;
                stopPulsating = true;
            }
            catch
            {
                뽘뼣 = false;
                stopPulsating = true;
            }
        }

        /// <summary>
        /// Fades all connected devices through one sine cycle, scaling each channel from 0 up to
        /// its peak and back.
        /// </summary>
        void PulseOnce(int red, int green, int blue)
        {
            double angle;
            byte redLevel = 0;
            byte greenLevel = 0;
            byte blueLevel = 0;
            // The step 0.04396 gives 143 steps before angle passes 6.283 (142 × 0.04396 = 6.242,
            // the next is 6.286).
            for (angle = 0.0; angle < 6.283; angle += .04396)
            {
                // The sine term maps to 0..255 and is scaled by the peak, then truncated. With red
                // = 255: angle 0 gives 127, π/2 gives 255, 3π/2 gives 0. With red = 128, angle 0
                // gives 64.
                redLevel = (byte)((Math.Sin(angle) * 127.5 + 127.5) / 255.0 * red);
                greenLevel = (byte)((Math.Sin(angle) * 127.5 + 127.5) / 255.0 * green);
                blueLevel = (byte)((Math.Sin(angle) * 127.5 + 127.5) / 255.0 * blue);
                // Every connected device gets the same levels, regardless of which devices matched
                // the client token in ApplyStatusLight.
                for (int m = 0; m < mainConfigureForm.iNumberOfLorrenexDevices; ++m)
                {
                    mainConfigureForm.blynclightController.TurnOnRGBLights(m, redLevel, greenLevel, blueLevel);
                }
                // 143 sleeps of 10 ms put one cycle at no less than 1.43 seconds, plus the time of
                // the device calls.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits up to 50 checks of 100 ms, about five seconds, for the pulse thread to end; it
        /// doesn't set stopPulsating itself, so callers set it first.
        /// </summary>
        internal void WaitForPulseThread()
        {
            int i = 0;
            if (pulsatingThread != null)
            {
                while (pulsatingThread.IsAlive)
                {
                    Thread.Sleep(100);
                    ++i;
                    if (i >= 50)
                    {
                        break;
                    }
                }
                // The running flag is cleared after the wait, whether the thread ended or the
                // limit was reached.
                뽘뼣 = false;
            }
        }

        /// <summary>
        /// Starts the HTTP listener on port 8445, passing this object to it; a start failure is
        /// logged with its message.
        /// </summary>
        internal void StartHttpServer()
        {
            try
            {
                logData(a.eg.뼤뼍());
                m_httpsvr = new MyHttpServer(8445, this);
                m_httpsvr.StartListener();
            }
            catch (Exception ex)
            {
                logData(a.eg.뼤뽘() + ex.Message);
            }
            // This closing log line runs whether or not starting the listener threw.
            logData(a.eg.뼤뼙());
        }

        /// <summary>
        /// Stops and drops the listener; with no listener only the log lines are written.
        /// </summary>
        internal void StopHttpServer()
        {
            try
            {
                logData(a.eg.뼤뼥());
                if (m_httpsvr != null)
                {
                    m_httpsvr.StopListener();
                    // Cleared after stopping, so a second call finds null and skips the stop.
                    m_httpsvr = null;
                }
            }
            catch (Exception ex)
            {
                logData(a.eg.뼤뼤() + ex.Message);
            }
            // Logged after the try, also when stopping threw.
            logData(a.eg.뼤뽐());
        }
    }
}
