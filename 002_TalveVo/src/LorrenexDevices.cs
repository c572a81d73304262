/*
 * Drives one status light through a shared BlynclightController, always addressing it by
 * deviceIndex. deviceType decides which controller calls a model gets: types 1 and 2 are toggled
 * by a background blink thread; listed types get hardware flash and dim, music, or (type 17 only)
 * a name display, and any other type silently skips those calls. The per-platform status handlers
 * drop a status while sleep, bIdentifying or the main form's pause or override flag is set.
 * Otherwise they serialise on statusUpdateHandle and pass the device's settings row to
 * ApplyBehaviour. ApplyStatus first stops any running blink or pulse thread, then sets colour,
 * flash, brightness and sound from the loaded row fields. Init must run once per instance before
 * the timers are started, or their Elapsed handlers never run.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using Blynclight;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Must be assigned before any status handler, ClearVolumeMute or the status timer runs.
        /// The handlers read its pause and override flags and its per-platform tables,
        /// ClearVolumeMute reads devicesMuted, and the status timer calls into it, so a null here
        /// throws.
        /// </summary>
        public MainConfigureForm mainConfigureForm = null;
        public DevicesForm devicesForm = null;

        /// <summary>
        /// Chooses which controller calls this light receives. 1 and 2 take the basic path. 3, 5,
        /// 8, 9, 12, 15, 17 and 23 also take flash, dim and orange. 4, 6, 7, 13, 14, 16, 21, 22 and
        /// 24 take those plus music. Only 17 takes the name display calls. Any other value gets
        /// only the plain colour calls and a reset on TurnOffLight.
        /// </summary>
        internal byte deviceType;

        internal bool deviceFlag;
        /// <summary>
        /// Every hardware call in this class goes through this object, always paired with this
        /// light's deviceIndex.
        /// </summary>
        internal BlynclightController controller;
        /// <summary>
        /// blinkThread is the thread WaitForBlinkThread polls. blinkRunning is set true from inside
        /// that thread's loop, and Blink starts a new thread only while it is false.
        /// </summary>
        Thread blinkThread = null;
        bool blinkRunning = false;
        /// <summary>
        /// Same pairing as the blink fields, for the pulse thread started by Pulsate and watched by
        /// WaitForPulsateThread.
        /// </summary>
        Thread pulsateThread = null;
        bool pulsateRunning = false;
        internal bool initialized = false;

        internal bool lightOn = false;

        /// <summary>
        /// Nothing in this class sets it, so DebugLog writes only if it is set to true.
        /// </summary>
        bool debugEnabled = false;

        /// <summary>
        /// Peak colour for the pulse, set by StartPulsatingLight and read again at the start of
        /// every pulse cycle, so a change shows on the next cycle. All three start at 0.
        /// </summary>
        byte pulseRed = 0;
        byte pulseGreen = 0;
        byte pulseBlue = 0;

        // deviceIndex, lightOff (ends a blink), pulseStopped (ends a pulse), statusTimer and the
        // status-handler fields are declared in LorrenexDevices.StatusLight.cs.
        internal System.Timers.Timer meetingTimer = new System.Timers.Timer(6000);
        /// <summary>
        /// The meeting and presence timers both fire after 6000 ms. Their handlers stop the timer
        /// first, so each Start gives one firing, which then stops the hardware flash.
        /// System.Timers raises Elapsed on a pool thread unless a synchronising object is set, so
        /// the handlers run off the UI thread.
        /// </summary>
        internal System.Timers.Timer presenceTimer = new System.Timers.Timer(6000);
        // The model name the device lists show.
        internal string sDeviceModel;
        // Set before each status handler is called for this light.
        internal bool StatusChanged;
        // While either is set (devices window, identify flash) the status handlers drop statuses.
        internal bool sleep;
        internal bool bIdentifying;
        // "red,green,blue" for UpdateLight's RGB colour.
        internal string 뼓뼤;

        /// <summary>
        /// Packs two values into the single object a ParameterizedThreadStart passes to
        /// StartBlinking.
        /// </summary>
        internal class BlinkParameters
        {
            /// <summary>
            /// True makes StartBlinking stop on its own after six on/off cycles; false blinks until
            /// lightOff is set.
            /// </summary>
            internal bool Status;
            internal string StartBlink;
        }

        /// <summary>
        /// Builds NoOfDevices fresh instances; 0 gives an empty array. None has a controller, a
        /// deviceIndex or timer handlers yet, so each still needs those set and Init called before
        /// use.
        /// </summary>
        internal static LorrenexDevices[] GetAll(ulong NoOfDevices)
        {
            LorrenexDevices[] ed = new LorrenexDevices[NoOfDevices];

            for (ulong i = 0; i < NoOfDevices; i++)
            {
                ed[i] = new LorrenexDevices();
            }

            return ed;
        }

        /// <summary>
        /// Attaches the three timer handlers. Calling it twice attaches them twice, so each firing
        /// would then run its handler twice.
        /// </summary>
        internal void Init()
        {
            meetingTimer.Elapsed += new ElapsedEventHandler(this.MeetingTimerElapsed);
            statusTimer.Elapsed += new ElapsedEventHandler(this.StatusTimerElapsed);
            presenceTimer.Elapsed += new ElapsedEventHandler(this.PresenceTimerElapsed);
        }
        void DebugLog(string text)
        {
            if (!debugEnabled)
            {
                return;
            }
            Logger.WriteToLog(text);
        }
        /// <summary>
        /// The flash is stopped before the main form applies its pending status, so that status
        /// starts from a steady light. Stop comes first so the interval cannot fire the handler
        /// again while it runs.
        /// </summary>
        private void StatusTimerElapsed(object source, ElapsedEventArgs e)
        {
            statusTimer.Stop();
            StopLightFlash();
            mainConfigureForm.skypeApphome.ApplyPendingStatus();
        }
        private void PresenceTimerElapsed(object source, ElapsedEventArgs e)
        {
            presenceTimer.Stop();
            StopLightFlash();
        }
        private void MeetingTimerElapsed(object source, ElapsedEventArgs e)
        {
            meetingTimer.Stop();
            StopLightFlash();
        }
        /// <summary>
        /// Starts a blink only when none is running. The caller must clear lightOff first, as
        /// ApplyStatus does, or the new thread's loop exits at once. The calling thread sleeps 100
        /// ms before the thread starts, and any exception in starting it is swallowed, leaving no
        /// blink.
        /// </summary>
        internal void Blink(bool bStatus, string startBlink)
        {
            BlinkParameters blinkParameters = new BlinkParameters();
            blinkParameters.StartBlink = startBlink;
            blinkParameters.Status = bStatus;
            try
            {
                if (!blinkRunning)
                {
                    Thread.Sleep(100);
                    blinkThread = new Thread(new ParameterizedThreadStart(StartBlinking));
                    blinkThread.Start(blinkParameters);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Runs on its own thread. Each cycle turns the basic light on, waits, resets it, waits,
        /// and then checks lightOff, so a stop request takes effect only at the end of a cycle.
        /// With status true, at the default 330 ms per half it stops after 6 × 660 ms, about 3.96
        /// s; at 825 ms per half it stops after about 9.9 s.
        /// </summary>
        public void StartBlinking(object obj)
        {
            BlinkParameters blinkParameters = (BlinkParameters)obj;
            bool status = blinkParameters.Status;
            string startBlink = blinkParameters.StartBlink;
            try
            {
                // Counts completed cycles, and only when status is true.
                int statusCount = 0;
                while (!lightOff)
                {
                    Application.DoEvents();
                    blinkRunning = true;
                    TurnOnBasicLight();
                    // The on and off halves use the same duration, so every speed blinks at an
                    // even half-on, half-off rhythm. A flashSetting that matches neither named
                    // value gets 330 ms.
                    switch (flashSetting)
                    {
                        case string A when A == a.eg.뻽뽙():
                            Thread.Sleep(825);  // ON 825msec
                            break;
                        case string A when A == a.eg.뻽뽍():
                            Thread.Sleep(590);  // ON 590msec
                            break;
                        default:
                            Thread.Sleep(330);  // ON 330msec
                            break;
                    }
                    TurnOffBasicLight();
                    switch (flashSetting)
                    {
                        case string A when A == a.eg.뻽뽙():
                            Thread.Sleep(825);  // OFF 825msec
                            break;
                        case string A when A == a.eg.뻽뽍():
                            Thread.Sleep(590);  // OFF 590msec
                            break;
                        default:
                            Thread.Sleep(330);  // OFF 330msec
                            break;
                    }
                    // With status false this loop never ends by itself; it runs until TurnOffLight
                    // or ApplyStatus sets lightOff.
                    if (status) // status = TRUE
                    {
                        statusCount++;
                        if (statusCount == 6)
                        {
                            // Setting the stop flag ends this loop after the current cycle.
                            lightOff = true;
                        }
                    }
                }
                // Leaves lightOff true on every exit, including the catch below, so the next Blink
                // caller must clear it again.
                blinkRunning = false;
                lightOff = true;
            }
            catch
            {
                blinkRunning = false;
                lightOff = true;
            }
        }
        /// <summary>
        /// Polls every 100 ms and gives up after 50 polls, about 5 s. It then returns even if the
        /// thread is still alive and clears blinkRunning either way. With no thread ever started,
        /// it returns at once and leaves blinkRunning as it was.
        /// </summary>
        internal void WaitForBlinkThread()
        {
            int i = 0;
            if (blinkThread != null)
            {
                while (blinkThread.IsAlive)
                {
                    Thread.Sleep(100);  // 0.1sec
                    i++;                   // limit > abt 5Sec
                    if (i >= 50)
                    {
                        break;
                    }
                }
                blinkRunning = false;
            }
        }
        /// <summary>
        /// Mirrors Blink for the pulse thread. It starts nothing while pulsateRunning is true,
        /// sleeps 100 ms first, and runs the thread at the highest priority so the 10 ms brightness
        /// steps keep time.
        /// </summary>
        internal void Pulsate()
        {
            try
            {
                if (!pulsateRunning)
                {
                    Thread.Sleep(100);
                    pulsateThread = new Thread(new ThreadStart(StartPulsating));
                    pulsateThread.Priority = ThreadPriority.Highest;
                    pulsateThread.Start();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// pulseStopped is checked only between whole sine cycles. A stop request therefore waits
        /// up to one cycle of about 1.43 s, well inside WaitForPulsateThread's limit of about 5 s.
        /// </summary>
        public void StartPulsating()
        {
            try
            {
                while (!pulseStopped)
                {
                    Application.DoEvents();
                    pulsateRunning = true;
                    PulseOnce(pulseRed, pulseGreen, pulseBlue);
                }
                pulsateRunning = false;
                pulseStopped = true;
            }
            catch
            {
                pulsateRunning = false;
                pulseStopped = true;
            }
        }
        /// <summary>
        /// Plays one full brightness wave of the given peak colour. The factor (sin(i) × 127.5 +
        /// 127.5) / 255 equals (1 + sin i) / 2, which runs from 0 to 1. For a peak red of 255, the
        /// brightness is (byte)127.5 = 127 at i = 0, about 254 near i = 1.58, 0 near i = 4.71, and
        /// about 127 again at the end. The cast truncates rather than rounds.
        /// </summary>
        void PulseOnce(int redLithVal, int greenLithVal, int blueLithVal)
        {
            double i = 0.0;             // sin        (0 ~ 6.28)
            byte peerRedLitgVal = 0;
            byte peerGreenLitgVal = 0;
            byte peerBlueLitgVal = 0;

            // 0.04396 steps from 0 give 143 passes (the last at 6.24232), each followed by a 10 ms
            // sleep, so one wave takes about 1.43 s plus the controller's own time.
            for (i = 0.0; i < 6.283; i += 0.04396)
            {
                peerRedLitgVal = (byte)((((Math.Sin(i) * 127.5) + 127.5) / 255) * redLithVal);
                peerGreenLitgVal = (byte)((((Math.Sin(i) * 127.5) + 127.5) / 255) * greenLithVal);
                peerBlueLitgVal = (byte)((((Math.Sin(i) * 127.5) + 127.5) / 255) * blueLithVal);

                controller.TurnOnRGBLights(deviceIndex, peerRedLitgVal, peerGreenLitgVal, peerBlueLitgVal);
                Thread.Sleep(10);
            }
        }
        /// <summary>
        /// Same 100 ms × 50 polling limit as WaitForBlinkThread, clearing pulsateRunning even if
        /// the thread is still alive after about 5 s.
        /// </summary>
        internal void WaitForPulsateThread()
        {
            int i = 0;
            if (pulsateThread != null)
            {
                while (pulsateThread.IsAlive)
                {
                    Thread.Sleep(100);  // 0.1sec
                    i++;                   // limit > abt 5Sec
                    if (i >= 50)
                    {
                        break;
                    }
                }
                pulsateRunning = false;
            }
        }

        /// <summary>
        /// Types 1 and 2 stop the blink thread; every other type, including unlisted ones, goes
        /// through StopAdvancedLight.
        /// </summary>
        internal void TurnOffLight()
        {
            if ((deviceType == 1) || (deviceType == 2))
            {
                StopBasicLight();
            }
            else
            { StopAdvancedLight(); }
        }
        /// <summary>
        /// The stop flag is set before waiting so the loop can end. The reset comes after the wait,
        /// so the thread's last on-step cannot leave the light lit.
        /// </summary>
        private void StopBasicLight()
        { // BlynclightController - TurnOffLight
            lightOff = true;
            WaitForBlinkThread();
            controller.ResetLight(deviceIndex);
        }
        /// <summary>
        /// Always resets the light once. Music types are then stopped, cleared of repeat and muted.
        /// Flash types are then cleared of flash and dim and reset again. The music list is a
        /// subset of the flash list, so a music type gets all three steps, while a type in neither
        /// list gets only the first reset.
        /// </summary>
        private void StopAdvancedLight()
        { // BlynclightController - TurnOffLight
            pulseStopped = true;
            WaitForPulsateThread();

            byte BYTE = deviceType;
            controller.ResetLight(deviceIndex);
            switch (BYTE)
            {   //// TURNOFF MUSIC REPEAT & MUTE FOR CASE TRANSITION
                case 4:
                case 16:
                case 24:
                case 21:
                case 7:
                case 13:
                case 22:
                case 6:
                case 14:
                    controller.StopMusicPlay(deviceIndex);
                    controller.ClearMusicRepeat(deviceIndex);
                    controller.SetVolumeMute(deviceIndex);
                    break;
            }
            switch (BYTE)       //// TURNOFF FLASH & DIM FOR CASE TRANSITION
            {
                case 3:
                case 15:
                case 23:
                case 17:
                case 12:
                case 4:
                case 16:
                case 24:
                case 21:
                case 7:
                case 13:
                case 22:
                case 6:
                case 14:
                case 5:
                case 8:
                case 9:
                    controller.StopLightFlash(deviceIndex);
                    controller.ClearLightDim(deviceIndex);
                    controller.ResetLight(deviceIndex);
                    break;
            }
        }
        /// <summary>
        /// This 17-type list gates each flash, dim and orange call below and matches
        /// StopAdvancedLight's second switch. Changing which types are supported means updating
        /// every copy together, or the on and off paths will disagree.
        /// </summary>
        internal void SetLightDim()
        {
            if ((deviceType == 3) || (deviceType == 15) || (deviceType == 23) || (deviceType == 17) || (deviceType == 12) || (deviceType == 4) ||
                (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22) || (deviceType == 6)
                 || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
            {
                controller.SetLightDim(deviceIndex);
            }
        }
        internal void ClearLightDim()
        {
            if ((deviceType == 3) || (deviceType == 15) || (deviceType == 23) || (deviceType == 17) || (deviceType == 12) || (deviceType == 4) ||
                (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22) || (deviceType == 6)
                 || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
            {
                controller.ClearLightDim(deviceIndex);
            }
        }
        internal void StartLightFlash()
        {
            if ((deviceType == 3) || (deviceType == 15) || (deviceType == 23) || (deviceType == 17) || (deviceType == 12) || (deviceType == 4) ||
                (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22) || (deviceType == 6)
                 || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
            {
                controller.StartLightFlash(deviceIndex);
            }
        }
        internal void StopLightFlash()
        {
            if ((deviceType == 3) || (deviceType == 15) || (deviceType == 23) || (deviceType == 17) || (deviceType == 12) || (deviceType == 4) ||
                (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22) || (deviceType == 6)
                 || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
            {
                controller.StopLightFlash(deviceIndex);
            }
        }
        /// <summary>
        /// ApplyStatus passes 1 to 4, one number for each named flash speed.
        /// </summary>
        internal void SelectLightFlashSpeed(byte value)
        {
            if ((deviceType == 3) || (deviceType == 15) || (deviceType == 23) || (deviceType == 17) || (deviceType == 12) || (deviceType == 4) ||
                (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22) || (deviceType == 6)
                 || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
            {
                controller.SelectLightFlashSpeed(deviceIndex, value);
            }
        }
        /// <summary>
        /// This nine-type list gates every music call here. It matches StopAdvancedLight's first
        /// switch and the check in ApplyStatus, and all copies must change together.
        /// </summary>
        internal void SelectMusicToPlay(byte value)
        {
            if ((deviceType == 4) || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14))
            {
                controller.SelectMusicToPlay(deviceIndex, value);
            }
        }
        internal void StartMusicPlay()
        {
            if ((deviceType == 4) || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14))
            {
                controller.StartMusicPlay(deviceIndex);
            }
        }
        internal void StopMusicPlay()
        {
            if ((deviceType == 4) || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14))
            {
                controller.StopMusicPlay(deviceIndex);
            }
        }
        internal void SetMusicRepeat()
        {
            if ((deviceType == 4 || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14)))
            {
                controller.SetMusicRepeat(deviceIndex);
            }
        }
        internal void ClearMusicRepeat()
        {
            if ((deviceType == 4 || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14)))
            {
                controller.ClearMusicRepeat(deviceIndex);
            }
        }
        /// <summary>
        /// Receives 1, 2, 5, 7 or 10 from VolumeLevel.
        /// </summary>
        internal void SetMusicVolume(byte value)
        {
            if ((deviceType == 4 || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14)))
            {
                controller.SetMusicVolume(deviceIndex, value);
            }
        }
        /// <summary>
        /// The main form's global mute wins: the device stays muted, even though ApplyStatus still
        /// goes on to set the volume and start play.
        /// </summary>
        internal void ClearVolumeMute()
        {
            if (mainConfigureForm.devicesMuted)
            { return; }

            if ((deviceType == 4 || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14)))
            {
                controller.ClearVolumeMute(deviceIndex);
            }
        }
        internal void SetVolumeMute()
        {
            if ((deviceType == 4 || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14)))
            {
                controller.SetVolumeMute(deviceIndex);
            }
        }

        /// <summary>
        /// Unlike the orange call, the green, yellow, red and magenta calls are sent for every
        /// deviceType with no type check.
        /// </summary>
        internal void TurnOnGreenLight()    // GREEN
        {
            controller.TurnOnGreenLight(deviceIndex);
        }
        internal void TurnOnYellowLight()    // YELLOW
        {
            controller.TurnOnYellowLight(deviceIndex);
        }
        internal void TurnOnRedLight()    // RED
        {
            controller.TurnOnRedLight(deviceIndex);
        }
        internal void TurnOnMagentaLight()    // MAGENTA
        {
            controller.TurnOnMagentaLight(deviceIndex);
        }
        internal void TurnOnOrangeLight()  // ORANGE
        {
            if ((deviceType == 3) || (deviceType == 15) || (deviceType == 23) || (deviceType == 17) || (deviceType == 12) || (deviceType == 4) ||
                (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22) || (deviceType == 6)
                 || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
            {
                controller.TurnOnOrangeLight(deviceIndex);
            }
        }
        /// <summary>
        /// Only type 17 reacts. Non-empty text is drawn with value passed through unchanged, while
        /// null or empty text clears the display instead.
        /// </summary>
        internal void DisplayName(string text, byte value)
        {
            if (!string.IsNullOrEmpty(text))
            {
                if (deviceType == 17)
                {
                    controller.DisplayTextOnNameDisplayUsingPixelControlNameAdjust(deviceIndex, text, value);
                }
            }
            else
            {
                if (deviceType == 17)
                {
                    controller.ClearTextOnNameDisplay(deviceIndex);
                }
            }
        }
        /// <summary>
        /// Unlike DisplayName this does not check text, so null or empty text is passed to the
        /// controller as is.
        /// </summary>
        internal void DisplayNameEx(string text, byte nValue, string efValue, byte efnValue)
        {
            if (deviceType == 17)
            {
                controller.DisplayTextOnNameDisplayUsingPixelControlEx(deviceIndex, text, nValue, efValue, efnValue);
            }
        }
        internal void TurnOnAllPixels()
        {
            if (deviceType == 17)
            {
                controller.TurnOnAllPixelsOnNameDisplay(deviceIndex);
            }
        }
        internal void ClearNameDisplay()
        {
            if (deviceType == 17)
            {
                controller.ClearTextOnNameDisplay(deviceIndex);
            }
        }

        /// <summary>
        /// Teams' status handler (its light loop's tag a.eg.뻽뻷()). Every platform's light loop calls
        /// it and no file holds its body: it is written in the form of UpdateSecondaryPresence over
        /// teamsApp's tables, with the nine states of UpdatePresence (Teams' server side), which are
        /// Teams' own in the same order (incoming call, missed call, incoming message, missed message,
        /// on call, available, away, busy, do not disturb).
        /// </summary>
        internal void SetTeamsStatus(string status)
        {
            // A blocked status is dropped, not queued; the next status that arrives after the
            // flags clear is the next one shown. The guard runs before the handle is taken, so a
            // dropped status never blocks other handlers.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            // Waits until no other handler on this light is running and then closes the handle, so
            // the handlers of all platforms for this light run one at a time. The finally block
            // reopens it even if ApplyBehaviour throws.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {

            // Each table is indexed by deviceIndex, so it needs an entry for every light. The
            // status is compared against each value in turn, the first match is applied, and a
            // status that matches none does nothing.
            TeamsApp teams = mainConfigureForm.teamsApp;
            if (status == a.eg.뼆뻧()) ApplyBehaviour(teams.incomingCallSettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뻰뼴()) ApplyBehaviour(teams.missedCallSettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뻽뼱()) ApplyBehaviour(teams.incomingIMSettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뻰뽛()) ApplyBehaviour(teams.missedIMSettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뼆뽐()) ApplyBehaviour(teams.onCallSettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뼆뼍()) ApplyBehaviour(teams.availableSettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뻽뼕()) ApplyBehaviour(teams.awaySettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뻽뽈()) ApplyBehaviour(teams.busySettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뼆뻵()) ApplyBehaviour(teams.dndSettings[deviceIndex], a.eg.뻽뻷(), status);
            else if (status == a.eg.뼆뼆()) SwitchOff();

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }
        /// <summary>
        /// Phub's status handler (tag a.eg.뻽뼠()), written like SetTeamsStatus: Phub's states in the
        /// order of PhubApp's UpdateStatus and its tables (headset attached, incoming call, on call,
        /// headset detached).
        /// </summary>
        internal void SetPhubStatus(string status)
        {
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {

            // Same flow as the handler above, over this platform's four tables. The final value
            // switches the light off instead of applying a row.
            PhubApp phub = mainConfigureForm.phubApp;
            if (status == a.eg.뻶뻸()) ApplyBehaviour(phub.headsetAttachedSettings[deviceIndex], a.eg.뻽뼠(), status);
            else if (status == a.eg.뼆뻧()) ApplyBehaviour(phub.incomingCallSettings[deviceIndex], a.eg.뻽뼠(), status);
            else if (status == a.eg.뼆뽐()) ApplyBehaviour(phub.onCallSettings[deviceIndex], a.eg.뻽뼠(), status);
            else if (status == a.eg.뻶뽟()) ApplyBehaviour(phub.headsetDetachedSettings[deviceIndex], a.eg.뻽뼠(), status);
            else if (status == a.eg.뼆뼆()) SwitchOff();

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }
        /// <summary>
        /// Genesys' status handler (tag a.eg.뼆뼾()), written like SetTeamsStatus: the states that
        /// GenesysApp's SetClientStatus gives sGenesysMainStatus, in its order, and genesysApp's tables in
        /// the same order (incoming call, on call, on queue, available, busy, away, break, meal, meeting,
        /// training).
        /// </summary>
        internal void SetGenesysStatus(string status)
        {
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {

            // Same flow over ten tables, each indexed by deviceIndex. A status outside these
            // values leaves the light unchanged.
            GenesysApp genesys = mainConfigureForm.genesysApp;
            if (status == a.eg.뼆뻧()) ApplyBehaviour(genesys.szInComingCallOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뼆뽐()) ApplyBehaviour(genesys.szOnCallOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뻶뽇()) ApplyBehaviour(genesys.szOnQueueOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뻽뻸()) ApplyBehaviour(genesys.szAvailableOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뻽뽈()) ApplyBehaviour(genesys.szBusyOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뻽뼕()) ApplyBehaviour(genesys.szAwayOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뻶뽈()) ApplyBehaviour(genesys.szBreakOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뻶뼁()) ApplyBehaviour(genesys.szMealOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뻶뼴()) ApplyBehaviour(genesys.szMeetingOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뻶뼷()) ApplyBehaviour(genesys.szTrainingOption[deviceIndex], a.eg.뼆뼾(), status);
            else if (status == a.eg.뼆뼆()) SwitchOff();

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }
        /// <summary>
        /// Zoom's status handler (tag a.eg.뻽뽖()), written like SetTeamsStatus: Zoom's states in the order
        /// of its page's status rows (statusOptions: incoming call, available, away, busy, in meeting, do
        /// not disturb) and zoomApp's tables of those rows (ZoomApp.cs's statusSettings).
        /// </summary>
        internal void SetZoomStatus(string status)
        {
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {

            // The six tables are chosen by position, one per status row, in the order the doc
            // comment lists them, each indexed by deviceIndex.
            ZoomApp zoom = mainConfigureForm.zoomApp;
            if (status == a.eg.뼆뻧()) ApplyBehaviour(zoom.savedDeviceOptions[deviceIndex], a.eg.뻽뽖(), status);
            else if (status == a.eg.뼆뼍()) ApplyBehaviour(zoom.editedDeviceOptions[deviceIndex], a.eg.뻽뽖(), status);
            else if (status == a.eg.뻽뼕()) ApplyBehaviour(zoom.deviceLightOptions[deviceIndex], a.eg.뻽뽖(), status);
            else if (status == a.eg.뻽뽈()) ApplyBehaviour(zoom.deviceSoundOptions[deviceIndex], a.eg.뻽뽖(), status);
            else if (status == a.eg.뻶뽌()) ApplyBehaviour(zoom.deviceFlashOptions[deviceIndex], a.eg.뻽뽖(), status);
            else if (status == a.eg.뼆뻵()) ApplyBehaviour(zoom.deviceVolumeOptions[deviceIndex], a.eg.뻽뽖(), status);
            else if (status == a.eg.뼆뼆()) SwitchOff();

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }
        /// <summary>
        /// CX cloud's status handler (tag a.eg.뻽뽅()), written like SetTeamsStatus: CX cloud's states in the order
        /// of CxcloudApp's statusNames (ringing, connected, held, wrap-up, available, away, busy), which are the rows
        /// of its page's state grid, and cxcloudApp's tables of those rows.
        /// </summary>
        internal void SetPresenceStatus(string status)
        {
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {

            // Same flow over seven tables. Unmatched statuses are ignored, and the final value
            // calls SwitchOff.
            CxcloudApp cxcloud = mainConfigureForm.cxcloudApp;
            if (status == a.eg.뼆뻧()) ApplyBehaviour(cxcloud.incomingCallSettings[deviceIndex], a.eg.뻽뽅(), status);
            else if (status == a.eg.뼆뽐()) ApplyBehaviour(cxcloud.onCallSettings[deviceIndex], a.eg.뻽뽅(), status);
            else if (status == a.eg.뽓뼕()) ApplyBehaviour(cxcloud.incomingChatSettings[deviceIndex], a.eg.뻽뽅(), status);
            else if (status == a.eg.뽓뽈()) ApplyBehaviour(cxcloud.onChatSettings[deviceIndex], a.eg.뻽뽅(), status);
            else if (status == a.eg.뼆뼍()) ApplyBehaviour(cxcloud.availableSettings[deviceIndex], a.eg.뻽뽅(), status);
            else if (status == a.eg.뽓뻼()) ApplyBehaviour(cxcloud.unavailableSettings[deviceIndex], a.eg.뻽뽅(), status);
            else if (status == a.eg.뻽뽈()) ApplyBehaviour(cxcloud.busySettings[deviceIndex], a.eg.뻽뽅(), status);
            else if (status == a.eg.뼆뼆()) SwitchOff();

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }
        /// <summary>
        /// The manual status's handler (tag a.eg.뼓뼉()), written like SetTeamsStatus: the manual states in the
        /// order of ManualApp's status rows (뼥뻭: on call, available, away, busy, do not disturb) and manualApp's
        /// tables of those rows; offline (ManualApp's 뽄) switches the light off.
        /// </summary>
        internal void SetManualStatus(string status)
        {
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {

            // Same flow over the five manual tables. The final value calls SwitchOff.
            ManualApp manual = mainConfigureForm.manualApp;
            if (status == a.eg.뼆뽐()) ApplyBehaviour(manual.onCallSettings[deviceIndex], a.eg.뼓뼉(), status);
            else if (status == a.eg.뼆뼍()) ApplyBehaviour(manual.availableSettings[deviceIndex], a.eg.뼓뼉(), status);
            else if (status == a.eg.뻽뼕()) ApplyBehaviour(manual.awaySettings[deviceIndex], a.eg.뼓뼉(), status);
            else if (status == a.eg.뻽뽈()) ApplyBehaviour(manual.busySettings[deviceIndex], a.eg.뼓뼉(), status);
            else if (status == a.eg.뼆뻵()) ApplyBehaviour(manual.dndSettings[deviceIndex], a.eg.뼓뼉(), status);
            else if (status == a.eg.뼆뼆()) SwitchOff();

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }
        /// <summary>
        /// Shows on this light the row a status handler has just loaded: lightColor, flashSetting,
        /// soundSetting (the brightness) and, on the types that play music, extraSetting1 to 3 (sound,
        /// volume, repeat). source is the app tag of the handler's platform. Each column is applied
        /// as the settings pages apply it when a row of the active status is edited; the third
        /// brightness option, which no page applies at once, pulses the colour.
        /// </summary>
        internal void ApplyStatus(string source, string status)
        {
            try
            {
                // The previous status's blink and pulse end first.
                lightOff = true;
                // Both stop flags are set, each before its wait, so the previous status's blink or
                // pulse has ended, or the roughly 5 s limit has passed, before the new row is
                // shown.
                WaitForBlinkThread();
                pulseStopped = true;
                WaitForPulsateThread();

                // flashSetting is converted once here, and every comparison below uses the
                // converted value.
                string flash = Localization.GetEnUsStringFromLocalizedString(flashSetting);
                if ((deviceType == 1) || (deviceType == 2))
                {
                    // Basic lights have no flash: StartBlinking blinks the colour at flashSetting's
                    // speed.
                    if (flash == a.eg.뻽뼏())
                    {
                        UpdateLight();
                    }
                    else
                    {
                        // The stop step above left lightOff true; without clearing it the new
                        // blink thread would exit after its first check.
                        lightOff = false;
                        Blink(false, source);
                    }
                }
                else
                {
                    // UpdateLight writes the converted colour name back into lightColor, so
                    // StartPulsatingLight below sees the converted value. The basic path's blink
                    // thread reads lightColor as loaded, because UpdateLight is not called on that
                    // path.
                    UpdateLight();
                    if (flash == a.eg.뻽뼏())
                    {
                        StopLightFlash();
                    }
                    else
                    {
                        StartLightFlash();
                        // Four named speeds map to 1 to 4. A flash value matching none of them
                        // still starts the flash but sets no speed, so the device keeps its last
                        // speed.
                        if (flash == a.eg.뻽뽙()) SelectLightFlashSpeed(1);
                        else if (flash == a.eg.뻽뽍()) SelectLightFlashSpeed(2);
                        else if (flash == a.eg.뻽뼶()) SelectLightFlashSpeed(3);
                        else if (flash == a.eg.뼆뼿()) SelectLightFlashSpeed(4);
                    }
                    // soundSetting here holds the brightness. The three named values dim, undim or
                    // pulse; any other value leaves the dim state as it was.
                    string brightness = Localization.GetEnUsStringFromLocalizedString(soundSetting);
                    if (brightness == a.eg.뻽뼡()) SetLightDim();
                    else if (brightness == a.eg.뻽뽞()) ClearLightDim();
                    else if (brightness == a.eg.뻽뻥()) StartPulsatingLight();
                }

                // The same nine music types as the music methods' gate; other types skip sound
                // entirely.
                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                {
                    string sound = Localization.GetEnUsStringFromLocalizedString(extraSetting1);
                    string volume = Localization.GetEnUsStringFromLocalizedString(extraSetting2);
                    // No sound, or the volume that means none, silences the light.
                    if (!sound.Equals(a.eg.뻽뽠()) && !volume.Equals(a.eg.뻽뻯()))
                    {
                        // The mute is cleared before the volume is set, so the chosen level is
                        // heard unless the main form's global mute blocks the unmute.
                        SelectMusicToPlay(SoundNumber(sound));
                        ClearVolumeMute();
                        SetMusicVolume(VolumeLevel(volume));
                        // Only the named repeat value sets repeat; any other value clears it, so
                        // an old repeat never carries over.
                        if (Localization.GetEnUsStringFromLocalizedString(extraSetting3).Equals(a.eg.뻽뽜()))
                        {
                            SetMusicRepeat();
                        }
                        else
                        {
                            ClearMusicRepeat();
                        }
                        StartMusicPlay();
                    }
                    else
                    {
                        StopMusicPlay();
                        SetVolumeMute();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The device's number for a sound name, 1 to 14, in the order of the settings pages' sound
        /// lists (types 6 and 14 have their own); an unknown name plays sound 1.
        /// </summary>
        private byte SoundNumber(string sound)
        {
            // Types 6 and 14 look names up in their own list, all other types in the shared one.
            // Both lists hold 14 names.
            string[] sounds = ((deviceType == 6) || (deviceType == 14))
                ? new string[] { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣() }
                : new string[] { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫() };
            int i = Array.IndexOf(sounds, sound);
            // The first name in the list gives 1 and the fourteenth gives 14. A name not found
            // gives IndexOf −1, which is mapped to 1.
            return (byte)(i < 0 ? 1 : i + 1);
        }
        /// <summary>
        /// The device's volume for a volume name (1, 2, 5, 7 or 10); an unknown name gives 2.
        /// </summary>
        private static byte VolumeLevel(string volume)
        {
            // For example, the third name gives index 2 and so level 5. The first name is the one
            // ApplyStatus treats as silent, so through ApplyStatus level 1 is never sent.
            byte[] levels = { 1, 2, 5, 7, 10 };
            int i = Array.IndexOf(new string[] { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() }, volume);
            return (i < 0) ? (byte)2 : levels[i];
        }

        internal void UpdateLight()
        {
            try
            {
                // The converted name is stored back into lightColor, replacing the localized one.
                lightColor = Localization.GetEnUsStringFromLocalizedString(lightColor);
                // A colour that matches no case sends nothing, so the light keeps its previous
                // colour.
                switch (lightColor)
                {
                    case string A when A == a.eg.뼆뼜():   // Red
                        controller.TurnOnRedLight(deviceIndex);
                        break;

                    case string A when A == a.eg.뼆뼋():   // Green
                        controller.TurnOnGreenLight(deviceIndex);
                        break;

                    case string A when A == a.eg.뻱():   // Yellow
                        controller.TurnOnYellowLight(deviceIndex);
                        break;

                    case string A when A == a.eg.뼆뼞():   // Magenta
                        controller.TurnOnMagentaLight(deviceIndex);
                        break;

                    case string A when A == a.eg.뻰뽇():   // Cyan
                        controller.TurnOnCyanLight(deviceIndex);
                        break;

                    case string A when A == a.eg.뼆뽄():   // Blue
                        controller.TurnOnBlueLight(deviceIndex);
                        break;

                    case string A when A == a.eg.뻰뼑():   // White
                        controller.TurnOnWhiteLight(deviceIndex);
                        break;

                    case string A when A == a.eg.뻷():   // Orange
                        // Types 1 and 2 have no orange, so they show yellow instead, the same
                        // choice TurnOnBasicLight makes.
                        if ((deviceType == 1) || (deviceType == 2))
                        {
                            controller.TurnOnYellowLight(deviceIndex);
                        }
                        else
                        {
                            controller.TurnOnOrangeLight(deviceIndex);
                        }
                        break;

                    case string A when A == a.eg.뻽뽃():   // INIT
                        controller.ResetLight(deviceIndex);
                        break;

                    case string A when A == a.eg.뽐뻱():     // RGB
                        try
                        {
                            // 뼓뼤 must split into exactly three parts, each 0 to 255. For example,
                            // "255,128,0" sends 255, 128 and 0, and byte.Parse also accepts spaces
                            // around each number. "256,0,0" throws on parsing and "255,0" fails
                            // the length check; either way the light is left unchanged.
                            string[] rgb = 뼓뼤.Split(',');
                            if (rgb.Length == 3)
                            {
                                string strRed = rgb[0];
                                string strGreen = rgb[1];
                                string strBlue = rgb[2];

                                byte bR, bG, bB;
                                bR = byte.Parse(strRed);
                                bG = byte.Parse(strGreen);
                                bB = byte.Parse(strBlue);

                                controller.TurnOnRGBLights(deviceIndex, bR, bG, bB);
                            }
                        }
                        catch
                        { }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Picks the peak colour for the pulse and starts the pulse thread. Types 6, 7, 13, 14 and
        /// 22 get lower peaks for some colours; for example red peaks at 128 there instead of 255.
        /// A colour with no case here, such as cyan or white, keeps the previous pulse colour,
        /// which is 0,0,0 if no pulse has run, so the pulse then stays dark.
        /// </summary>
        internal void StartPulsatingLight()
        {
            try
            {
                switch (lightColor)
                {
                    case string A when A == a.eg.뼆뼜():   // Red
                        // Red is the one colour where all five of these types share the same
                        // reduced peak.
                        if ((deviceType == 7) || (deviceType == 13) || (deviceType == 22) || (deviceType == 14) || (deviceType == 6))
                        {
                            pulseRed = 128;
                            pulseGreen = 0;
                            pulseBlue = 0;
                        }
                        else
                        {
                            pulseRed = 255;
                            pulseGreen = 0;
                            pulseBlue = 0;
                        }
                        break;

                    case string A when A == a.eg.뻷():   // Orange
                        if ((deviceType == 7) || (deviceType == 13) || (deviceType == 22))
                        {
                            pulseRed = 90;
                            pulseGreen = 20;
                            pulseBlue = 0;
                        }
                        else if ((deviceType == 14) || (deviceType == 6))
                        {
                            pulseRed = 100;
                            pulseGreen = 15;
                            pulseBlue = 0;
                        }
                        else
                        {
                            pulseRed = 255;
                            pulseGreen = 15;
                            pulseBlue = 0;
                        }
                        break;

                    // Green and blue use a peak of 150 on every type.
                    case string A when A == a.eg.뼆뼋():   // Green
                        pulseRed = 0;
                        pulseGreen = 150;
                        pulseBlue = 0;
                        break;

                    case string A when A == a.eg.뻱():   // Yellow
                        if ((deviceType == 7) || (deviceType == 13) || (deviceType == 22))
                        {
                            pulseRed = 90;
                            pulseGreen = 60;
                            pulseBlue = 0;
                        }
                        else if ((deviceType == 14) || (deviceType == 6))
                        {
                            pulseRed = 100;
                            pulseGreen = 60;
                            pulseBlue = 0;
                        }
                        else
                        {
                            pulseRed = 255;
                            pulseGreen = 60;
                            pulseBlue = 0;
                        }
                        break;

                    case string A when A == a.eg.뼆뽄():   // Blue
                        pulseRed = 0;
                        pulseGreen = 0;
                        pulseBlue = 150;
                        break;

                    case string A when A == a.eg.뼆뼞():   // Magenta
                        if ((deviceType == 14) || (deviceType == 6))
                        { pulseRed = 68; pulseGreen = 0; pulseBlue = 128; }
                        else
                        { pulseRed = 128; pulseGreen = 0; pulseBlue = 128; }      // R+B, No G
                        break;

                    default:
                        break;
                }
                // Clearing the flag is needed because the stop step in ApplyStatus left it set. If
                // a pulse thread is still marked running, Pulsate starts nothing, and that thread
                // picks up the new peak on its next cycle.
                pulseStopped = false;
                Pulsate();
            }
            catch
            {

            }
        }
        /// <summary>
        /// The on half of each blink cycle. It acts only for types 1 and 2 and has no RGB case, so
        /// an RGB colour blinks only its off half.
        /// </summary>
        private void TurnOnBasicLight()
        { // BlynclightController - TurnOnLight
            if ((deviceType == 1) || (deviceType == 2))
            {
                try
                {
                    switch (lightColor)
                    {
                        case string A when A == a.eg.뼆뼜():   // R
                            controller.TurnOnRedLight(deviceIndex);
                            break;

                        case string A when A == a.eg.뼆뼋():   // G
                            controller.TurnOnGreenLight(deviceIndex);
                            break;

                        case string A when A == a.eg.뻱():   // Y
                            controller.TurnOnYellowLight(deviceIndex);
                            break;

                        case string A when A == a.eg.뼆뼞():   // M
                            controller.TurnOnMagentaLight(deviceIndex);
                            break;

                        case string A when A == a.eg.뻰뽇():   // C
                            controller.TurnOnCyanLight(deviceIndex);
                            break;

                        case string A when A == a.eg.뼆뽄():   // B
                            controller.TurnOnBlueLight(deviceIndex);
                            break;

                        case string A when A == a.eg.뻰뼑():   // W
                            controller.TurnOnWhiteLight(deviceIndex);
                            break;

                        // Orange is shown as yellow on these types, matching UpdateLight.
                        case string A when A == a.eg.뻷():   // O
                            controller.TurnOnYellowLight(deviceIndex);
                            break;

                        case string A when A == a.eg.뻽뽃():   // INIT
                            controller.ResetLight(deviceIndex);
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// The off half of a blink is a full reset of the light, and other types are left alone.
        /// </summary>
        internal void TurnOffBasicLight()
        { // BlynclightController - TurnOffLight
            if ((deviceType == 1) || (deviceType == 2))
            {
                controller.ResetLight(deviceIndex);
            }
        }
    }
}
