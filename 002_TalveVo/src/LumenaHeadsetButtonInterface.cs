/*
 * Turns presses of the answer and mute buttons on a headset-button HID device into answer/hangup
 * and mute/unmute state changes and mirrors them on the device LEDs. InitializeInterface opens the
 * interface through BlynclightController and starts a background reader thread. The thread creates
 * an event, copies the device's OVERLAPPED into unmanaged memory and loops on overlapped 16-byte
 * reads. Each completed report is parsed into a toggle that writes an LED report back to the same
 * handle. Cleanup stops the loop by setting threadStop and cancelling the pending read, and all
 * reads and writes address device index 0 only.
 */
using Blynclight;
using Blynclight.DeviceAccessDeclarations;
using System;
using System.Runtime.InteropServices;
using System.Threading;


namespace TalveVo
{
    public class LumenaHeadsetButtonInterface
    {
        public MainConfigureForm mainConfigureForm;

        /// <summary>
        /// Owns the device info array whose entry 0 supplies the handle, the managed OVERLAPPED and
        /// the device type used throughout.
        /// </summary>
        BlynclightController blynclightController = new BlynclightController();
        /// <summary>
        /// Starts true and is cleared only by the reader thread once it begins. Setting it to true
        /// from Cleanup, or after a failed read, ends the read loop.
        /// </summary>
        private bool threadStop = true;
        private bool bRetVal_Reading = true;
        private Thread threadHeadsetButtonEvents;
        /// <summary>
        /// Both states start in the idle position to match the LEDs that InitializeInterface turns
        /// off before the thread starts.
        /// </summary>
        private LumenaButtonAnswerHangupState lumenaButtonAnswerHangupState = LumenaButtonAnswerHangupState.HANGUP;
        private LumenaButtonMuteUnmuteState lumenaButtonMuteUnmuteState = LumenaButtonMuteUnmuteState.UNMUTE;

        /// <summary>
        /// Win32 wait and error codes are compared against ReadFile and WaitForSingleObject
        /// results. The two masks are bits of report byte 1.
        /// </summary>
        internal const uint ERROR_IO_PENDING = 0x000003E5;
        internal const uint INFINITE = 0xFFFFFFFF;
        internal const uint WAIT_ABANDONED = 0x00000080;
        internal const uint NO_ERROR = 0;
        internal const uint WAIT_TIMEOUT = 0x00000102;
        internal const uint ANSWER_BUTTON_MASK = 0x04;
        internal const uint MUTE_BUTTON_MASK = 0x08;

        /// <summary>
        /// With a null OVERLAPPED pointer, this cancels every pending I/O on the handle, including
        /// the read issued by the reader thread. CancelIo would only cancel I/O started by the
        /// calling thread.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CancelIoEx(IntPtr hFile, IntPtr lpOverlapped);

        public int nNumberOfDevices;
        /// <summary>
        /// Unmanaged copy of device 0's OVERLAPPED, passed to ReadFile. The reader thread allocates
        /// and frees it.
        /// </summary>
        private IntPtr nativeLlumenaHeadsetButtonEvent = IntPtr.Zero;

        /// <summary>
        /// Constructor for the Lumena headset button interface.
        /// </summary>
        /// <param name="_mainConfigureForm"></param>
        public LumenaHeadsetButtonInterface(MainConfigureForm _mainConfigureForm)
        {
            mainConfigureForm = _mainConfigureForm;
        }

