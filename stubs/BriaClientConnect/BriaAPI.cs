// Stands in for BriaClientConnect, the client library of the Bria softphone that TalveVo's BriaApp uses (no
// registry serves it). Only the members BriaApp calls: Start, Stop, RequestPresenceStatus and the events it
// follows, with their argument types. It talks to the softphone stand-in (stubs/BriaSoftphone) over the
// local named pipe "BriaSoftphone" (under Mono the Unix socket /tmp/CoreFxPipe_BriaSoftphone), one UTF-8
// line a message, fields split by tabs:
//   softphone to client: presence <status> <text> | calls <state>,<state>... | missedcalls <count>
//                        | status <type> | error <text>
//   client to softphone: presence?   (the softphone answers with its presence line)
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace BriaClientConnect
{
    public class BriaAPI
    {
        public const string PipeName = "BriaSoftphone";
        private const int ConnectTimeoutMilliseconds = 1000;

        public enum StatusTypes
        {
            Voicemail,
            TextMessages
        }

        public class StatusChangedEventArgs : EventArgs
        {
            public StatusTypes StatusType;
            /// <summary>Set by a handler that shows the notice itself (the softphone then shows no popup).</summary>
            public bool Handled;
        }

        public class Participant
        {
            /// <summary>The participant's call state as the softphone names it (ringing, connected, hold, ended ...).</summary>
            public string CallState;
        }

        public class Call
        {
            public List<Participant> ParticipantList = new List<Participant>();
        }

        public class CallStatusEventArgs : EventArgs
        {
            public List<Call> CallList = new List<Call>();
        }

        public class ErrorReceivedEventArgs : EventArgs
        {
            public string Error;
        }

        public class PresenceStatusEventArgs : EventArgs
        {
            public string PresenceStatus;
            public string PresenceText;
        }

        public class MissedCallsStatusEventArgs : EventArgs
        {
            public int MissedCalls;
        }

        public class AudioPropertiesStatusEventArgs : EventArgs
        {
        }

        public event EventHandler<StatusChangedEventArgs> OnStatusChanged;
        public event EventHandler<CallStatusEventArgs> OnCallStatus;
        public event EventHandler<ErrorReceivedEventArgs> OnErrorReceived;
        public event EventHandler<PresenceStatusEventArgs> OnPresenceStatus;
        public event EventHandler<MissedCallsStatusEventArgs> OnMissedCallsStatus;
        /// <summary>Raised when Start finds no softphone to connect to.</summary>
        public event EventHandler OnConnectionError;
        /// <summary>Raised when the connection ends: the softphone went away, or Stop closed it.</summary>
        public event EventHandler OnDisconnected;
        public event EventHandler OnConnected;
        /// <summary>Never raised: the softphone stand-in has no audio devices.</summary>
        public event EventHandler<AudioPropertiesStatusEventArgs> OnAudioPropertiesStatus;

        private readonly object connectionLock = new object();
        private NamedPipeClientStream pipe;
        private StreamWriter writer;

        /// <summary>
        /// Connects to the softphone in the background: OnConnected when it answers, then its messages as
        /// events until the connection ends (OnDisconnected); OnConnectionError when there is none.
        /// </summary>
        public void Start()
        {
            Thread connection = new Thread(Run) { IsBackground = true, Name = "BriaAPI connection" };
            connection.Start();
        }

        /// <summary>Closes the connection; OnDisconnected is raised before Stop returns when it was open.</summary>
        public void Stop()
        {
            if (Close())
            {
                OnDisconnected?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Asks the softphone for its presence; the answer comes as OnPresenceStatus.</summary>
        public void RequestPresenceStatus()
        {
            lock (connectionLock)
            {
                if (writer == null)
                {
                    throw new InvalidOperationException("not connected to the softphone");
                }
                writer.WriteLine("presence?");
            }
        }

        private void Run()
        {
            NamedPipeClientStream stream = new NamedPipeClientStream(".", PipeName, PipeDirection.InOut);
            try
            {
                stream.Connect(ConnectTimeoutMilliseconds);
            }
            catch (Exception)
            {
                stream.Dispose();
                OnConnectionError?.Invoke(this, EventArgs.Empty);
                return;
            }
            StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
            lock (connectionLock)
            {
                Close();
                pipe = stream;
                writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            }
            OnConnected?.Invoke(this, EventArgs.Empty);
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Dispatch(line.Split('\t'));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            bool stillOpen;
            lock (connectionLock)
            {
                stillOpen = pipe == stream;
            }
            // Closed by Stop: Stop has told the end already.
            if (stillOpen && Close())
            {
                OnDisconnected?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Closes the open connection, if any; true when there was one.</summary>
        private bool Close()
        {
            lock (connectionLock)
            {
                if (pipe == null)
                {
                    return false;
                }
                pipe.Dispose();
                pipe = null;
                writer = null;
                return true;
            }
        }

        private void Dispatch(string[] message)
        {
            string argument = message.Length > 1 ? message[1] : "";
            switch (message[0])
            {
                case "presence":
                    OnPresenceStatus?.Invoke(this, new PresenceStatusEventArgs { PresenceStatus = argument, PresenceText = message.Length > 2 ? message[2] : "" });
                    break;
                case "calls":
                    CallStatusEventArgs calls = new CallStatusEventArgs();
                    foreach (string state in argument.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Call call = new Call();
                        call.ParticipantList.Add(new Participant { CallState = state });
                        calls.CallList.Add(call);
                    }
                    OnCallStatus?.Invoke(this, calls);
                    break;
                case "missedcalls":
                    int count;
                    int.TryParse(argument, out count);
                    OnMissedCallsStatus?.Invoke(this, new MissedCallsStatusEventArgs { MissedCalls = count });
                    break;
                case "status":
                    StatusTypes type;
                    if (Enum.TryParse(argument, true, out type))
                    {
                        OnStatusChanged?.Invoke(this, new StatusChangedEventArgs { StatusType = type });
                    }
                    break;
                case "error":
                    OnErrorReceived?.Invoke(this, new ErrorReceivedEventArgs { Error = argument });
                    break;
            }
        }
    }
}
