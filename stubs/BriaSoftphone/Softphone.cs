// Stands in for the Bria softphone, the host program that TalveVo's Bria page follows through its client
// library (stubs/BriaClientConnect). It keeps one user's presence, the calls and the missed-call count, and
// serves one client at a time on the local named pipe "BriaSoftphone" (under Mono the Unix socket
// /tmp/CoreFxPipe_BriaSoftphone), in the line messages the client library reads: each change is sent to the
// connected client, and "presence?" is answered with the presence.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace BriaSoftphone
{
    public class Softphone : IDisposable
    {
        public const string PipeName = "BriaSoftphone";

        private readonly object stateLock = new object();
        private readonly List<string> calls = new List<string>();
        private NamedPipeServerStream pipe;
        private StreamWriter writer;
        private Thread serving;
        private volatile bool stopped;

        public string PresenceStatus { get; private set; }
        public string PresenceText { get; private set; }
        public int MissedCalls { get; private set; }
        /// <summary>Set while a client is connected.</summary>
        public bool ClientConnected { get { lock (stateLock) { return writer != null; } } }
        /// <summary>Called with each line received from a client and each line sent.</summary>
        public Action<string> Log = line => { };

        public Softphone(string presenceStatus, string presenceText)
        {
            PresenceStatus = presenceStatus;
            PresenceText = presenceText;
        }

        /// <summary>Serves clients on the pipe, one after another, until Dispose.</summary>
        public void Start()
        {
            serving = new Thread(Serve) { IsBackground = true, Name = "Bria softphone pipe" };
            serving.Start();
        }

        public void SetPresence(string status, string text)
        {
            lock (stateLock)
            {
                PresenceStatus = status;
                PresenceText = text;
                Send(PresenceLine());
            }
        }

        /// <summary>A call comes in (ringing), is answered (connected), held (hold) ...; "ended" ends the oldest call.</summary>
        public void SetCallState(string state)
        {
            lock (stateLock)
            {
                if (state == "ended")
                {
                    if (calls.Count > 0)
                        calls.RemoveAt(0);
                }
                else if (state == "ringing" || calls.Count == 0)
                {
                    calls.Add(state);
                }
                else
                {
                    calls[0] = state;
                }
                Send("calls\t" + string.Join(",", calls));
            }
        }

        /// <summary>The ringing call is not answered: it ends and counts as missed.</summary>
        public void MissCall()
        {
            lock (stateLock)
            {
                calls.Remove("ringing");
                MissedCalls++;
                Send("calls\t" + string.Join(",", calls));
                Send("missedcalls\t" + MissedCalls);
            }
        }

        /// <summary>A new voicemail or text message ("voicemail", "textmessages").</summary>
        public void Notify(string statusType)
        {
            lock (stateLock)
            {
                Send("status\t" + statusType);
            }
        }

        private string PresenceLine()
        {
            return "presence\t" + PresenceStatus + "\t" + PresenceText;
        }

        private void Send(string line)
        {
            Log("sent: " + line.Replace('\t', ' '));
            try
            {
                writer?.WriteLine(line);
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve()
        {
            while (!stopped)
            {
                NamedPipeServerStream stream = null;
                try
                {
                    stream = new NamedPipeServerStream(PipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte);
                    lock (stateLock)
                    {
                        pipe = stream;
                    }
                    stream.WaitForConnection();
                }
                catch (Exception)
                {
                    stream?.Dispose();
                    if (stopped)
                    {
                        return;
                    }
                    // The pipe of the client before (or of a softphone closed just now) is not gone yet.
                    Thread.Sleep(100);
                    continue;
                }
                StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
                lock (stateLock)
                {
                    writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                }
                Log("client connected");
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        Log("received: " + line);
                        if (line == "presence?")
                        {
                            lock (stateLock)
                            {
                                Send(PresenceLine());
                            }
                        }
                    }
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                lock (stateLock)
                {
                    writer = null;
                    stream.Dispose();
                }
                Log("client gone");
            }
        }

        public void Dispose()
        {
            stopped = true;
            lock (stateLock)
            {
                writer = null;
                pipe?.Dispose();
            }
            serving?.Join(2000);
        }
    }
}
