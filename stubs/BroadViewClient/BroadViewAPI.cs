// Stands in for BroadViewClient, the client library of the BroadView softphone that TalveVo's BroadViewApp uses (no
// registry serves it), and for the softphone behind it: one signed-in user whose presence and call are the
// softphone's own state. Only the members BroadViewApp calls: Start, Stop, RequestPresenceStatus and the events it
// follows, with the argument members it reads. The softphone runs while its state file exists (StateFile, by
// default ~/.config/Lorrenex/BroadViewSoftphone.txt; lines key=value: presence, call, missedcalls, status), read
// every half second after Start, so a run drives it by writing the file, e.g.
//   printf 'presence=Busy\n' > ~/.config/Lorrenex/BroadViewSoftphone.txt
// Start without the file fails (OnConnectionError), as when the softphone is not running; a file that goes away
// closes the connection (OnDisconnected). Each change is printed and raised: presence (OnPresenceStatus), call
// state (OnCallStatus; an empty one is a call that is over), missed calls (OnMissedCallsStatus), a voicemail or
// message notice (OnStatusChanged), a state file that can't be read (OnErrorReceived).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace BroadViewClient
{
    public class BroadViewAPI
    {
        public static string StateFile { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "BroadViewSoftphone.txt");

        public class StatusChangedEventArgs : EventArgs
        {
        }

        public class CallStatusEventArgs : EventArgs
        {
            /// <summary>The call's state as the softphone names it; empty when no call is on.</summary>
            public string CallState;
        }

        public class ErrorReceivedEventArgs : EventArgs
        {
        }

        public class PresenceStatusEventArgs : EventArgs
        {
            public string PresenceStatus;
        }

        public class MissedCallsStatusEventArgs : EventArgs
        {
        }

        public event EventHandler<StatusChangedEventArgs> OnStatusChanged;
        public event EventHandler<CallStatusEventArgs> OnCallStatus;
        public event EventHandler<ErrorReceivedEventArgs> OnErrorReceived;
        public event EventHandler<PresenceStatusEventArgs> OnPresenceStatus;
        public event EventHandler<MissedCallsStatusEventArgs> OnMissedCallsStatus;
        public event EventHandler OnConnectionError;
        public event EventHandler OnDisconnected;
        public event EventHandler OnConnected;

        private readonly object gate = new object();
        private Timer readTimer;
        private Dictionary<string, string> state = new Dictionary<string, string>();

        /// <summary>Connects to the running softphone and follows it; without one the connect fails.</summary>
        public void Start()
        {
            lock (gate)
            {
                if (readTimer != null)
                {
                    return;
                }
                if (!File.Exists(StateFile))
                {
                    Console.WriteLine("[BroadView softphone stand-in] not running: " + StateFile);
                    OnConnectionError?.Invoke(this, EventArgs.Empty);
                    return;
                }
                state = new Dictionary<string, string>();
                readTimer = new Timer(ReadStateFile, null, Timeout.Infinite, Timeout.Infinite);
            }
            Console.WriteLine("[BroadView softphone stand-in] connected");
            OnConnected?.Invoke(this, EventArgs.Empty);
            ReadStateFile(null);
            readTimer?.Change(500, 500);
        }

        /// <summary>Closes the connection.</summary>
        public void Stop()
        {
            if (Close())
            {
                OnDisconnected?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The softphone answers with its presence.</summary>
        public void RequestPresenceStatus()
        {
            string presence;
            lock (gate)
            {
                if (readTimer == null)
                {
                    return;
                }
                state.TryGetValue("presence", out presence);
            }
            OnPresenceStatus?.Invoke(this, new PresenceStatusEventArgs { PresenceStatus = presence ?? "" });
        }

        private bool Close()
        {
            lock (gate)
            {
                if (readTimer == null)
                {
                    return false;
                }
                readTimer.Dispose();
                readTimer = null;
            }
            Console.WriteLine("[BroadView softphone stand-in] connection closed");
            return true;
        }

        private void ReadStateFile(object unused)
        {
            Dictionary<string, string> read = new Dictionary<string, string>();
            try
            {
                if (!File.Exists(StateFile))
                {
                    if (Close())
                    {
                        OnDisconnected?.Invoke(this, EventArgs.Empty);
                    }
                    return;
                }
                foreach (string line in File.ReadAllLines(StateFile))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0)
                    {
                        read[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                    }
                }
            }
            catch (IOException)
            {
                OnErrorReceived?.Invoke(this, new ErrorReceivedEventArgs());
                return;
            }
            List<string> changed = new List<string>();
            lock (gate)
            {
                if (readTimer == null)
                {
                    return;
                }
                foreach (string key in new[] { "presence", "call", "missedcalls", "status" })
                {
                    string before, now;
                    state.TryGetValue(key, out before);
                    read.TryGetValue(key, out now);
                    if ((before ?? "") != (now ?? ""))
                    {
                        changed.Add(key);
                    }
                }
                state = read;
            }
            foreach (string key in changed)
            {
                string value;
                read.TryGetValue(key, out value);
                value = value ?? "";
                Console.WriteLine("[BroadView softphone stand-in] " + key + " " + value);
                if (key == "presence")
                {
                    OnPresenceStatus?.Invoke(this, new PresenceStatusEventArgs { PresenceStatus = value });
                }
                else if (key == "call")
                {
                    OnCallStatus?.Invoke(this, new CallStatusEventArgs { CallState = value });
                }
                else if (key == "missedcalls")
                {
                    OnMissedCallsStatus?.Invoke(this, new MissedCallsStatusEventArgs());
                }
                else
                {
                    OnStatusChanged?.Invoke(this, new StatusChangedEventArgs());
                }
            }
        }
    }
}
