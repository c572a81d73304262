/*
 * Manages a named-pipe link to a separate LorrenexFlowClient.exe process and relays messages
 * between it and a FlowApp. InitializeFlowInterface builds a TalveVoFlowInterface that owns the
 * pipe, kills running processes with the configured name, then starts the client from this
 * assembly's folder. Outgoing commands are strings taken from settings and written to the pipe.
 * Incoming text comes back through ProcessPipeData, which either stores two preset values on the
 * FlowApp or, once, answers a status message by sending the whitelist. Sending the whitelist ends
 * by closing and rebuilding both the pipe and the client.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using Clifton.Core.Pipes;

namespace TalveVo
{
    public class FlowAppWrapper
    {

        /// <summary>
        /// Set this before InitializeFlowInterface, because that call copies the reference into the
        /// new interface at that moment.
        /// </summary>
        internal FlowApp m_pFlowApp;
        private Process eccProcess;
        TalveVoFlowInterface talveVoFlowInterface;
        /// <summary>
        /// Becomes true the first time a status message is handled, so ProcessPipeData answers it
        /// only once per wrapper; CloseAndReinitialize does not clear it.
        /// </summary>
        bool bUserInitiatedConfig;

        public FlowAppWrapper()
        {
        }

        internal void InitializeFlowInterface()
        {
            talveVoFlowInterface = new TalveVoFlowInterface();
            talveVoFlowInterface.m_pFlowApp = m_pFlowApp;
            talveVoFlowInterface.m_pFlowAppWrapper = this;

            // Any exception from pipe setup or client launch is caught and ignored; if the launch
            // throws, eccProcess keeps its previous value.
            try
            {
                talveVoFlowInterface.Initialize();

                //Kill all prior LorrenexflowClient processes.
                try
                {
                    // Leftover client instances are stopped before a new one starts; an exception
                    // from any Kill ends the loop early and is ignored.
                    Process[] processes = Process.GetProcessesByName(TalveVo.Properties.ConfigSettings.Default.ProcessNameOnFlow);
                    foreach (Process p in processes)
                        p.Kill();
                }
                catch (Exception ex)
                {
                }


                // CodeBase is converted to a local path so the client exe is found next to this
                // assembly rather than in the current directory.
                string workDir = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                string appName = workDir + Path.DirectorySeparatorChar + "LorrenexFlowClient.exe";
                eccProcess = Process.Start(appName);
            }
            catch (Exception ex)
            {
            }
        }

        internal void CloseInterface()
        {
            try
            {
                // The quit command must go out before Close, which discards the pipe and would
                // leave nothing to write to.
                SendQuitCmd();

                if (talveVoFlowInterface != null)
                {
                    talveVoFlowInterface.Close();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A full restart: the old client gets the quit command, the pipe is closed, then a new
        /// pipe is made and a fresh client launched.
        /// </summary>
        internal void CloseAndReinitialize()
        {
            CloseInterface();
            InitializeFlowInterface();
        }

        internal void SendGetWhitelistAppsCommand()
        {
            string str = TalveVo.Properties.ConfigSettings.Default.REQUESTWHITELISTEDAPPS;

            talveVoFlowInterface.SendPipeMessage(str);
        }

        internal void SendSetWhitelistAppsCommand()
        {
            string str = TalveVo.Properties.ConfigSettings.Default.WHITELISTEDAPPS;
            // Only the exact text "false" maps to the FALSE setting; any other stored value,
            // including empty or "False", is sent as TRUE.
            string availableValue = TalveVo.Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device0;
            if (availableValue == "false")
                availableValue = TalveVo.Properties.ConfigSettings.Default.FALSE;
            else
                availableValue = TalveVo.Properties.ConfigSettings.Default.TRUE;

            string listOfApps = TalveVo.Properties.ConfigSettingsFlow.Default.WhitelistedApps;
            // Message shape is command:flag,apps; for example flag F and stored apps "a,b," give
            // "<WHITELISTEDAPPS>:F,a,b,".
            str = str + ":" + availableValue + "," + listOfApps;

            talveVoFlowInterface.SendPipeMessage(str);


            // Blocks the calling thread for two seconds between writing the list and restarting
            // the client.
            System.Threading.Thread.Sleep(2000);
            CloseAndReinitialize();
        }

        private void SendQuitCmd()
        {
            string str = TalveVo.Properties.ConfigSettings.Default.EXITCMD;
            if(talveVoFlowInterface != null)
                talveVoFlowInterface.SendPipeMessage(str);
        }

        internal void ProcessPipeData( string str)
        {
            try
            {
                // Colour data is read as two ';'-separated parts of the form name=value; for
                // example "x=1;y=2" stores "1" as the Sfb preset and "2" as the WR preset.
                if (str.Contains(TalveVo.Properties.ConfigSettings.Default.COLORDATA))
                {
                    string[] data = str.Split(';');
                    string sfbPreSet = TalveVo.Properties.ConfigSettings.Default.EMPTY_STRING;
                    string wrPreSet = TalveVo.Properties.ConfigSettings.Default.EMPTY_STRING;
                    // With fewer than two parts, both presets keep the EMPTY_STRING setting; if
                    // that has no '=', the [1] index below throws, the catch swallows it and
                    // nothing is stored.
                    if (data.Length > 1)
                    {
                        sfbPreSet = data[0];
                        wrPreSet = data[1];
                    }

                    string[] arr = sfbPreSet.Split('=');
                    string sfbValue = arr[1];

                    arr = wrPreSet.Split('=');
                    string wrValue = arr[1];
                    
                    m_pFlowApp.m_SFBPreSet = sfbValue;
                    m_pFlowApp.m_WRPreSet = wrValue;
                    m_pFlowApp.CopySfbStatusToWorkRhythm();
                }
                else if (str.Contains(TalveVo.Properties.ConfigSettings.Default.AVAILABLEUPDATESFBSTATUS_DEVICE0) && bUserInitiatedConfig == false)
                {
                    // The flag is set before sending, so any later status message is ignored even
                    // after the send restarts the pipe.
                    bUserInitiatedConfig = true;
                    SendSetWhitelistAppsCommand();
                }
            }
            catch (Exception ex)
            {
            }
        }

    }
}
