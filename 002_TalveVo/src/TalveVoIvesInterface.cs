using System;
using Clifton.Core.Pipes;

namespace TalveVo
{
    /// <summary>
    /// Server side of the named pipe to the IVES program (declared nowhere in the first commit; written from its
    /// callers, MainConfigureForm.Constructor.cs and IvesApp.ActivityStatus.cs / .OneLightStep.cs, in the form of TalveVoFlowInterface). The IVES
    /// program connects and sends its current state, one message per change: each becomes IvesApp's reported
    /// state (뽓뻹) and goes through its mapping (ActivateAppRun). officeIsRunning tells whether the program is
    /// connected; when it goes, the mapping runs once more and takes IVES off its lights.
    /// </summary>
    public class TalveVoIvesInterface
    {
        public MainConfigureForm mainForm;
        internal bool officeIsRunning;
        ServerPipe m_pipe;

        public TalveVoIvesInterface()
        {
        }

        /// <summary>
        /// Creates the pipe only once; calling it again while the pipe exists does nothing, and any
        /// exception is dropped.
        /// </summary>
        public void Initialize()
        {
            try
            {
                if (m_pipe == null)
                {
                    m_pipe = SetupPipe();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the field after closing, so Initialize can create a new pipe afterwards.
        /// </summary>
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
            catch (Exception)
            {
            }
        }

        private ServerPipe SetupPipe()
        {
            // The pipe name comes from configuration and must match the name the IVES program uses;
            // reading starts as soon as it connects.
            m_pipe = new ServerPipe(TalveVo.Properties.ConfigSettingsIves.Default.PIPECLIENTNAME, pipe => pipe.StartStringReaderAsync());
            m_pipe.DataReceived += new EventHandler<PipeEventArgs>(PipeStringDataReceived);
            m_pipe.Connected += new EventHandler<EventArgs>(pipeConnected);
            m_pipe.PipeClosed += new EventHandler<EventArgs>(pipeClosed);
            return m_pipe;
        }

        private void PipeStringDataReceived(object sender, PipeEventArgs e)
        {
            mainForm.ivesApp.뽓뻹 = e.String;
            mainForm.ivesApp.ActivateAppRun();
        }

        private void pipeConnected(object sender, EventArgs e)
        {
            officeIsRunning = true;
        }

        private void pipeClosed(object sender, EventArgs e)
        {
            officeIsRunning = false;
            mainForm.ivesApp.ActivateAppRun();
        }
    }
}
