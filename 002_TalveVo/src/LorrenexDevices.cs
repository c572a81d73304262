using System;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using Blynclight;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        public MainConfigureForm mainConfigureForm = null;

        internal byte deviceType;

        internal bool deviceFlag;
        internal BlynclightController controller;
        Thread blinkThread = null;
        bool blinkRunning = false;
        Thread pulsateThread = null;
        bool pulsateRunning = false;
        internal bool initialized = false;

        internal bool lightOn = false;

        bool debugEnabled = false;

        byte pulseRed = 0;
        byte pulseGreen = 0;
        byte pulseBlue = 0;

        // The light's index in the controller; lightOff ends a blink and pulseStopped a pulse.
        internal int deviceIndex;
        internal bool lightOff;
        internal bool pulseStopped;
        internal System.Timers.Timer statusTimer = new System.Timers.Timer(6000);
        internal System.Timers.Timer meetingTimer = new System.Timers.Timer(6000);
        internal System.Timers.Timer presenceTimer = new System.Timers.Timer(6000);
        // The model name the device lists show.
        internal string sDeviceModel;

        /// <summary>
        /// Carries both blink arguments through the single object parameter that
        /// ParameterizedThreadStart allows.
        /// </summary>
        internal class BlinkParameters
        {
            internal bool Status;
            internal string StartBlink;
        }

        internal static LorrenexDevices[] GetAll(ulong NoOfDevices)
        {
            // One instance is created per attached device. When NoOfDevices is zero the array is
            // empty. Instances start without a controller and with deviceType 0, and both must be
            // set before any light method is called.
            LorrenexDevices[] ed = new LorrenexDevices[NoOfDevices];

            for (ulong i = 0; i < NoOfDevices; i++)
            {
                ed[i] = new LorrenexDevices();
            }

            return ed;
        }

        internal void Init()
        {
            // Each handler is added again every time this runs, so calling it twice makes each
            // elapsed event run its handler twice.
            meetingTimer.Elapsed += new ElapsedEventHandler(this.MeetingTimerElapsed);
            statusTimer.Elapsed += new ElapsedEventHandler(this.StatusTimerElapsed);
            presenceTimer.Elapsed += new ElapsedEventHandler(this.PresenceTimerElapsed);
        }
        void DebugLog(string text)
        {
            // Logging is off unless debugEnabled is set, and nothing in this class sets it.
            if (!debugEnabled)
            {
                return;
            }
            Logger.WriteToLog(text);
        }
        private void StatusTimerElapsed(object source, ElapsedEventArgs e)
        {
            // The timer is stopped first so that an auto-resetting System.Timers.Timer does not
            // fire this handler again. The handler runs on a thread-pool thread, not the UI
            // thread.
            statusTimer.Stop();
            StopLightFlash();
        }
        private void PresenceTimerElapsed(object source, ElapsedEventArgs e)
        {
            // The timer is stopped before the flash is cleared and the form is updated, so this
            // runs once per start of the timer.
            presenceTimer.Stop();
            StopLightFlash();
        }
        private void MeetingTimerElapsed(object source, ElapsedEventArgs e)
        {
            // The timer is stopped first, then the flash is cleared, so a timed-out meeting state
            // does not keep flashing.
            meetingTimer.Stop();
            StopLightFlash();
        }
        internal void WaitForBlinkThread()
        {
            int i = 0;
            // Waits at most 50 x 100 ms, about 5 s, for the blink thread to end. The running flag
            // is cleared even if the thread is still alive after that, so a later Blink may start
            // a second thread.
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
        internal void Pulsate()
        {
            try
            {
                if (!pulsateRunning)
                {
                    Thread.Sleep(100);
                    pulsateThread = new Thread(new ThreadStart(StartPulsating));
                    // The pulse thread runs at the highest priority so the 10 ms steps stay even
                    // and the fade looks smooth.
                    pulsateThread.Priority = ThreadPriority.Highest;
                    pulsateThread.Start();
                }
            }
            catch
            { }
        }
        public void StartPulsating()
        {
            try
            {
                // The stop flag is read only between whole pulses, so stopping can take up to
                // about 1.43 s, the length of one PulseOnce call.
                while (!pulseStopped)
                {
                    // DoEvents here runs on the worker thread, not the UI thread, once for each
                    // pulse.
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
        void PulseOnce(int redLithVal, int greenLithVal, int blueLithVal)
        {
            double i = 0.0;             // sin        (0 ~ 6.28)
            byte peerRedLitgVal = 0;
            byte peerGreenLitgVal = 0;
            byte peerBlueLitgVal = 0;

            // The loop takes about 143 steps of 0.04396 radians each to cover one full sine period
            // (0 to 6.283), with a 10 ms sleep per step, so one pulse lasts at least about 1.43 s
            // plus the USB write time for each step.
            for (i = 0.0; i < 6.283; i += 0.04396)
            {
                // The scale factor runs from 0 to 1 and is 0.5 at the start of each pulse. For a
                // channel of 255 the output starts at 127, peaks at 255 near i = 1.57, falls to 0
                // near i = 4.71, then rises back toward 127. Because inputs are bytes, the product
                // never goes above 255, and the cast truncates toward zero.
                peerRedLitgVal = (byte)((((Math.Sin(i) * 127.5) + 127.5) / 255) * redLithVal);
                peerGreenLitgVal = (byte)((((Math.Sin(i) * 127.5) + 127.5) / 255) * greenLithVal);
                peerBlueLitgVal = (byte)((((Math.Sin(i) * 127.5) + 127.5) / 255) * blueLithVal);

                controller.TurnOnRGBLights(deviceIndex, peerRedLitgVal, peerGreenLitgVal, peerBlueLitgVal);
                Thread.Sleep(10);
            }
        }
        internal void WaitForPulsateThread()
        {
            int i = 0;
            // Same bounded wait as for blinking: about 5 s at most. After that the running flag is
            // cleared whether or not the pulse thread has ended.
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

        internal void TurnOffLight()
        {
            // Types 1 and 2 are treated as basic lights with blink only. Every other type value
            // goes the advanced route, including values that match no case below.
            if ((deviceType == 1) || (deviceType == 2))
            {
                StopBasicLight();
            }
            else
            { StopAdvancedLight(); }
        }
        private void StopBasicLight()
        { // BlynclightController - TurnOffLight
            // The blink thread is stopped and waited for before the reset. This makes a late "on"
            // phase from the thread less likely to switch the light back on after it was turned
            // off.
            lightOff = true;
            WaitForBlinkThread();
            controller.ResetLight(deviceIndex);
        }
        private void StopAdvancedLight()
        { // BlynclightController - TurnOffLight
            // The pulse thread is stopped first so that no PulseOnce step writes a colour after
            // the reset below.
            pulseStopped = true;
            WaitForPulsateThread();

            byte BYTE = deviceType;
            controller.ResetLight(deviceIndex);
            // The types that can play music are a subset of the types that can flash and dim, so
            // those devices go through both switches. Music is stopped, its repeat cleared and the
            // volume muted before flash and dim are cleared.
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
                    // The light is reset a second time after flash and dim are cleared, so it ends
                    // dark on the devices that have those features.
                    controller.ResetLight(deviceIndex);
                    break;
            }
        }
        internal void SetLightDim()
        {
            // These device types support flash, dim and orange. The same list is repeated in the
            // methods below and in StopAdvancedLight, so a new device type has to be added to each
            // copy.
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
        internal void SelectLightFlashSpeed(byte value)
        {
            if ((deviceType == 3) || (deviceType == 15) || (deviceType == 23) || (deviceType == 17) || (deviceType == 12) || (deviceType == 4) ||
                (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22) || (deviceType == 6)
                 || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
            {
                controller.SelectLightFlashSpeed(deviceIndex, value);
            }
        }
        internal void SelectMusicToPlay(byte value)
        {
            // Only these device types can play music. The same list guards every music and volume
            // method below and the first switch in StopAdvancedLight.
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
        internal void SetMusicVolume(byte value)
        {
            if ((deviceType == 4 || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) || (deviceType == 22)
                 || (deviceType == 6) || (deviceType == 14)))
            {
                controller.SetMusicVolume(deviceIndex, value);
            }
        }
        internal void ClearVolumeMute()
        {
            // While this form flag is set, the call never unmutes the device, whatever the device
            // type.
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
        internal void DisplayName(string text, byte value)
        {
            // A null or empty name clears the display instead of drawing it. Only type 17 has a
            // name display, and every other type ignores the call.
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
        internal void DisplayNameEx(string text, byte nValue, string efValue, byte efnValue)
        {
            // Unlike DisplayName, this method does not check the text for null or empty. The text
            // is passed to the controller unchanged.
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

        internal void TurnOffBasicLight()
        { // BlynclightController - TurnOffLight
            // Only the basic types are reset here, so the off phase of a blink does nothing on
            // other types.
            if ((deviceType == 1) || (deviceType == 2))
            {
                controller.ResetLight(deviceIndex);
            }
        }
    }
}
