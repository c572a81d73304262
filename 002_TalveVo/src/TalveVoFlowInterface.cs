/*
 * Owns the server end of the named pipe used to talk to the flow client. Initialize creates the
 * pipe only when none exists, naming it from settings and hooking its data, connect and close
 * events. Close shuts the pipe and clears the field, so a later Initialize builds a new one.
 * Outgoing strings go through SendPipeMessage, and each received string is passed to the wrapper's
 * ProcessPipeData.
 */
using System;
using Clifton.Core.Pipes;

namespace TalveVo
{

    public class TalveVoFlowInterface
    {
        internal FlowApp m_pFlowApp;
        /// <summary>
        /// Must be set before any data arrives, because PipeStringDataReceived calls through it
        /// without a null check.
        /// </summary>
        internal FlowAppWrapper m_pFlowAppWrapper;
        ServerPipe m_pipe;
        bool debug;

        public TalveVoFlowInterface()
        {
        }

        public void Initialize()
        {
            try
            {
                if (m_pipe == null)
                {
                    m_pipe = SetupPipe();
                }
            }
            catch (Exception ex)
            {
            }
        }

        void LogMessage(string data)
        {
            if (!debug)
                return;

            Logger.WriteToLog(data);
        }

        public void Close()
        {
            try
            {
                if (m_pipe != null)
                {
                    m_pipe.Close();
                    m_pipe = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        //----------------------------------------------------------- Pipes

        private ServerPipe SetupPipe()
        {
            try
            {
                // The lambda starts asynchronous string reading on the new pipe.
                m_pipe = new ServerPipe(TalveVo.Properties.ConfigSettings.Default.PIPECLIENTNAME1, pipe => pipe.StartStringReaderAsync());
                m_pipe.DataReceived += new System.EventHandler<PipeEventArgs>(PipeStringDataReceived);
                m_pipe.Connected += new System.EventHandler<System.EventArgs>(pipeConnected);
                m_pipe.PipeClosed += new System.EventHandler<System.EventArgs>(pipeClosed);
            }
            catch (Exception ex)
            {
            }
            // If the constructor threw, the field is unchanged and still null, since Initialize
            // only calls this when no pipe exists.
            return m_pipe;
        }

        internal void SendPipeMessage(string data)
        {
            try
            {
                // Any write failure, including a null pipe after Close, is caught and the message
                // is dropped silently.
                m_pipe.WriteString(data);
            }
            catch (Exception ex)
            {
            }
        }
        private void PipeStringDataReceived(object sender, PipeEventArgs e)
        {
            m_pFlowAppWrapper.ProcessPipeData(e.String);
        }

        private void pipeConnected(object sender, System.EventArgs e)
        {
        }

        private void pipeClosed(object sender, System.EventArgs e)
        {
        }
    }
}