        /// <summary>
        /// Initializes the device interface and retrieves the number of devices.  
        /// </summary>
        public void InitializeInterface()
        {
            try
            {
                // The returned count is capped at 3, but only entry 0 is read, written or checked
                // from here on.
                nNumberOfDevices = blynclightController.InitLumenaHeadsetButtonControlInterface();

                if (nNumberOfDevices > 3)
                {
                    nNumberOfDevices = 3;   //Only track 3 devices
                }

                if (nNumberOfDevices > 0)
                {
                    // The reader thread starts only when the first device's type byte is 18, 19 or
                    // 20. Otherwise no reads happen, although nNumberOfDevices stays positive.
                    if ((blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].byDeviceType == 19) ||
                        (blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].byDeviceType == 20) ||
                        (blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].byDeviceType == 18))
                    {
                        // Both LEDs are switched off first so the device agrees with the initial
                        // HANGUP and UNMUTE states.
                        ResetCurrentState(0);
                        ResetCurrentButtonState(0);

                        threadHeadsetButtonEvents = new Thread(Thread_LumenaHeadsetButton);
                        threadHeadsetButtonEvents.Priority = ThreadPriority.Normal;
                        threadHeadsetButtonEvents.Start();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Thread to read headset button inputs. 
        /// </summary>
        private void Thread_LumenaHeadsetButton()
        {
            // The event must exist before the struct is copied on the next lines, or the native
            // OVERLAPPED would carry no event handle for the wait to use.
            SetDeviceNotification();

            threadStop = false;

            // The copy is taken once, so the native block keeps the hEvent and the zero Offset set
            // a moment earlier. Later changes to the managed struct do not reach it.
            nativeLlumenaHeadsetButtonEvent = Marshal.AllocHGlobal(Marshal.SizeOf(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped));
            Marshal.StructureToPtr(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped, nativeLlumenaHeadsetButtonEvent, true);

            // Each pass issues one read and waits for it. The first failed read, the first error
            // or a stop request ends the thread.
            while (!threadStop)
            {
                bRetVal_Reading = Read_LumenaHeadsetButtonInterface();
                
                if (!bRetVal_Reading)
                {
                    threadStop = true;
                }
            }

            // Freed only after the loop exits, when no read uses the block any longer.
            if( nativeLlumenaHeadsetButtonEvent != IntPtr.Zero )
            { 
                Marshal.FreeHGlobal(nativeLlumenaHeadsetButtonEvent);
                nativeLlumenaHeadsetButtonEvent = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Sets up the notification event for data read.
        /// </summary>
        private void SetDeviceNotification()
        {
            if (nNumberOfDevices <= 0)
                return;

            try
            {
                // Manual-reset event, created non-signalled. It therefore stays signalled after a
                // read completes until Read_LumenaHeadsetButtonInterface resets it.
                blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped.hEvent =
                    Win32WinAPI.win32_CreateEvent(IntPtr.Zero, true, false, BlynclightDefines.sEventString);

                //Reset Offset to zero.
                blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped.Offset = 0;
            }
            catch { }
        }

        /// <summary>
        /// Waits for device read events.  When read events occur, examines the data for button presses.
        /// </summary>
        /// <returns>True if device events occurred, false if an error occurred or other events should be processed.</returns>
        private bool Read_LumenaHeadsetButtonInterface()
        {
            bool bRetVal = true;
            uint nRetVal = 0;
            uint numberOfBytesRead = 0;
            byte[] methodBuffer = new byte[16];

            if (nNumberOfDevices <= 0)
            {
                return false;
            }

            // Pins the report buffer for the whole read and wait, so its address stays fixed while
            // the overlapped read may still fill it. The handle is released in finally.
            GCHandle hMethodBuffer = GCHandle.Alloc(methodBuffer, GCHandleType.Pinned);
            try
            {
                bRetVal = Win32WinAPI.win32_ReadFile(
                    blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].pHandle,
                    methodBuffer,
                    16,
                    ref numberOfBytesRead,
                    nativeLlumenaHeadsetButtonEvent);

                if (!bRetVal)
                {
                    int nOsRetVal = Win32WinAPI.win32_GetLastError();
                    
                    // ERROR_IO_PENDING means the read was queued and will signal the event later.
                    // Any other error ends the loop with false.
                    if (nOsRetVal != LumenaHeadsetButtonInterface.ERROR_IO_PENDING)   //0x000003E5 is the OS error if overlapped is pended.
                    {  
                        bRetVal = false;
                        return bRetVal;
                    }
                }

                // Blocks until a report arrives or Cleanup's CancelIoEx completes the read, which
                // also signals the event.
                nRetVal = Win32WinAPI.win32_WaitForSingleObject(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped.hEvent, LumenaHeadsetButtonInterface.INFINITE); 

                // Checked before the result, so a wake caused by cancellation during shutdown is
                // never parsed as a button report.
                if (threadStop == true)
                {
                    bRetVal = false;
                    return bRetVal;
                }

                switch (nRetVal)
                {
                    case 0:   //Event Occurred
                        if (blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped.hEvent != IntPtr.Zero)
                        {
                            // The manual-reset event must be cleared here, or the next wait would
                            // return at once with no new data.
                            bRetVal = Win32WinAPI.win32_ResetEvent(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped.hEvent);
                        }

                        ProcessDeviceManagerEvent(methodBuffer);
                        // Forced true so that a failed event reset does not stop the loop.
                        bRetVal = true;

                        break;
                    case 0x00000102:   //Timeout, Cancel the request
                        // Cancels the read left pending on the handle before the loop is told to
                        // stop.
                        Win32WinAPI.win32_CancelIo(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].pHandle);
                        bRetVal = false;
                        break;

                    default:
                        bRetVal = false;
                        break;
                }
            }
            catch { }
            finally
            {
                hMethodBuffer.Free();
            }

            return bRetVal;
        }

        /// <summary>
        /// Closes the event read thread and the associated device opened by the event thread.
        /// </summary>
        public void CloseInterface()
        {
            try
            { 
                if (nNumberOfDevices > 0)
                {
                    // LEDs are written while the device handle is still open. Cleanup does not
                    // close that handle; CloseDevices does.
                    ResetCurrentButtonState(0);   //Sets all LEDs to off before closing.
                    ResetCurrentState(0);
                    Cleanup();
                }
            }
            catch { }
        }

        /// <summary>
        /// Cleanup thread and open device handles.
        /// </summary>
        public void Cleanup()
        {
            if (nNumberOfDevices <= 0)
                return;

            try
            { 
                // Set before cancelling, so the woken reader sees the stop request and returns
                // false.
                threadStop = true; 

                if (blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].pHandle != IntPtr.Zero)
                {
                    CancelIoEx(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].pHandle, IntPtr.Zero);
                }

                // Skips the join when Cleanup runs on the reader thread itself, which could never
                // finish joining. Otherwise it waits at most one second.
                if (threadHeadsetButtonEvents != null && threadHeadsetButtonEvents != Thread.CurrentThread)
                {
                    threadHeadsetButtonEvents.Join(1000);
                }

                if (blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped.hEvent != IntPtr.Zero)
                {
                    // The event handle is closed here, while the unmanaged OVERLAPPED is freed by
                    // the reader thread as it exits.
                    Win32WinAPI.win32_CloseHandle(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[0].oNativeOverlapped.hEvent);
                }
            }
            catch { }
        }

