// Stands in for the Blynclight SDK's Win32 file and event calls (Blynclight.DeviceAccessDeclarations.Win32WinAPI)
// on the stand-in headset-button devices: handles name stand-in events and devices, a read waits for a button
// report, a write records the LED report.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Blynclight
{
    internal static class Win32Devices
    {
        internal const int ERROR_IO_PENDING = 997;
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object>();
        static readonly Dictionary<BlynclightHeadsetState, KeyValuePair<byte[], EventWaitHandle>> pending = new Dictionary<BlynclightHeadsetState, KeyValuePair<byte[], EventWaitHandle>>();
        static long next = 0x100;
        [ThreadStatic] internal static int lastError;

        internal static IntPtr Open(object target)
        {
            lock (gate)
            {
                var handle = new IntPtr(next++);
                handles[handle] = target;
                return handle;
            }
        }

        internal static T Get<T>(IntPtr handle) where T : class
        {
            lock (gate)
            {
                object target;
                return handles.TryGetValue(handle, out target) ? target as T : null;
            }
        }

        internal static bool Close(IntPtr handle)
        {
            lock (gate) return handles.Remove(handle);
        }

        /// <summary>Starts a read: a waiting report is copied at once, otherwise the read stays pending.</summary>
        internal static bool Read(BlynclightHeadsetState headset, byte[] buffer, EventWaitHandle done, ref uint read)
        {
            lock (gate)
            {
                if (headset.reports.Count > 0)
                {
                    byte[] report = headset.reports.Dequeue();
                    Array.Copy(report, buffer, Math.Min(report.Length, buffer.Length));
                    read = (uint)report.Length;
                    done?.Set();
                    return true;
                }
                pending[headset] = new KeyValuePair<byte[], EventWaitHandle>(buffer, done);
                lastError = ERROR_IO_PENDING;
                return false;
            }
        }

        internal static void Deliver(BlynclightHeadsetState headset, byte[] report)
        {
            lock (gate)
            {
                KeyValuePair<byte[], EventWaitHandle> read;
                if (pending.TryGetValue(headset, out read))
                {
                    pending.Remove(headset);
                    Array.Copy(report, read.Key, Math.Min(report.Length, read.Key.Length));
                    read.Value?.Set();
                }
                else
                    headset.reports.Enqueue(report);
            }
        }

        internal static void Cancel(BlynclightHeadsetState headset)
        {
            lock (gate)
            {
                KeyValuePair<byte[], EventWaitHandle> read;
                if (pending.TryGetValue(headset, out read))
                {
                    pending.Remove(headset);
                    read.Value?.Set();
                }
            }
        }
    }
}

namespace Blynclight.DeviceAccessDeclarations
{
    public static class Win32WinAPI
    {
        /// <summary>
        /// This stub ignores the name and security attributes, so two calls with one name give two
        /// separate events, unlike Win32, where a named event is shared.
        /// </summary>
        public static IntPtr win32_CreateEvent(IntPtr securityAttributes, bool manualReset, bool initialState, string name)
        {
            return Win32Devices.Open(new EventWaitHandle(initialState, manualReset ? EventResetMode.ManualReset : EventResetMode.AutoReset));
        }

        public static bool win32_ResetEvent(IntPtr eventHandle)
        {
            var e = Win32Devices.Get<EventWaitHandle>(eventHandle);
            return e != null && e.Reset();
        }

        public static uint win32_WaitForSingleObject(IntPtr handle, uint milliseconds)
        {
            var e = Win32Devices.Get<EventWaitHandle>(handle);
            if (e == null)
                return 0xFFFFFFFF;
            return e.WaitOne(milliseconds == 0xFFFFFFFF ? Timeout.Infinite : (int)milliseconds) ? 0u : 0x102u;
        }

        /// <summary>Reads a report from a headset; overlapped points to the caller's DeviceOverlapped in native memory.</summary>
        public static bool win32_ReadFile(IntPtr device, byte[] buffer, uint numberOfBytesToRead, ref uint numberOfBytesRead, IntPtr overlapped)
        {
            var headset = Win32Devices.Get<BlynclightHeadsetState>(device);
            // An unknown handle fails here without setting the last error, unlike Win32, which
            // sets ERROR_INVALID_HANDLE.
            if (headset == null)
                return false;
            var block = (DeviceOverlapped)Marshal.PtrToStructure(overlapped, typeof(DeviceOverlapped));
            return Win32Devices.Read(headset, buffer, Win32Devices.Get<EventWaitHandle>(block.hEvent), ref numberOfBytesRead);
        }

        /// <summary>Writes an LED report to a headset: byte 0 picks the LED (2 answer, 3 mute), byte 1 is on/off.</summary>
        public static bool win32_WriteFile(IntPtr device, byte[] buffer, uint numberOfBytesToWrite)
        {
            var headset = Win32Devices.Get<BlynclightHeadsetState>(device);
            if (headset == null)
                return false;
            // This stub ignores numberOfBytesToWrite and reads only the first two bytes of the
            // buffer, unlike Win32, which writes the given count.
            if (buffer[0] == 2)
                headset.AnswerLed = buffer[1] != 0;
            else if (buffer[0] == 3)
                headset.MuteLed = buffer[1] != 0;
            Console.WriteLine("[Blynclight stand-in] headset: answer LED " + (headset.AnswerLed ? "on" : "off") + ", mute LED " + (headset.MuteLed ? "on" : "off"));
            return true;
        }

        public static bool win32_CancelIo(IntPtr device)
        {
            var headset = Win32Devices.Get<BlynclightHeadsetState>(device);
            if (headset != null)
                Win32Devices.Cancel(headset);
            return headset != null;
        }

        public static bool win32_CloseHandle(IntPtr handle)
        {
            return Win32Devices.Close(handle);
        }

        public static int win32_GetLastError()
        {
            return Win32Devices.lastError;
        }
    }
}
