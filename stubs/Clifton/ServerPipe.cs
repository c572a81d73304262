// Stands in for Clifton.Core.Pipes (the Clifton named-pipe library, not served by any registry): the server
// end of a named pipe that TalveVo opens for a companion program (ServerPipe, PipeEventArgs), with only the
// members TalveVo calls. One client at a time. Each message, both ways, is a 4-byte little-endian length
// and then that many bytes of UTF-8, the framing 004 FlowAppWrapper's NamedPipeClientStream uses.
// Under Mono the pipe is the Unix socket /tmp/CoreFxPipe_<name>.
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace Clifton.Core.Pipes
{
    public class PipeEventArgs : EventArgs
    {
        public string String { get; }

        public PipeEventArgs(string data)
        {
            String = data;
        }
    }

    public class ServerPipe
    {
        public event EventHandler<PipeEventArgs> DataReceived;
        public event EventHandler<EventArgs> Connected;
        public event EventHandler<EventArgs> PipeClosed;

        private readonly NamedPipeServerStream pipeStream;
        private readonly Action<ServerPipe> asyncReaderStart;
        private readonly object writeLock = new object();

        /// <summary>
        /// Opens the pipe and waits for a client in the background; when one connects, Connected is
        /// raised and asyncReaderStart starts reading (e.g. pipe => pipe.StartStringReaderAsync()).
        /// </summary>
        public ServerPipe(string pipeName, Action<ServerPipe> asyncReaderStart)
        {
            this.asyncReaderStart = asyncReaderStart;
            pipeStream = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            pipeStream.BeginWaitForConnection(OnClientConnected, null);
        }

        private void OnClientConnected(IAsyncResult result)
        {
            try
            {
                pipeStream.EndWaitForConnection(result);
            }
            catch (Exception)
            {
                // Closed before any client came.
                return;
            }
            Connected?.Invoke(this, EventArgs.Empty);
            asyncReaderStart?.Invoke(this);
        }

        /// <summary>
        /// Reads messages on a background thread, raising DataReceived for each, until the client goes
        /// or the pipe is closed; then PipeClosed is raised.
        /// </summary>
        public void StartStringReaderAsync()
        {
            Thread reader = new Thread(ReadMessages) { IsBackground = true, Name = "ServerPipe reader" };
            reader.Start();
        }

        private void ReadMessages()
        {
            try
            {
                byte[] length = new byte[4];
                while (ReadExactly(length))
                {
                    byte[] data = new byte[BitConverter.ToInt32(length, 0)];
                    if (!ReadExactly(data))
                    {
                        break;
                    }
                    DataReceived?.Invoke(this, new PipeEventArgs(Encoding.UTF8.GetString(data)));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            PipeClosed?.Invoke(this, EventArgs.Empty);
        }

        private bool ReadExactly(byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = pipeStream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        /// <summary>
        /// Sends one message to the client. Throws when no client is connected, as a pipe does.
        /// </summary>
        public void WriteString(string str)
        {
            byte[] data = Encoding.UTF8.GetBytes(str);
            lock (writeLock)
            {
                pipeStream.Write(BitConverter.GetBytes(data.Length), 0, 4);
                pipeStream.Write(data, 0, data.Length);
                pipeStream.Flush();
            }
        }

        public void Close()
        {
            pipeStream.Close();
        }
    }
}
