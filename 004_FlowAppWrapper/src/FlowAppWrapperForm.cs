using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Windows.Forms;
using FlowAppWrapper.Tracker;
using FlowLight;
using Microsoft.Win32;
using Shared;

namespace FlowAppWrapper
{
    public partial class FlowAppWrapperForm : Form
    {
        /// <summary>
        /// Set only by InitLogging.
        /// </summary>
        private static string strUserAppDir = "";
        private TalveVoFlowInterface talveVoFlowInterface;
        internal FlowTracker.Daemon flowTrackerDaemon;
        internal WindowsActivityTracker.Daemon windowsActivityTrackerDaemon;
        internal FlowLight.Handler handler;

        internal string UpdateSfbStatus = "false";
        internal string currentStatusFromEC = "Free";

        private static string strUserTalveVoDir = "";
        private static string strLogFile = "";
        /// <summary>
        /// When false, the constructor, InitLogging and WriteToLog skip all file work.
        /// </summary>
        private static bool bloggingEnabled = false;

        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        internal static extern uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        internal static extern bool SetEvent(IntPtr hEvent);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern bool CloseHandle(IntPtr pHandle);

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        internal static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        public FlowAppWrapperForm()
        {
            InitializeComponent();

            if (bloggingEnabled)
                InitLogging(true);

            talveVoFlowInterface = new TalveVoFlowInterface(this);

            //Event Handlers
            Load += FlowAppWrapperForm_Load;
            FormClosing += FlowAppWrapperForm_FormClosing;

            // Static system event; it is raised for suspend and resume and handled in
            // OnPowerModeChanged.
            SystemEvents.PowerModeChanged += OnPowerModeChanged;

            //Interfaces
            talveVoFlowInterface.Initialize();

            WriteToLog("FlowAppWrapperForm Initilaized");
        }

        private void FlowAppWrapperForm_Load(object sender, EventArgs e)
        {
            WriteToLog("FlowAppWrapperForm_Load Entry");
            
            try
            {
                // Hide is posted rather than called directly because a form made visible after
                // Load would undo it; the queued call runs once the form is shown.
                this.BeginInvoke((MethodInvoker) (() => this.Hide()));

                StartFlowApp();
            }
            catch (Exception exc)
            {
                WriteToLog("FlowAppWrapper - FlowAppWrapperForm_Load Exception Occurred: " + exc.Message);
            }

            WriteToLog("FlowAppWrapperForm_Load Exit");
        }


        private void FlowAppWrapperForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            WriteToLog("FlowAppWrapperForm_FormClosing Entry");

            StopFlowApp();

            talveVoFlowInterface.Close();

            WriteToLog("FlowAppWrapperForm_FormClosing Exit");
        }


        /// <summary>
        /// Same shutdown steps as FormClosing, followed by a hard process exit with code 1.
        /// </summary>
        internal void CloseApp()
        {
            WriteToLog("CloseApp Entry");

            StopFlowApp();

            talveVoFlowInterface.Close();

            Environment.Exit(1);

            WriteToLog("CloseApp Exit");
        }


