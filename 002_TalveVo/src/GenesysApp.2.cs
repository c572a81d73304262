namespace TalveVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Management;
    using CommunicatorLib;
    using System.Net.Http;
    using System.Windows.Forms;
    using System.Net.NetworkInformation;

    public partial class GenesysApp
    {
        /// <summary>
        /// Sends state to each attached light. Whenever bGenesysLoggedIn is set and bGenesysSettingsChanged is clear, sGenesysMainStatus must not be
        /// null, because Equals is called on it.
        /// </summary>
        internal void 뻾()
        {
            // Indices 0 to iNumberOfLorrenexDevices - 1 of aoLorrenexDevices must exist. With iNumberOfLorrenexDevices = 3, entries 0, 1 and 2
            // are visited, and anything from index 3 on is not touched by this method. With iNumberOfLorrenexDevices = 0
            // no light is written.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; ++i) // Find the correct device to send state to
            {
                // Equals is tested before Contains, so a light whose activeClients equals a.eg.뼆뼾() always
                // gets sGenesysMainStatus while bGenesysLoggedIn is set. That holds whatever bGenesysSettingsChanged, bAutomatedPresence and the other sources' flags
                // are, and even when sGenesysMainStatus equals a.eg.뼆뼆(). The two branches below therefore only
                // see lights that are matched through Contains alone.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뼆뼾()) && bGenesysLoggedIn)
                {
                    // Every path that sends sets StatusChanged first. A light that matches none of the three
                    // outer tests is sent nothing and keeps its previous StatusChanged.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn) && bGenesysSettingsChanged)
                {
                    // bAutomatedPresence overrides every source. While it is set the light gets sGenesysMainStatus even if sources
                    // qualify, and their flags are not read.
                    if (bAutomatedPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && (mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else
                    {
                        // No source qualified, so the agent's own status goes out. Once a source's
                        // flags drop, the next pass puts this light back on sGenesysMainStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    }
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn) && (!bGenesysSettingsChanged && !sGenesysMainStatus.Equals(a.eg.뼆뼆())))
                {
                    // This branch is entered only with bGenesysSettingsChanged clear and sGenesysMainStatus different from a.eg.뼆뼆().
                    // Suppose sGenesysMainStatus equals a.eg.뼆뼆() and bGenesysSettingsChanged is clear. Then a light matched through
                    // Contains alone is neither written nor marked in StatusChanged, and it keeps whatever it
                    // showed before.
                    if (bAutomatedPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && (mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else
                    {
                        // Same fallback for the case where bGenesysSettingsChanged is clear, reached only when both
                        // passes above found nothing.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    }
                }
            }
        }

    }

}