        public void CloseDevices()
        {
            blynclightController.CloseDevices_LumenaHeadsetButtonControlInterface(nNumberOfDevices);
        }

        /// <summary>
        /// Parses data from the method buffer received from the HID device.
        /// </summary>
        /// <param name="methodBuffer"></param>
        private void ProcessDeviceManagerEvent(byte[] methodBuffer)
        {
            try
            {
                // Only reports whose first byte is 1 are handled. Mute (0x08) is tested first, so
                // byte 1 = 0x0C toggles mute only and the answer bit is ignored.
                if( methodBuffer[0] == 1)
                {
                    if ((methodBuffer[1] & 0x08) != 0)
                    {
                        ToggleMuteStateChanged();
                    }
                    else if ((methodBuffer[1] & 0x04) != 0)
                    {
                        AnswerHangupCallStateChanged();
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles click events of the Lumena headset answer/hangup button.
        /// </summary>
        private void AnswerHangupCallStateChanged()
        {
            // Each reported press flips the state. From HANGUP, the state becomes ANSWER with the
            // answer LED on. From ANSWER, it becomes HANGUP with the answer LED off.
            if( lumenaButtonAnswerHangupState == LumenaButtonAnswerHangupState.HANGUP)
            {
                lumenaButtonAnswerHangupState = LumenaButtonAnswerHangupState.ANSWER;
                SetLedAnswerCall(0);

            }
            else
            {
                lumenaButtonAnswerHangupState = LumenaButtonAnswerHangupState.HANGUP;
                ResetCurrentState(0);

            }

            ProcessAnswerHangupState();
        }

        /// <summary>
        /// Sends the answer or hangup call depending on the current button state.
        /// </summary>
        private void ProcessAnswerHangupState()
        {
            // Runs after the LED write, with the state already updated.
            switch (lumenaButtonAnswerHangupState)
            {
                case LumenaButtonAnswerHangupState.ANSWER:
                    SendAnswerCallHotkeyPress();
                    break;

                case LumenaButtonAnswerHangupState.HANGUP:
                    SendHangupCallHotkeyPress();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Handles click events of the Lumena headset mute button.
        /// </summary>
        private void ToggleMuteStateChanged()
        {
            // Same flip pattern as answer/hangup, using the mute LED (report byte 0 = 3).
            if (lumenaButtonMuteUnmuteState == LumenaButtonMuteUnmuteState.UNMUTE)
            {
                lumenaButtonMuteUnmuteState = LumenaButtonMuteUnmuteState.MUTE;

                SetLedMuteCall(0);
            }
            else
            {
                lumenaButtonMuteUnmuteState = LumenaButtonMuteUnmuteState.UNMUTE;

                ResetCurrentButtonState(0);

            }
            ProcessToggleMuteState();
        }

        /// <summary>
        /// Updates button press state and sends call to mute/unmute the user.
        /// </summary>
        private void ProcessToggleMuteState()
        {
            // Both states call the same toggle method, so one hotkey covers mute and unmute.
            switch (lumenaButtonMuteUnmuteState)
            {
                case LumenaButtonMuteUnmuteState.UNMUTE:
                    SendToggleMuteHotkeyPress();
                    break;

                case LumenaButtonMuteUnmuteState.MUTE:
                    SendToggleMuteHotkeyPress();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Turns on the mute LED.
        /// </summary>
        /// <param name="nDeviceNum"></param>
        private void SetLedMuteCall(int nDeviceNum)
        {
            try
            { 
                // 16-byte output report: byte 0 = 3 selects the mute LED, and byte 1 = 1 turns it
                // on. The rest stays zero.
                byte[] methodBuffer = new byte[16];
                methodBuffer[0] = 3;
                methodBuffer[1] = 1;

                Win32WinAPI.win32_WriteFile(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[nDeviceNum].pHandle, methodBuffer, 16);
            }
            catch { }
        }

        /// <summary>
        /// Turns on the answer LED. 
        /// </summary>
        /// <param name="nDeviceNum"></param>
        private void SetLedAnswerCall(int nDeviceNum)
        {
            try
            { 
                byte[] methodBuffer = new byte[16];
                // Byte 0 = 2 selects the answer LED, and byte 1 = 1 turns it on.
                methodBuffer[0] = 2;
                methodBuffer[1] = 1;

                Win32WinAPI.win32_WriteFile(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[nDeviceNum].pHandle, methodBuffer, 16);
            }
            catch { }
        }

        /// <summary>
        /// Turns off the answer LED.
        /// </summary>
        /// <param name="nDeviceNum"></param>
        private void ResetCurrentState(int nDeviceNum)
        {
            try
            {
                byte[] methodBuffer = new byte[16];
                methodBuffer[0] = 2;
                // Same answer-LED report with byte 1 = 0, which turns it off.
                methodBuffer[1] = 0;
                Win32WinAPI.win32_WriteFile(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[nDeviceNum].pHandle, methodBuffer, 16);
            }
            catch { }
        }

        /// <summary>
        /// Turns off the mute LED.
        /// </summary>
        /// <param name="nDeviceNum"></param>
        private void ResetCurrentButtonState(int nDeviceNum)
        {
            try
            { 
                byte[] methodBuffer = new byte[16];
                methodBuffer[0] = 3;
                // Same mute-LED report with byte 1 = 0, which turns it off.
                methodBuffer[1] = 0;
                Win32WinAPI.win32_WriteFile(blynclightController.aoDevInfo_LumenaHeadsetButtonControlInterface[nDeviceNum].pHandle, methodBuffer, 16);
            }
            catch { }
        }

        /// <summary>
        /// Sends the answer call hotkey press on the main form's thread.
        /// </summary>
        public void SendAnswerCallHotkeyPress()
        {
        }

        /// <summary>
        /// Sends the hangup call hotkey press on the main form's thread.
        /// </summary>
        public void SendHangupCallHotkeyPress()
        {
        }

        /// <summary>
        /// Sends the toggle mute hotkey press on the main form's thread.
        /// </summary>
        public void SendToggleMuteHotkeyPress()
        {
        }

        /// <summary>
        /// Underlying values are ANSWER = 0 and HANGUP = 1. The code relies only on the names.
        /// </summary>
        private enum LumenaButtonAnswerHangupState
        {
            ANSWER,
            HANGUP
        }

        private enum LumenaButtonMuteUnmuteState
        {
            MUTE,
            UNMUTE
        }
    }
}