        /// <summary>
        /// Suspend pauses the trackers and Resume continues them. StatusChange (for example AC or
        /// battery changes) is deliberately ignored. Exceptions are caught so a failing tracker
        /// does not escape the system event handler.
        /// </summary>
        private void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            try
            {
                if (e.Mode == PowerModes.Resume)
                {
                    RestoreOnResume();
                }
                else if (e.Mode == PowerModes.StatusChange)
                {

                }
                else if (e.Mode == PowerModes.Suspend)
                {
                    OnPowerModeSuspend();
                }
            }
            catch (Exception exc)
            {

            }
        }


        private void OnPowerModeSuspend()
        {
            this.PauseFlowApp();
        }


        private void RestoreOnResume()
        {
            this.ContinueFlowApp();
        }


        /// <summary>
        /// Order matters. The folder is created before the database connects. All three trackers
        /// are registered before SetTrackers so the handler receives them. The flow light events
        /// are wired before Handler.Start so an event raised during Start reaches this form.
        /// TrackerManager starts last.
        /// </summary>
        public void StartFlowApp()
        {
            WriteToLog("StartFlowApp Entry");

            string applicationName = "Lorrenex";
            string subDivFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            subDivFolder = Path.Combine(subDivFolder, applicationName);

            if (Directory.Exists(subDivFolder) == false)
            {
                Directory.CreateDirectory(subDivFolder);
            }

            Shared.Data.Database.GetLocalDatabaseSavePath();
            Shared.Data.Database.GetInstance().Connect();

            this.windowsActivityTrackerDaemon = new WindowsActivityTracker.Daemon();
            ITracker trk1 = windowsActivityTrackerDaemon;
            TrackerManager.GetInstance().Register(trk1);

            ITracker trk2 = new UserInputTracker.Daemon();
            TrackerManager.GetInstance().Register(trk2);

            this.flowTrackerDaemon = new FlowTracker.Daemon();
            ITracker trk3 = flowTrackerDaemon;
            TrackerManager.GetInstance().Register(trk3);

            this.handler = FlowLight.Handler.GetInstance();
            FlowLight.Handler.GetInstance().SetTrackers(TrackerManager.GetInstance().GetTrackers());

            WriteToLog("StartFlowApp TP1");

            // Presence changes are forwarded only when the light is enabled; otherwise no handler
            // events are wired.
            if (FlowLight.Handler.GetInstance().FlowLightEnabled == true)
            {
                FlowLight.Handler.GetInstance().OnPresenceChange += FlowAppWrapperForm_OnPresenceChange;
                FlowLight.Handler.GetInstance().FlowLightStarted += FlowAppWrapperForm_FlowLightStarted;

                FlowLight.Handler.GetInstance().Start();
            }

            WriteToLog("StartFlowApp TP2");

            TrackerManager.GetInstance().Start();
        }


        public void StopFlowApp()
        {
            TrackerManager.GetInstance().Stop();
        }


        public void PauseFlowApp()
        {
            TrackerManager.GetInstance().Pause();
        }


        public void ContinueFlowApp()
        {
            TrackerManager.GetInstance().Continue();
        }


        /// <summary>
        /// Forwards the handler's presence activity and its source to the interface. Exceptions are
        /// caught so they do not propagate back into the handler.
        /// </summary>
        private void FlowAppWrapperForm_OnPresenceChange(FlowLight.Handler.PresenceChangeEventArgs e)
        {
            try
            {
                FlowAppWrapperForm.WriteToLog("FlowAppWrapper: Status - " + e.presenceStatus.presenceActivity);
                FlowAppWrapperForm.WriteToLog("FlowAppWrapper: Status Source - " + e.presenceStatus.source);

                talveVoFlowInterface.OnPresenceChange(e.presenceStatus.presenceActivity, e.presenceStatus.source);
            }
            catch (Exception exc)
            {
            }
        }


        private void FlowAppWrapperForm_FlowLightStarted(object sender, EventArgs e)
        {
            talveVoFlowInterface.OnFlowStarted();
        }


        private void UpdateFlowAppWrapperSettings(bool bUpdateSfbStatus, string[] whitelistAppsArray)
        {
        }


        /// <summary>
        /// Does nothing unless logging is enabled. With true, it deletes any previous log. The
        /// header line is written only when the file is newly created.
        /// </summary>
        private static void InitLogging(bool bDeleteExistingLogFile)
        {
            if (bloggingEnabled == false)
                return;

            strUserAppDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            strUserTalveVoDir = strUserAppDir + "\\FlowAppWrapper";

            try
            {
                if (!Directory.Exists(strUserTalveVoDir))
                {
                    Directory.CreateDirectory(strUserTalveVoDir);
                }

                strLogFile = strUserTalveVoDir + "\\FlowAppWrapper_DbgLog.txt";

                if ((bDeleteExistingLogFile) && (File.Exists(strLogFile)))
                {
                    File.Delete(strLogFile);
                }

                if (!File.Exists(strLogFile))
                {
                    File.Create(strLogFile).Close();

                    File.AppendAllText(strLogFile, "Debug Log written by FlowAppWrapper software:");
                    File.AppendAllText(strLogFile, Environment.NewLine);
                }
            }
            catch (Exception exc)
            {
            }
        }


        /// <summary>
        /// Calls InitLogging(false) on every write, so a log deleted while running is recreated
        /// with its header. An entry looks like "14:03:07.125    text" followed by a newline. Write
        /// errors are ignored.
        /// </summary>
        internal static void WriteToLog(string logText)
        {
            if (bloggingEnabled == false)
                return;

            try
            {
                InitLogging(false);

                File.AppendAllText(strLogFile, DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + "    ");
                File.AppendAllText(strLogFile, logText);
                File.AppendAllText(strLogFile, Environment.NewLine);
            }
            catch (Exception exc)
            {
            }
        }
    }
}
