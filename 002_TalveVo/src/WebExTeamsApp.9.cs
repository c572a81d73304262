using System;
using System.Windows.Forms;
using WebExTeamsClientLib;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        internal int OldRowIndexForPhoneMonitor = -1;
        /// <summary>
        /// Outer arrays have one slot per device; the inner arrays stay null until assigned.
        /// </summary>
        string[][] mainButtonJavascriptSource = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        string[][] mainButtonJavascriptFunctionParams = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] mainButtonIconOffNameHoverLeave = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] mainButtonIconOffNameHoverOver = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] mainButtonIconOnNameHoverLeave = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] mainButtonIconOnNameHoverOver = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        WebExTeamsClient webExTeamsClient = new WebExTeamsClient();

        internal void DisconnectPhone()
        {
            StopPhoneSubscribeTask();
        }

        // Called in order to monitor phone presence changes

        internal void MonitorAppPresence()
        {
            try
            {
                // bIsConnectedToWebExTeams is set before the client connects, so a repeat
                // call does nothing. The catch clears it so the next call tries again.
                if (!bIsConnectedToWebExTeams)
                {
                    bIsConnectedToWebExTeams = true;
                    webExTeamsClient.ConnectToWebExTeamsClient();
                    userDisplayName = webExTeamsClient.userDisplayName;
                }
            }
            catch (Exception e)
			{
                Console.WriteLine(e.Message);
                bIsConnectedToWebExTeams = false;
            }
        }

        public string GetUserDisplayName()
        {
            return (userDisplayName);
        }

        void ConnectToPhone()
        {
            try
            {
                if (!bIsConnectedToWebExTeams)
                {
                    bIsConnectedToWebExTeams = true;
                    // Cleanup runs before reconnecting.
                    webExTeamsClient.Cleanup();
                    webExTeamsClient.ConnectToWebExTeamsClient();
                    userDisplayName = webExTeamsClient.userDisplayName;
                }
            }
            catch (Exception e)
			{
                Console.WriteLine(e.Message);
                bIsConnectedToWebExTeams = false;
            }
        }

    };
}
