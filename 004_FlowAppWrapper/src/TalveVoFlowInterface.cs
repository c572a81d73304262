using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using FlowAppWrapper.Properties;

namespace FlowAppWrapper
{
    /// <summary>
    /// Client side of the named pipe to TalveVo (its server side is TalveVo.TalveVoFlowInterface). Each
    /// message, either way, is a 4-byte little-endian length followed by that many bytes of UTF-8 text.
    /// It tells TalveVo of Flow's presence and of this program's settings, and takes TalveVo's settings,
    /// its request for them and its exit command.
    /// </summary>
    public class TalveVoFlowInterface
    {
        private const int ConnectTimeout = 5000;

        private readonly FlowAppWrapperForm form;
        private readonly object writeLock = new object();
        private NamedPipeClientStream pipe;

        public TalveVoFlowInterface(FlowAppWrapperForm form)
        {
            this.form = form;
        }

        /// <summary>
        /// Connects once; when TalveVo's pipe is not there within the timeout, the program goes on
        /// without it and its messages are dropped.
        /// </summary>
        public void Initialize()
        {
            try
            {
                if (pipe == null)
                {
                    pipe = new NamedPipeClientStream(".", Settings.Default.PIPECLIENTNAME1, PipeDirection.InOut);
                    pipe.Connect(ConnectTimeout);
                    NamedPipeClientStream connected = pipe;
                    new Thread(() => ReadMessages(connected)) { IsBackground = true }.Start();
                }
            }
            catch (Exception exc)
            {
                FlowAppWrapperForm.WriteToLog("TalveVoFlowInterface - Initialize: " + exc.Message);
            }
        }

        public void Close()
        {
            try
            {
                if (pipe != null)
                {
                    pipe.Dispose();
                    pipe = null;
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Sends "&lt;COLORDATA&gt;&lt;SFBPRESET&gt;=&lt;presence&gt;;&lt;WRPRESET&gt;=&lt;source&gt;",
        /// the form TalveVo's FlowAppWrapper.ProcessPipeData splits into its two presets.
        /// </summary>
        public void OnPresenceChange(string presenceActivity, string source)
        {
            form.currentStatusFromEC = presenceActivity;

            SendMessage(Settings.Default.COLORDATA + Settings.Default.SFBPRESET + "=" + presenceActivity + ";" + Settings.Default.WRPRESET + "=" + source);
        }

        public void OnFlowStarted()
        {
            SendSettings();
        }

        /// <summary>
        /// Sends "AvailableUpdateSfbStatus_Device0=&lt;true|false&gt;"; TalveVo answers the first one
        /// with its own settings.
        /// </summary>
        private void SendSettings()
        {
            SendMessage(Settings.Default.AVAILABLEUPDATESFBSTATUS_DEVICE0 + "=" + form.UpdateSfbStatus);
        }

        /// <summary>
        /// TalveVo sends EXITCMD, REQUESTWHITELISTEDAPPS, or "WHITELISTEDAPPS:&lt;flag&gt;,&lt;app1&gt;,...";
        /// the flag becomes this program's UpdateSfbStatus. Anything else is ignored.
        /// </summary>
        private void ProcessMessage(string message)
        {
            if (message == Settings.Default.EXITCMD)
            {
                form.CloseApp();
            }
            else if (message == Settings.Default.REQUESTWHITELISTEDAPPS)
            {
                SendSettings();
            }
            else if (message.StartsWith(Settings.Default.WHITELISTEDAPPS + ":"))
            {
                string[] values = message.Substring(Settings.Default.WHITELISTEDAPPS.Length + 1).Split(',');
                form.UpdateSfbStatus = values[0];
            }
        }

        /// <summary>
        /// Write failures are dropped, and that includes a pipe that never connected.
        /// </summary>
        private void SendMessage(string message)
        {
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(message);
                lock (writeLock)
                {
                    pipe.Write(BitConverter.GetBytes(data.Length), 0, 4);
                    pipe.Write(data, 0, data.Length);
                    pipe.Flush();
                }
            }
            catch (Exception exc)
            {
                FlowAppWrapperForm.WriteToLog("TalveVoFlowInterface - SendMessage: " + exc.Message);
            }
        }

        /// <summary>
        /// Reads messages until TalveVo closes its end or the pipe is closed here.
        /// </summary>
        private void ReadMessages(Stream stream)
        {
            try
            {
                byte[] length = new byte[4];
                while (ReadFully(stream, length))
                {
                    byte[] data = new byte[BitConverter.ToInt32(length, 0)];
                    if (!ReadFully(stream, data))
                        break;
                    ProcessMessage(Encoding.UTF8.GetString(data));
                }
            }
            catch (Exception exc)
            {
                FlowAppWrapperForm.WriteToLog("TalveVoFlowInterface - ReadMessages: " + exc.Message);
            }
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            int count = 0;
            while (count < buffer.Length)
            {
                int read = stream.Read(buffer, count, buffer.Length - count);
                if (read == 0)
                    return false;
                count += read;
            }
            return true;
        }
    }
}
